/*
 * Rolls the camera about the centre of the model's circumsphere while the left button drags. A
 * press computes that centre and records the mouse pixel. Each move turns horizontal pixel
 * movement into degrees, then dollies the camera so the centre lines up with the target, rolls,
 * and dollies back. Release reports the camera change unless the mouse ended where it started.
 */
namespace HoopsControlLibrary
{
    public class HOpCameraRoll : HBaseOperator
    {
        public HOpCameraRoll(HBaseView view) : base(view) {}
        public const int HOP_OK = 1;
        /// <summary>
        /// A 40-pixel drag to the right rolls 20 degrees.
        /// </summary>
        public const float DegPerPixel = .5f;
        private HPoint m_ptScreenLast;
        private HPoint m_ptRealFirst;
        private HPoint m_RotationPoint;
        public HPoint GetRotationPoint() {return(m_RotationPoint);}

        public override int OnLButtonDown(HEventInfo hevent)
        {
            HBhvBehaviorManager bhv = m_pView.GetModel().GetBhvBehaviorManager();
            // Ignores the press while a behaviour animation is driving the camera.
            if(bhv.IsPlaying() && bhv.GetCameraUpdated())
                return HOP_OK;

            if(!OperatorStarted())
            { SetOperatorStarted(true); }

            SetFirstPoint(hevent.GetMouseWindowPos());
            m_ptRealFirst = hevent.GetMouseWorldPos();
            HPoint ptMouse = hevent.GetMousePixelPos();
            m_ptScreenLast = new HPoint(ptMouse.x,ptMouse.y,ptMouse.z);

            float []circumcenter = new float[3];
            HCS.Open_Segment_By_Key(m_pView.GetModelKey());
            float radius;
            // The circumsphere centre becomes the roll pivot and stays fixed for the whole drag.
            HCS.Compute_Circumsphere("....", circumcenter, out radius);
            HCS.Close_Segment();

            m_RotationPoint = new HPoint(circumcenter[0],circumcenter[1],circumcenter[2]);

            m_pView.PrepareForCameraChange();
            return(HOP_OK);
        }

        public override int OnLButtonDownAndMove(HEventInfo hevent)
        {
            if(!OperatorStarted())
            {
                return(base.OnLButtonDownAndMove(hevent));
            }

            m_pView.SetViewMode(ViewMode.HViewNone);
            SetNewPoint(hevent.GetMouseWindowPos());

            HPoint ptMouse = hevent.GetMousePixelPos();
            // Only horizontal movement since the previous event counts, so the roll builds up step
            // by step.
            float degrees = (ptMouse.x - m_ptScreenLast.x) * DegPerPixel;
            m_ptScreenLast = new HPoint(ptMouse.x,ptMouse.y,ptMouse.z);

            HCS.Open_Segment_By_Key(this.m_pView.GetSceneKey());

            HPoint rotPoint = m_RotationPoint;
            float [] point1 = new float[] {rotPoint.x, rotPoint.y, rotPoint.z};

            float vx, vy, vz;
            HCS.Show_Camera_Target(out vx, out vy, out vz);
            float []target = new float[]
                { vx, vy, vz };
            float []ptT = new float[3];
            float []ptD = new float[3];
            HCS.Compute_Coordinates(".", "world", target, "viewpoint", ptT);
            HCS.Compute_Coordinates(".", "world", point1, "viewpoint", ptD);
            // This is the offset from target to pivot in viewpoint coordinates; dollying by it,
            // rolling, then dollying back makes the roll turn about m_RotationPoint instead of the
            // target.
            double x = ptD[0] - ptT[0];
            double y = ptD[1] - ptT[1];
            double z = ptD[2] - ptT[2];
            HCS.Dolly_Camera(x,y,z);

            HCS.Roll_Camera(degrees);

            HCS.Dolly_Camera(-x,-y,-z);

            HCS.Close_Segment();
            m_pView.CameraPositionChanged();

            return(HOP_OK);
        }
        public override int OnLButtonUp(HEventInfo hevent)
        {
            if (!OperatorStarted())
            {
	            return(base.OnLButtonDownAndMove(hevent));
            }
            SetOperatorStarted(false);

            // A release at the press position returns through the base drag handler and reports no
            // camera change.
            if (HUtility.PointsEqual(hevent.GetMouseWorldPos(), m_ptRealFirst))
            {
                return base.OnLButtonDownAndMove(hevent);
            }
            m_pView.CameraPositionChanged(true, true);

            return(HOP_OK);
        }
    }
}
