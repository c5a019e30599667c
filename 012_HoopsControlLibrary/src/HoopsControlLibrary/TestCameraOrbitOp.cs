/*
 * Rolls the camera from a virtual-trackball drag in window coordinates. A press maps the mouse
 * onto a unit sphere. Each move maps the new position the same way and takes the cross product of
 * the two sphere points as an axis. It then rolls the camera by an angle derived from that axis's
 * tilt out of the view plane, scaled by the distance from the press. Release reports the camera
 * change unless the mouse ended where it started.
 */
using System;

namespace HoopsControlLibrary
{
    public class TestCameraOrbitOp : HBaseOperator
    {
        public TestCameraOrbitOp(HBaseView view) : base(view)
        { m_Angle1 = m_Angle2 = m_Angle3 = 0.0F; }
        public const int HOP_OK = 1;
        private float m_Angle1;
        private float m_Angle2;
        /// <summary>
        /// Roll last applied by OnLButtonDownAndMove.
        /// </summary>
        private float m_Angle3;
        private HPoint m_ptRealOld;
        private HPoint m_ptRealFirst;
        public override int OnLButtonDown(HEventInfo hevent)
        {
            HBhvBehaviorManager bhv = m_pView.GetModel().GetBhvBehaviorManager();
            if(bhv.IsPlaying() && bhv.GetCameraUpdated())
                return HOP_OK;

            if(!OperatorStarted())
            { SetOperatorStarted(true); }

            SetFirstPoint(hevent.GetMouseWindowPos());
            m_ptRealFirst = hevent.GetMouseWorldPos();
            HPoint p1 = GetFirstPoint();
            // Keeps the raw window position so each move can measure its distance from the press.
            m_ptRealOld = new HPoint(p1.x,p1.y,0);
            float radius = p1.x * p1.x + p1.y * p1.y;
            float r = (float)Math.Sqrt(radius);
            // Points outside the unit circle are pulled onto its rim with z 0; inside, z lifts
            // them onto the unit sphere, so (0.6, 0) gets z 0.8.
            if (r > 1.0)
            {
                p1.x /= r;
                p1.y /= r;
                p1.z = 0.0f;
            }
            else
            {
                p1.z =(float)Math.Sqrt(1.0 - radius);
            }

            SetFirstPoint(p1);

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

            HPoint p11 = GetNewPoint();
            HPoint tempPoint1 = new HPoint(p11);

            float radius = p11.x * p11.x + p11.y * p11.y;
            float r = (float)Math.Sqrt(radius);
            if (r > 1.0)
            {
                p11.x /= r;
                p11.y /= r;
                p11.z = 0.0F;
            }
            else
            {
                p11.z =(float)Math.Sqrt(1.0 - radius);
            }

            SetNewPoint(p11);


            HPoint p00 = GetFirstPoint();
            float [] r_axis = new float [3];
            HCS.Compute_Cross_Product(
                new float []{p00.x, p00.y, p00.z},
                new float []{p11.x, p11.y, p11.z}, r_axis);
            HPoint p0 = new HPoint(tempPoint1.x - m_ptRealOld.x,tempPoint1.y - m_ptRealOld.y,0.0F);
            // The straight-line drag distance from the press, in window units, times 90 scales the
            // roll.
            r = (float)Math.Sqrt((p0.x*p0.x) + (p0.y*p0.y)) * 90.0F;

            // A zero axis means the two sphere points are parallel, and nothing is rolled.
            if (r_axis[0] != 0.0f || r_axis [1] != 0.0f || r_axis [2] != 0.0f)
            {
                // Left-handed views flip the axis's y and z.
                if (m_pView.GetHandedness() == HandednessMode.HandednessLeft)
                {
                    r_axis[1] = r_axis[1] * -1; // flips the y value
                    r_axis[2] = r_axis[2] * -1; // flips the z value
                }

                HCS.Compute_Normalized_Vector(r_axis, r_axis);

                HCS.Open_Segment_By_Key(this.m_pView.GetSceneKey());

                // The roll axis is the view plane normal
                p0.x = r_axis[0];
                p0.y = r_axis[1];
                p0.z = 0.0f;
                // For the unit axis, radius equals x²+y², which is 1 - z². Its arc cosine is s,
                // forced to 0 when radius is within 0.001 of 1. An axis along the view direction
                // gives radius 0 and s of about 1.57.
                radius = (float)HCS.Compute_Dot_Product(r_axis, new float []{p0.x, p0.y, p0.z});
                float s;
                if ((Math.Abs(radius) > 1.001) ||
                    (Math.Abs(radius) < 0.999))
                {
                    s = (float)Math.Acos(radius);
                }
                else
                {
                    s = 0.0f;
                }

                // The sign of the axis's z component picks the roll direction.
                if (r_axis[2] < 0.0)
                {
                    m_Angle3 = s * r;
                }
                else
                {
                    m_Angle3 = -s * r;
                }

                HCS.Roll_Camera(m_Angle3);

                HCS.Close_Segment();
                m_pView.CameraPositionChanged();
            }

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
