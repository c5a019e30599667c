/*
 * Turns mouse input into points on a reference plane for annotation operators, and lets a short
 * right click re-aim the camera at the plane. Each mouse pixel becomes a world-space ray from the
 * camera, and that ray is intersected with the plane stored under PlaneKey, or with an
 * aligned-axis plane taken from the view when no key is given. A left press records the first
 * plane point. Each drag sets the new point and calls the overridable ShowAnnotation. Release
 * clears the window-space preview and returns HOP_READY or HOP_CANCEL. A right click that stays
 * within a small radius moves the camera onto the clicked plane point and, when there is a plane
 * key, slides the plane there too.
 */
using System;
using System.Text;

namespace HoopsControlLibrary
{
    public class HOpAnnotationBase : HBaseOperator
    {
        /// <summary>
        /// Return codes of the mouse handlers: HOP_READY means a drag ended with a usable result,
        /// and HOP_CANCEL means it did not.
        /// </summary>
        public const int HOP_OK = 0;
        public const int HOP_CANCEL = 2;
        public const int HOP_READY = 3;
        /// <summary>
        /// When null, GetCPData builds the plane from the view's aligned axes instead of reading a
        /// stored plane.
        /// </summary>
        protected HCS_KEY? PlaneKey;
        /// <summary>
        /// Subclasses return true to accept a click with no drag; otherwise OnLButtonUp cancels
        /// whenever the first and last points coincide.
        /// </summary>
        protected virtual bool AllowSinglePoint { get { return false; } }
        public HOpAnnotationBase(HBaseView view, HCS_KEY? planeKey)
            : base(view)
        {
            PlaneKey = planeKey;
        }
        /// <summary>
        /// Intersects the ray from p along d with the plane under planeKey; only the reference
        /// point and normal from ReadCPData are used, not the matrix.
        /// </summary>
        protected static float[] IntersectPlane(HCS_KEY planeKey, float[] p, float[] d)
        {
            float[] pM, pR, pN;
            HOOPSUtils.ReadCPData(planeKey, out pM, out pR, out pN);
            return (HOOPSUtils.IntersectPlane(pR, pN, p, d));
        }
        /// <summary>
        /// Drops p onto the plane along its normal: d is p's signed offset from pR along pN, so
        /// subtracting pN*d leaves the foot point. With pR at the origin, pN (0,0,1) and p (2,3,5),
        /// d is 5 and the result is (2,3,0); the result lands exactly on the plane only when pN has
        /// unit length.
        /// </summary>
        protected static float[] ProjectIntoPlane(HCS_KEY planeKey, float[] p)
        {
            float[] pM, pR, pN;
            HOOPSUtils.ReadCPData(planeKey, out pM, out pR, out pN);
            float[] temp = HOOPSUtils.Subtract(p, pR);
            float d = HOOPSUtils.Dot(pN, temp);
            return (HOOPSUtils.Subtract(p, HOOPSUtils.Scale(pN, d)));
        }
        /// <summary>
        /// Supplies the matrix, reference point and normal of the working plane, read from PlaneKey
        /// when it is set and from the view's aligned axes otherwise.
        /// </summary>
        protected void GetCPData(out float[] pM, out float[] pR, out float[] pN)
        {
            if (!PlaneKey.HasValue)
            {
                HOOPSUtils.GetAlignedAxes(m_pView, out pM, out pR, out pN);
            } else {
                HOOPSUtils.ReadCPData(PlaneKey.Value, out pM, out pR, out pN);
            }
        }
        protected float[] GetAnnotationPoint(HEventInfo hevent)
        {
            float[] pM, pR, pN;
            GetCPData(out pM, out pR, out pN);
            return (GetAnnotationPoint(hevent, pR, pN));
        }
        /// <summary>
        /// Converts the mouse pixel into a world-space ray and returns the point where that ray
        /// meets the plane given by pR and pN.
        /// </summary>
        protected float[] GetAnnotationPoint(HEventInfo hevent, float[] pR, float[] pN)
        {
            HPoint mp = hevent.GetMousePixelPos();
            
            // Coordinates are converted relative to the scene segment, so it stays open across
            // both Compute_Coordinates calls.
            HCS.Open_Segment_By_Key(m_pView.GetSceneKey());
            // The same pixel at depths 0 and -1 gives two world points on the line of sight, and
            // their difference is the ray direction.
            float[] ptPlanar1 = new float[3] { mp.x, mp.y, 0 };
            float[] ptPlanar2 = new float[3] { mp.x, mp.y, -1 };
            float[] ptWorld1 = new float[3], ptWorld2 = new float[3];
            HCS.Compute_Coordinates(".", "local pixels", ptPlanar1, "world", ptWorld1);
            HCS.Compute_Coordinates(".", "local pixels", ptPlanar2, "world", ptWorld2);
            HCS.Close_Segment();

            float[] dir = HOOPSUtils.Subtract(ptWorld2, ptWorld1);
            dir = HOOPSUtils.Normalize(dir);

            float[] p = HOOPSUtils.IntersectPlane(pR, pN, ptWorld1, dir);
            return (p);
        }
        /// <summary>
        /// Builds two in-plane directions lined up with the screen and returns the plane matrix. A
        /// 50-pixel offset along screen y (xPrimary) or screen x is mapped to world space. Cross
        /// products with the normal then turn it into two axes that lie in the plane.
        /// </summary>
        protected float[] GetPlaneScreenAxes(bool xPrimary, out float[] x, out float[] y)
        {
            float[] pM, pR, pN;
            GetCPData(out pM, out pR, out pN);
            HCS.Open_Segment_By_Key(m_pView.GetSceneKey());
            float[] lo = new float[] { 0, 0, 0 };
            float[] loW = new float[3];
            HCS.Compute_Coordinates(".", "local pixels", lo, "world", loW);
            if (xPrimary)
            {
                float[] px = new float[] { 0, 50, 0 };
                float[] pxW = new float[3];
                HCS.Compute_Coordinates(".", "local pixels", px, "world", pxW);
                float[] dx = HOOPSUtils.Normalize(HOOPSUtils.Subtract(pxW, loW));
                float[] ry = HOOPSUtils.Cross(dx, pN);
                float ryMag = HOOPSUtils.Magnitude(ry);
                // If the screen direction is parallel to the normal, the cross product nearly
                // vanishes, so a fallback vector made from the normal's components replaces the
                // division by almost zero.
                if (ryMag < .000001)
                {
                    ry = new float[] { pN[0], -pN[2], pN[1] };
                }
                else
                {
                    ry[0] /= ryMag;
                    ry[1] /= ryMag;
                    ry[2] /= ryMag;
                }
                // Crossing back with the normal gives the second axis, perpendicular to both pN
                // and ry.
                dx = HOOPSUtils.Cross(pN, ry);
                x = ry;
                y = dx;
            }
            else
            {
                float[] px = new float[] { 50, 0, 0 };
                float[] pxW = new float[3];
                HCS.Compute_Coordinates(".", "local pixels", px, "world", pxW);
                float[] ry = HOOPSUtils.Normalize(HOOPSUtils.Subtract(pxW, loW));
                float[] dx = HOOPSUtils.Cross(pN, ry);
                float dxMag = HOOPSUtils.Magnitude(dx);
                if (dxMag < .000001)
                {
                    dx = new float[] { pN[0], -pN[2], pN[1] };
                }
                else
                {
                    dx[0] /= dxMag;
                    dx[1] /= dxMag;
                    dx[2] /= dxMag;
                }
                ry = HOOPSUtils.Cross(dx, pN);
                x = ry;
                y = dx;
            }
            HCS.Close_Segment();
            return (pM);
        }
        /// <summary>
        /// Inserts a sphere of radius 1 at pos into the model segment, marking a computed point.
        /// </summary>
        protected void AddTestSphere(float[] pos)
        {
            HCS.Open_Segment_By_Key(m_pView.GetModelKey());
            HCS.Insert_Sphere(pos, 1, new float[]{1,0,0}, new float[]{0,1,0});
            HCS.Close_Segment();
        }
        public override int OnLButtonDown(HEventInfo hevent)
        {
            // Turns off the frame-rate object's temporary increase during the drag; OnLButtonUp
            // turns it back on when it returns HOP_READY, and CancelOp does too.
            m_pView.GetConstantFrameRateObject().SetDisableIncreaseTemp(true);
            // A repeated press while the operator is started keeps the original first point.
            if (!OperatorStarted())
            {
                SetOperatorStarted(true);
                float [] p = GetAnnotationPoint(hevent);
                SetFirstPoint(new HPoint(p[0], p[1], p[2]));
            }

            return HOP_OK;
        }
        protected virtual void ShowAnnotation()
        {
        }
        public override int OnLButtonDownAndMove(HEventInfo hevent)
        {
            if (!OperatorStarted())
            {
                return (base.OnLButtonDownAndMove(hevent));
            }

            // Each move replaces the new point and lets the subclass redraw its preview before the
            // view refreshes.
            float[] p = GetAnnotationPoint(hevent);
            SetNewPoint(new HPoint(p[0], p[1], p[2]));
            ShowAnnotation();
            m_pView.Update();

            return HOP_OK;
        }
        public override int OnLButtonUp(HEventInfo hevent)
        {
            if (!OperatorStarted())
            {
                return base.OnLButtonUp(hevent);
            }

            SetOperatorStarted(false);

            // Removes the preview geometry drawn in window space during the drag.
            HCS.Open_Segment_By_Key(m_pView.GetWindowspaceKey());
            HCS.Flush_Geometry(".");
            HCS.Close_Segment();

            float[] p = GetAnnotationPoint(hevent);
            SetNewPoint(new HPoint(p[0], p[1], p[2]));

            // Accepts the result if single points are allowed or if the release point differs from
            // the first in any coordinate; exact float comparison means any movement at all
            // counts.
            if (AllowSinglePoint ||
                ((GetNewPoint().x != GetFirstPoint().x) ||
                (GetNewPoint().y != GetFirstPoint().y) ||
                (GetNewPoint().z != GetFirstPoint().z)))
            {
                m_pView.GetConstantFrameRateObject().SetDisableIncreaseTemp(false);
                m_pView.Update();
                return HOP_READY;
            }

            return HOP_CANCEL;
        }
        /// <summary>
        /// Aborts a drag in progress: clears the preview, restores the frame-rate setting and
        /// redraws. It returns at once when no drag is active, so Dispose and right presses can
        /// call it at any time.
        /// </summary>
        protected virtual void CancelOp()
        {
            if (!OperatorStarted())
            { return; }

            SetOperatorStarted(false);

            HCS.Open_Segment_By_Key(m_pView.GetWindowspaceKey());
            HCS.Flush_Geometry(".");
            HCS.Close_Segment();

            m_pView.GetConstantFrameRateObject().SetDisableIncreaseTemp(false);
            m_pView.Update();
        }
        public override void Dispose()
        {
            CancelOp();
            base.Dispose();
        }
        public override int OnRButtonDown(HEventInfo hevent)
        {
            CancelOp();
            // Remembers where the right button went down; OnMouseMove clears this if the mouse
            // travels far enough, and the click then no longer re-aims the camera.
            mouseDownPos = new HPoint(hevent.GetMousePixelPos());
            return base.OnRButtonDown(hevent);
        }
        /// <summary>
        /// Pixel position of a pending right click, or null when none is pending.
        /// </summary>
        HPoint mouseDownPos;
        public override int OnRButtonUp(HEventInfo hevent)
        {
            if (mouseDownPos != null)
            {
                HCS.Open_Segment_By_Key(m_pView.GetSceneKey());
                float[] tg = new float[3], up = new float[3], wr = new float[3];
                float fl, nr;
                StringBuilder mousePos = new StringBuilder();
                // Reads the current camera into tg, up, wr, fl, nr and the projection text in
                // mousePos; fl, nr and mousePos go back to Set_Camera unchanged.
                HCS.Show_Camera(tg, up, wr, out fl, out nr, mousePos);

                float[] pM, pR, pN;
                GetCPData(out pM, out pR, out pN);
                //Compute camera direction around mouse ray.
                float[] ptPlanar1 = new float[3] { mouseDownPos.x, mouseDownPos.y, 0 };
                float[] ptPlanar2 = new float[3] { mouseDownPos.x, mouseDownPos.y, -1 };
                float[] ptWorld1 = new float[3], ptWorld2 = new float[3];
                HCS.Compute_Coordinates(".", "local pixels", ptPlanar1, "world", ptWorld1);
                HCS.Compute_Coordinates(".", "local pixels", ptPlanar2, "world", ptWorld2);

                float[] dir = HOOPSUtils.Normalize(HOOPSUtils.Subtract(ptWorld2, ptWorld1));
                float[] t1Origin = HOOPSUtils.IntersectPlane(pR, pN, ptWorld1, dir);

                //Calculate new absolute camera position.
                //Preserve focal distance.
                float[] t1Position = HOOPSUtils.Subtract(tg, t1Origin);
                float d = HOOPSUtils.Magnitude(t1Position);
                // The sign of d records which side of the plane tg lies on. For example, if tg is
                // 10 units from the hit point on the side opposite pN, d becomes -10 and the new
                // point is placed 10 units along -pN.
                if(HOOPSUtils.Dot(t1Position, pN) < 0)
                { d *= -1; }
                float[] t2Target = HOOPSUtils.Add(t1Origin, HOOPSUtils.Scale(pN, d));

                //Calculate new camera up vector.
                //Preserve horizontal pan angle.
                float[] rightAxis = HOOPSUtils.Normalize(HOOPSUtils.Cross(pN, wr));
                float[] upAxis;
                // Without a stored plane, the right and up axes are snapped to coordinate axes so
                // the view stays aligned; with a plane, the unsnapped cross products are used.
                if (!PlaneKey.HasValue)
                {
                    rightAxis = HOOPSUtils.AlignToAxis(rightAxis);
                    upAxis = HOOPSUtils.Cross(rightAxis, pN);
                    upAxis = HOOPSUtils.AlignToAxis(upAxis);
                }
                else
                {
                    upAxis = HOOPSUtils.Cross(rightAxis, pN);
                }

                //Set new camera.
                HCS.Set_Camera(t2Target, t1Origin, upAxis, fl, nr, mousePos.ToString());

                // pM elements 12 to 14 are taken as the plane's current position, so translating
                // by the difference brings it to t1Origin.
                if (PlaneKey.HasValue)
                {
                    //Move the cutting plane to wherever we hit it with the mouse so that the model doesn't move around too much.
                    float tx = t1Origin[0] - pM[12];
                    float ty = t1Origin[1] - pM[13];
                    float tz = t1Origin[2] - pM[14];
                    HCS.Open_Segment_By_Key((long)PlaneKey.Value);
                    HCS.Translate_Object(tx, ty, tz);
                    HCS.Close_Segment();
                }
                // Closes the scene segment opened at the start of this block.
                HCS.Close_Segment();
                mouseDownPos = null;
            }
            return base.OnRButtonUp(hevent);
        }
        public override int OnMouseMove(HEventInfo hevent)
    {
            if (mouseDownPos != null)
            {
                HPoint mp = hevent.GetMousePixelPos();
                double dx = mp.x - mouseDownPos.x;
                double dy = mp.y - mouseDownPos.y;
                // A squared distance of 35 is about 5.9 pixels; moving at least that far drops the
                // pending right click.
                if (dx * dx + dy * dy >= 35)
                { mouseDownPos = null; }
            }
            return base.OnMouseMove(hevent);
        }
    }
}
