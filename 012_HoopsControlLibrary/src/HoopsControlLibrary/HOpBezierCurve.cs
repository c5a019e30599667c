/*
 * Lets the user sketch a chain of curves by clicking four points: start, start tangent, end
 * tangent and end. Mouse events are passed on to an inner HOpConstructNurbsCurve that builds the
 * curve on screen, with snapping while the start and end points are picked. After the fourth click
 * the inner operator is restarted at that point and CurveCreated is raised with the four points.
 * Picking then resumes at the start tangent, so each curve begins where the last one ended.
 */
using System.ComponentModel;


namespace HoopsControlLibrary
{
    public class HOpBezierCurve : HOpAlvanorSketch
    {
        public delegate void CreateCurveEventHandler(HPoint start, HPoint startTan, HPoint endTan, HPoint end, CancelEventArgs cancelArgs);

        public event CreateCurveEventHandler CurveCreated;

        int m_nState; // 0 - Pick Start Pt, 1 - Pick Start Tangent, 2 - Pick End Tangent, 3 - Pick End Pt
        HPoint m_start;
        HPoint m_startTan;
        HPoint m_endTan;
        HPoint m_end;
        /// <summary>
        /// Inner operator that receives every forwarded mouse event; this class creates it and
        /// disposes it.
        /// </summary>
        HOpConstructNurbsCurve m_hOpConstructNurbs;

        public HOpBezierCurve(HBaseView view)
            : base(view)
        {
            m_hOpConstructNurbs = new HOpConstructNurbsCurve(view);
            m_nState = 0;
        }

        /// <summary>
        /// Begins in state 1 with the start point already set, and starts the inner operator at (x,
        /// y) with a synthetic event: a double click followed by a button-down.
        /// </summary>
        public HOpBezierCurve(HBaseView view, double x, double y)
            : this(view)
        {
            m_nState = 1;
            m_start = new HPoint((float)x, (float)y);

            // Start construction
            HEventInfo hEventInfoTmp = new HEventInfo(view);
            hEventInfoTmp.SetWorldPos(HEventType.HE_LButtonDown, m_start, (uint)HMouFlags.HMF_MIDDLE);
            m_hOpConstructNurbs.OnLButtonDblClk(hEventInfoTmp);
            m_hOpConstructNurbs.OnLButtonDown(hEventInfoTmp);
        }

        public override int OnLButtonDown(HEventInfo hevent)
        {
            switch (m_nState)
            {
                case 0: // First Input
                    DoSnap(hevent, true);
                    break;
                case 3:
                    DoSnap(hevent, true);
                    break;
            }
            return m_hOpConstructNurbs.OnLButtonDown(hevent);
        }

        /// <summary>
        /// Snaps only in states 0 and 3, when a curve end point is picked; tangent picks use the
        /// raw world position, copied with only x and y.
        /// </summary>
        HPoint FilterMouse(HEventInfo hevent)
        {
            switch (m_nState)
            {
                case 0:
                    return DoSnap(hevent, true);

                case 3:
                    return DoSnap(hevent, true);
            }

            HPoint position = hevent.GetMouseWorldPos();
            return new HPoint(position.x, position.y);
        }

        public override int OnLButtonUp(HEventInfo hevent)
        {
            // Filter the mouse move
            HPoint snappedPoint = FilterMouse(hevent);
            CancelEventArgs cancelArgs = new CancelEventArgs(false);

            switch (m_nState)
            {
                case 0: // First Input
                    m_start = snappedPoint;
                    m_nState = 1;
                    break;
                case 1:
                    m_startTan = snappedPoint;
                    m_nState = 2;
                    break;
                case 2:
                    m_endTan = snappedPoint;
                    m_nState = 3;
                    break;
                // Keeps the old start for the event, then makes the clicked point both this
                // curve's end and the next curve's start.
                case 3:
                    HPoint start = m_start;
                    
                    m_start = snappedPoint;
                    m_end = snappedPoint;
                    m_nState = 1;

                    // The same double-click and button-down sequence as in the constructor ends
                    // the inner construction and starts a new one at this event, before
                    // subscribers are told.
                    m_hOpConstructNurbs.OnLButtonDblClk(hevent);
                    m_hOpConstructNurbs.OnLButtonDown(hevent);

                    // Copying the delegate to a local means the null check and the call use the
                    // same subscriber list.
                    CreateCurveEventHandler handler = CurveCreated;
                    if (handler != null)
                        handler(start, m_startTan, m_endTan, m_end, cancelArgs);

                    break;
            }

            // A cancelled curve returns HOP_CANCEL without passing the button-up to the construct
            // operator.
            if (cancelArgs.Cancel) // Cancel was set
                return (int)HOperatorReturn.HOP_CANCEL;

            return m_hOpConstructNurbs.OnLButtonUp(hevent);
        }

        public override int OnLButtonDownAndMove(HEventInfo hevent)
        {
            return m_hOpConstructNurbs.OnLButtonDownAndMove(hevent);
        }

        public override int OnMouseMove(HEventInfo hevent)
        {
            base.OnMouseMove(hevent);

            switch (m_nState)
            {
                case 0:
                    DoSnap(hevent, true);
                    break;
                case 3:
                    DoSnap(hevent, true);
                    break;
            }

            return m_hOpConstructNurbs.OnMouseMove(hevent);
        }

        /// <summary>
        /// Drops subscribers, then disposes the inner operator; setting it to null makes a second
        /// Dispose skip it.
        /// </summary>
        public override void Dispose()
        {
            CurveCreated = null;

            if (m_hOpConstructNurbs != null)
            {
                m_hOpConstructNurbs.Dispose();
            }
            m_hOpConstructNurbs = null;

            base.Dispose();
        }
    }
}
