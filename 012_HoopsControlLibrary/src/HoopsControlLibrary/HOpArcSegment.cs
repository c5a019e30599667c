/*
 * Lets the user sketch a chain of circular arcs by clicking. The first click fixes a start point,
 * the second an end point, and the third fixes how far the arc bulges. ArcCreated is then raised,
 * and the old end becomes the next start. A dashed yellow scratch segment under the view's scene
 * holds one preview line or arc, which each mouse move redraws. Subscribers can cancel through the
 * CancelEventArgs they receive.
 */
using System.ComponentModel;
using System.Windows;


namespace HoopsControlLibrary
{
    public class HOpArcSegment : HOpAlvanorSketch
    {
        /// <summary>
        /// Receives the arc's start point, end point and computed center, each as world x and y.
        /// </summary>
        public delegate void CreateArcEventHandler(double startX, double startY, double endX, double endY, double centerX, double centerY, CancelEventArgs cancelArgs);

        public event CreateArcEventHandler ArcCreated;

        int m_nState; // 0 - Pick First Pt, 1 - Pick Second Pt, 2 - Pick Center Pt

        Point m_start;
        Point m_end;
        /// <summary>
        /// Holds the arc's midpoint from the last preview, not its center; m_realCenter holds the
        /// center that is passed to ArcCreated.
        /// </summary>
        Point m_center;
        Point m_realCenter;

        /// <summary>
        /// Key of the scratch segment for preview geometry; _tempGeomKey is the one line or arc
        /// drawn in it, or 0 when there is none.
        /// </summary>
        HCS_KEY _rubberBandKey;
        HCS_KEY _tempGeomKey;
        HBaseView _view;

        public HOpArcSegment(HBaseView view)
            : base(view)
        {
            m_nState = 0;
            _view = view;

            _tempGeomKey = 0;
            // The scene segment is opened first so the anonymous segment opened next is created
            // under it; the two Close_Segment calls close them in reverse order.
            HCS.Open_Segment_By_Key(_view.GetSceneKey());
            _rubberBandKey = HCS.Open_Segment("");

            HCS.Set_Line_Weight(0.5);
            HCS.Set_Visibility("lines = on");
            HCS.Set_Color("lines = yellow");
            HCS.Set_Line_Pattern("- -");
            HCS.Close_Segment();
            HCS.Close_Segment();
        }

        /// <summary>
        /// Starts in state 1, as if the first click had been made at (x, y), so the next click
        /// fixes the end point.
        /// </summary>
        public HOpArcSegment(HBaseView view, double x, double y)
            : this(view)
        {
            m_nState = 1;

            m_start.X = x;
            m_start.Y = y;
        }

        public override int OnMouseMove(HEventInfo hevent)
        {
            base.OnMouseMove(hevent);

            // Filter the mouse move

            HPoint snappedPoint;
            // Snapping applies only while the end point is being picked; the start and bulge picks
            // use the raw world position.
            if (m_nState == 1)
            {
                snappedPoint = DoSnap(hevent, true);
            }
            else
            {
                snappedPoint = hevent.GetMouseWorldPos();
            }
            // Writes the chosen point back into the event so the base handling at the end sees the
            // filtered position.
            hevent.SetWorldPos(hevent.GetEventType(), new HPoint(snappedPoint.x, snappedPoint.y), hevent.GetFlags());

            switch (m_nState)
            {
                case 0:
                    break;
                case 1:
                    // Rubber band
                    if (_tempGeomKey != 0)
                        HCS.Delete_By_Key(_tempGeomKey);

                    // Only one preview item exists at a time: the old one was deleted above, and
                    // its key is replaced here by a line from the start to the cursor at z = 0.
                    HCS.Open_Segment_By_Key(_rubberBandKey);
                    _tempGeomKey = HCS.Insert_Line(m_start.X, m_start.Y, 0, snappedPoint.x, snappedPoint.y, 0);

                    HCS.Close_Segment();
                    break;
                case 2:
                    // Rubber band
                    if (_tempGeomKey != 0)
                        HCS.Delete_By_Key(_tempGeomKey);

                    // The cursor sets the bulge: start, end and cursor give a center, which is
                    // kept for the ArcCreated event.
                    Point center = GeometryUtil.MousePosToArcCenter(m_start, m_end, new Point(snappedPoint.x, snappedPoint.y));
                    m_realCenter = new Point(center.X, center.Y);

                    float[] start = new float[3], end = new float[3], midPoint = new float[3];
                    // Turns the center into three float points on the arc so that
                    // Insert_Circular_Arc can draw it through start, midpoint and end.
                    GeometryUtil.ZPDDataToArc(m_start, m_end, center, ref start, ref end, ref midPoint);

                    m_center.X = midPoint[0];
                    m_center.Y = midPoint[1];
                    HCS.Open_Segment_By_Key(_rubberBandKey);
                    _tempGeomKey = HCS.Insert_Circular_Arc(start, midPoint, end);
                    HCS.Close_Segment();

                    break;
            }

            return base.OnMouseMove(hevent);
        }

        public override int OnLButtonUp(HEventInfo hevent)
        {
            // Filter the mouse move

            HPoint snappedPoint;
            if (m_nState == 1)
            {
                snappedPoint = DoSnap(hevent, true);
            }
            else
            {
                snappedPoint = hevent.GetMouseWorldPos();
            }
            hevent.SetWorldPos(hevent.GetEventType(), new HPoint(snappedPoint.x, snappedPoint.y), hevent.GetFlags());

            CancelEventArgs cancelArgs = new CancelEventArgs(false);

            switch (m_nState)
            {
                case 0: // First Input
                    m_start.X = snappedPoint.x;
                    m_start.Y = snappedPoint.y;
                    m_nState = 1;
                    break;
                case 1:
                    m_end.X = snappedPoint.x;
                    m_end.Y = snappedPoint.y;
                    m_nState = 2;
                    break;
                case 2:
                    //need to notify creation of segment

                    Point start = new Point(m_start.X, m_start.Y);

                    // Returns to state 1 with the old end as the new start, so the next arc
                    // continues from it; the event position is moved there too.
                    m_nState = 1;

                    m_start = new Point(m_end.X, m_end.Y);
                    hevent.SetWorldPos(hevent.GetEventType(), new HPoint((float)m_start.X, (float)m_start.Y), hevent.GetFlags());

                    // Clearing the key keeps the next mouse move from deleting geometry that is
                    // already gone.
                    if (_tempGeomKey != 0)
                    {
                        HCS.Delete_By_Key(_tempGeomKey);
                        _tempGeomKey = 0;
                    }

                    // The center passed on is the one computed at the last mouse move in state 2,
                    // not at this button-up.
                    if (ArcCreated != null)
                        ArcCreated(start.X, start.Y, m_end.X, m_end.Y, m_realCenter.X, m_realCenter.Y, cancelArgs);
                    break;
            }

            // If a handler sets Cancel, HOP_CANCEL is returned and the base handler is skipped.
            if (cancelArgs.Cancel) // Cancel was set
                return (int)HOperatorReturn.HOP_CANCEL;

            return base.OnLButtonUp(hevent);
        }

        /// <summary>
        /// Deleting the scratch segment also removes any preview still inside it.
        /// </summary>
        public override void Dispose()
        {
            ArcCreated = null;
            HCS.Delete_By_Key(_rubberBandKey);
            base.Dispose();
        }
    }
}
