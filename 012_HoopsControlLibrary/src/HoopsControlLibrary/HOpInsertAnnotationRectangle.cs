/*
 * Lets the user drag out a rectangle on the annotation plane and read back three of its corners
 * afterwards. The base class supplies the first and new plane points. ShowAnnotation splits their
 * difference along two screen-aligned plane axes, caches the corners, and draws the outline as
 * lines in window space. The corners can be read only after a release that the base class does not
 * cancel.
 */
namespace HoopsControlLibrary
{
    public class HOpInsertAnnotationRectangle : HOpAnnotationBase
    {
        public HOpInsertAnnotationRectangle(HBaseView view, HCS_KEY? planeKey)
            : base(view, planeKey) { PlaneKey = planeKey; }
        /// <summary>
        /// Set by an accepted release; cleared by a new press, Reset and CancelOp.
        /// </summary>
        bool m_bRectangleExists = false;
        public void Reset()
        {
            m_bRectangleExists = false;
            m_RectPoints = new float[3][];
        }
        public override int OnLButtonDown(HEventInfo hevent)
        {
            m_bRectangleExists = false;
            return base.OnLButtonDown(hevent);
        }
        /// <summary>
        /// Corner cache filled by ShowAnnotation in the order botL, botR, topR.
        /// </summary>
        float[][] m_RectPoints = new float[3][];
        protected override void ShowAnnotation()
        {
            base.ShowAnnotation();
            float[] x, y;
            GetPlaneScreenAxes(true, out x, out y);
            HPoint firstPoint = GetFirstPoint();
            HPoint newPoint = GetNewPoint();
            float[] firstCorner = new float[] { firstPoint.x, firstPoint.y, firstPoint.z };
            float[] dragCorner = new float[] { newPoint.x, newPoint.y, newPoint.z };
            float[] dif = HOOPSUtils.Subtract(dragCorner, firstCorner);
            // dx and dy are the drag's components along the plane axes. A drag of 4 along x and 3
            // along y puts botR 4 units and topR 3 units from the start corner, with topL
            // diagonally opposite it.
            float dx = HOOPSUtils.Dot(dif, x);
            float dy = HOOPSUtils.Dot(dif, y);
            float[] xComp = HOOPSUtils.Scale(x, dx);
            float[] yComp = HOOPSUtils.Scale(y, dy);
            float[] botL = firstCorner;
            float[] botR = HOOPSUtils.Add(botL, xComp);
            float[] topR = HOOPSUtils.Add(botL, yComp);
            float[] topL = HOOPSUtils.Add(botR, yComp);

            m_RectPoints[0] = botL;
            m_RectPoints[1] = botR;
            m_RectPoints[2] = topR;

            float[] p1 = new float[3];
            float[] p2 = new float[3];
            float[] p3 = new float[3];
            float[] p4 = new float[3];

            HCS.Open_Segment_By_Key(m_pView.GetSceneKey());

            // Corners go to window coordinates so the outline can be drawn flat in the
            // window-space segment, replacing the previous frame's lines.
            HCS.Compute_Coordinates(".", "world", botL, "local window", p1);
            HCS.Compute_Coordinates(".", "world", botR, "local window", p2);
            HCS.Compute_Coordinates(".", "world", topL, "local window", p3);
            HCS.Compute_Coordinates(".", "world", topR, "local window", p4);
            HCS.Close_Segment();

            HCS.Open_Segment_By_Key(m_pView.GetWindowspaceKey());
            HCS.Flush_Geometry(".");
            HCS.Insert_Line(p1[0], p1[1], 0, p2[0], p2[1], 0);
            HCS.Insert_Line(p2[0], p2[1], 0, p3[0], p3[1], 0);
            HCS.Insert_Line(p3[0], p3[1], 0, p4[0], p4[1], 0);
            HCS.Insert_Line(p4[0], p4[1], 0, p1[0], p1[1], 0);
            HCS.Close_Segment();

            m_pView.Update();
        }
        public override int OnLButtonUp(HEventInfo hevent)
        {
            int oc;
            if ((oc = base.OnLButtonUp(hevent)) != HOP_CANCEL)
            { m_bRectangleExists = true; }
            return oc;
        }
        /// <summary>
        /// Returns false with null outputs until a rectangle exists. Otherwise it hands out the
        /// cached arrays themselves, entries 0, 1 and 2.
        /// </summary>
        public bool GetRectangle(out float[] tl, out float[] tr, out float[] bl)
        {
            if (m_bRectangleExists)
            {
                tl = m_RectPoints[0];
                tr = m_RectPoints[1];
                bl = m_RectPoints[2];
                return true;
            }
            else
            {
                float[] a = null;
                bl = a;
                tl = tr = a;
                return false;
            }
        }
        protected override void CancelOp()
        {
            m_bRectangleExists = false;
            base.CancelOp();
        }
    }
}
