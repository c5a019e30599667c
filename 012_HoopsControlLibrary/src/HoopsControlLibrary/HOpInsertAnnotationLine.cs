/*
 * Lets the user drag a line annotation on the annotation plane. During the drag it draws a
 * two-dimensional preview line into the window-space segment. It also keeps the world end points,
 * a third point offset from the start along the plane normal, and a world length used as a height.
 * After a release that is not HOP_CANCEL, GetLine returns those values, and a new press, Reset or
 * cancel discards them.
 */
namespace HoopsControlLibrary
{
    public class HOpInsertAnnotationLine : HOpAnnotationBase
    {
        public HOpInsertAnnotationLine(HBaseView view, HCS_KEY? planeKey)
            : base(view, planeKey) { PlaneKey = planeKey; }
        /// <summary>
        /// True only between a non-cancelled release and the next press, Reset or cancel.
        /// </summary>
        bool m_bLineExists = false;
        float m_TextHeight = 0;
        public void Reset()
        {
            m_bLineExists = false;
            m_LinePoints = new float[3][];
        }
        public override int OnLButtonDown(HEventInfo hevent)
        {
            m_bLineExists = false;
            return base.OnLButtonDown(hevent);
        }
        float[][] m_LinePoints = new float[3][];
        protected override void ShowAnnotation()
        {
            base.ShowAnnotation();
            // pos receives the plane matrix returned by GetPlaneScreenAxes, not a position, and
            // elements 4 to 6 of it are the plane normal.
            float[] x, y, pos = GetPlaneScreenAxes(true, out x, out y);
            HPoint firstPoint = GetFirstPoint();
            HPoint newPoint = GetNewPoint();
            float[] a = new float[] { firstPoint.x, firstPoint.y, firstPoint.z };
            float[] b = new float[] { newPoint.x, newPoint.y, newPoint.z };
            // c is the first point displaced by one unit along the plane normal.
            float[] c = new float[] { a[0] + pos[4], a[1] + pos[5], a[2] + pos[6] };
            m_LinePoints[0] = a;
            m_LinePoints[1] = b;
            m_LinePoints[2] = c;

            float zDistOf1Px;
            HCS.Open_Segment_By_Key(m_pView.GetSceneKey());
            float[] ptOP = new float[3];
            float[] ptXP = new float[3];

            HCS.Compute_Coordinates(".", "local window", new float[] { 0, 0, 0 }, "world", ptOP);
            HCS.Compute_Coordinates(".", "local window", new float[] { 0, .1F, 0 }, "world", ptXP);
            // This is the world distance matching 0.1 of local-window height at the scene, and it
            // is stored as the text height.
            zDistOf1Px = HOOPSUtils.Magnitude(HOOPSUtils.Subtract(ptOP, ptXP));

            float[] p1 = new float[3];
            float[] p2 = new float[3];

            // The world end points are projected to local-window coordinates. The preview line is
            // then drawn flat at z=0.
            HCS.Compute_Coordinates(".", "world", a, "local window", p1);
            HCS.Compute_Coordinates(".", "world", b, "local window", p2);
            HCS.Close_Segment();

            HCS.Open_Segment_By_Key(m_pView.GetWindowspaceKey());
            // Flushing first leaves only the current preview line in the window-space segment.
            HCS.Flush_Geometry(".");
            HCS.Insert_Line(p1[0], p1[1], 0, p2[0], p2[1], 0);
            HCS.Close_Segment();
            m_TextHeight = zDistOf1Px;

            m_pView.Update();
        }
        public override int OnLButtonUp(HEventInfo hevent)
        {
            int oc;
            // The points stored during the last drag are kept for any result except HOP_CANCEL.
            if ((oc = base.OnLButtonUp(hevent)) != HOP_CANCEL)
            { m_bLineExists = true; }
            return oc;
        }
        /// <summary>
        /// Returns the stored arrays themselves, in the order start, end and normal-offset point,
        /// or nulls and zero when no line exists.
        /// </summary>
        public bool GetLine(out float[] p1, out float[] p2, out float[] v, out float objHeight)
        {
            if (m_bLineExists)
            {
                p1 = m_LinePoints[0];
                p2 = m_LinePoints[1];
                v = m_LinePoints[2];
                objHeight = m_TextHeight;
                return true;
            }
            else
            {
                float[] a = null; v = a;
                p1 = p2 = a;
                objHeight = 0;
                return false;
            }
        }
        protected override void CancelOp()
        {
            m_bLineExists = false;
            base.CancelOp();
        }
    }
}
