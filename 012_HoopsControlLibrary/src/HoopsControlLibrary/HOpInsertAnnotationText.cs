/*
 * Places a text anchor on the annotation plane. It stores the press point, the plane's two
 * in-plane axes and a world height derived from the window size. Because AllowSinglePoint is true,
 * a plain click without dragging completes placement. GetText returns the stored values after a
 * release that is not cancelled.
 */
namespace HoopsControlLibrary
{
    public class HOpInsertAnnotationText : HOpAnnotationBase
    {
        public HOpInsertAnnotationText(HBaseView view, HCS_KEY? planeKey)
            : base(view, planeKey){PlaneKey = planeKey;}
        /// <summary>
        /// Makes a release at the press position return HOP_READY rather than HOP_CANCEL.
        /// </summary>
        protected override bool AllowSinglePoint
        {
            get { return true; }
        }
        bool m_bTextExists = false;
        float m_TextHeight = 0;
        public override int OnLButtonDown(HEventInfo hevent)
        {
            m_bTextExists = false;
            int ret = base.OnLButtonDown(hevent);
            // Calling ShowAnnotation on press fills the stored data immediately, so a click with
            // no drag still has values to return.
            ShowAnnotation();
            return ret;
        }
        float[][] m_TextPoints = new float[3][];
        protected override void ShowAnnotation()
        {
            base.ShowAnnotation();
            float[] x, y;
            GetPlaneScreenAxes(true, out x, out y);
            HPoint firstPoint = GetFirstPoint();

            HCS.Open_Segment_By_Key(m_pView.GetSceneKey());
            float zDistOf1Px;
            float[] ptOP = new float[3];
            float[] ptXP = new float[3];

            HCS.Compute_Coordinates(".", "local window", new float[] { 0, 0, 0 }, "world", ptOP);
            HCS.Compute_Coordinates(".", "local window", new float[] { 0, .1F, 0 }, "world", ptXP);
            // The height is the world distance for 0.1 of local-window height, which is the same
            // measure the line operator uses.
            zDistOf1Px = HOOPSUtils.Magnitude(HOOPSUtils.Subtract(ptOP, ptXP));
            HCS.Close_Segment();

            float[] lowerLeft = new float[] { firstPoint.x, firstPoint.y, firstPoint.z };
            // Only the first point is used, so dragging after the press does not move the anchor.
            m_TextPoints[0] = lowerLeft;
            m_TextPoints[1] = x;
            m_TextPoints[2] = y;
            m_TextHeight = zDistOf1Px;

            HCS.Open_Segment_By_Key(m_pView.GetWindowspaceKey());
            // Clears the window-space segment without drawing any preview for text.
            HCS.Flush_Geometry(".");
            HCS.Close_Segment();

            m_pView.Update();
        }
        public override int OnLButtonUp(HEventInfo hevent)
        {
            int oc;
            if ((oc = base.OnLButtonUp(hevent)) != HOP_CANCEL)
            {
                m_bTextExists = true;
            }
            return oc;
        }
        /// <summary>
        /// Returns the stored anchor, the right and up axes and the height, or nulls and zero when
        /// no text exists.
        /// </summary>
        public bool GetText(out float[] pos, out float[] right, out float[] up, out float objHeight)
        {
            if (m_bTextExists)
            {
                pos = m_TextPoints[0];
                right = m_TextPoints[1];
                up = m_TextPoints[2];
                objHeight = m_TextHeight;
                return true;
            }
            else
            {
                float[] a = null;
                up = a;
                pos = right = a;
                objHeight = 0;
                return false;
            }
        }
        protected override void CancelOp()
        {
            m_bTextExists = false;
            base.CancelOp();
        }
    }
}
