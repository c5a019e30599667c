/*
 * Line tool that wraps a polyline construction operator and reports each segment separately. The
 * first click sets a point, and every later click raises LineCreated from the previous point to
 * the new snapped one, which then becomes the next start. The state only moves from 0 to 1 and
 * stays there. Button and move events are snapped and then forwarded to the inner operator.
 */
using System.ComponentModel;

namespace HoopsControlLibrary
{
    public class HOpSketchLine : HOpAlvanorSketch
    {
        public delegate void LineSegmentEventHandler(HPoint start, HPoint end, CancelEventArgs cancelArgs);

        public event LineSegmentEventHandler LineCreated;

        private HOpConstructPolyline m_hOpConstructPolyline;
        private int m_nState;
        private HPoint m_objFirstPoint;

        public HOpSketchLine(HBaseView view)
            : base(view)
        {
            m_hOpConstructPolyline = new HOpConstructPolyline(view);
            m_nState = 0;
        }

        public HOpSketchLine(HBaseView view, double x, double y)
            : this(view)
        {
            m_nState = 1;
            // Starting in state 1 from a given point means the first click already finishes a
            // segment.
            m_objFirstPoint = new HPoint((float)x, (float)y, 0);

            // Start construction
            HEventInfo hEventInfoTmp = new HEventInfo(view);
            // A synthetic button-down at that point, sent as the double-click-then-down pair,
            // prepares the inner operator there.
            hEventInfoTmp.SetWorldPos(HEventType.HE_LButtonDown, m_objFirstPoint,
                                                                  (uint)HMouFlags.HMF_MIDDLE);
            m_hOpConstructPolyline.OnLButtonDblClk(hEventInfoTmp);
            m_hOpConstructPolyline.OnLButtonDown(hEventInfoTmp);
        }


        public override int OnLButtonDown(HEventInfo hevent)
        {
            DoSnap(hevent, false);
            return m_hOpConstructPolyline.OnLButtonDown(hevent);
        }

        public override int OnLButtonDownAndMove(HEventInfo hevent)
        {
            return m_hOpConstructPolyline.OnLButtonDownAndMove(hevent);
        }

        public override int OnLButtonUp(HEventInfo hevent)
        {
            // Filter the mouse move
            HPoint snappedPoint = DoSnap(hevent, true);
            CancelEventArgs cancelArgs = new CancelEventArgs(false);

            switch (m_nState)
            {
                case 0: // First Input
                    m_objFirstPoint = snappedPoint;
                    m_nState = 1;
                    break;
                case 1:
                    // obj keeps the old start while m_objFirstPoint takes the new click, so
                    // consecutive segments share end points: clicks A, B, C give A–B and then B–C.
                    HPoint obj = m_objFirstPoint;
                    m_objFirstPoint = snappedPoint;
                    m_nState = 1;

                    // The same double-click-then-down pair as the second constructor, sent at this
                    // click before the event is raised.
                    m_hOpConstructPolyline.OnLButtonDblClk(hevent);
                    m_hOpConstructPolyline.OnLButtonDown(hevent);

                    LineCreated(obj, snappedPoint, cancelArgs);

                    break;
            }

            // If a handler sets Cancel, HOP_CANCEL is returned and the polyline operator never sees
            // the button-up.
            if (cancelArgs.Cancel) // Cancel was set
                return (int)HOperatorReturn.HOP_CANCEL;

            return m_hOpConstructPolyline.OnLButtonUp(hevent);
        }

        public override int OnMouseMove(HEventInfo hevent)
        {
            base.OnMouseMove(hevent);

            DoSnap(hevent, true);

            return m_hOpConstructPolyline.OnMouseMove(hevent);
        }

        public override void Dispose()
        {
            LineCreated = null;

            if (m_hOpConstructPolyline != null)
            {
                m_hOpConstructPolyline.Dispose();
            }
            m_hOpConstructPolyline = null;

            base.Dispose();
        }
    }
}
