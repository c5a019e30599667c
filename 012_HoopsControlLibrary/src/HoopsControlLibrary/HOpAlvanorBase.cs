/*
 * Adds middle-button panning and cursor reporting to the base operator. Middle-button events are
 * fed into a held camera-pan operator as its left-button events. Each mouse move raises
 * MouseCoordinateChanged with the world position before normal handling. Dispose detaches
 * listeners and disposes the pan operator before disposing the base.
 */
namespace HoopsControlLibrary
{
    public class HOpAlvanorBase : HBaseOperator
    {
        public delegate void MouseCoordinateUpdatedEventHandler(float x, float y, float z);
        public event MouseCoordinateUpdatedEventHandler MouseCoordinateChanged;

        private HOpCameraPan m_pHOpCameraPan;

        public HOpAlvanorBase(HBaseView view) : base(view)
        {

            m_pHOpCameraPan = new HOpCameraPan(view);
        }

        /// <summary>
        /// The pan operator is driven through its left-button handlers, so the middle-button press
        /// is passed to OnLButtonDown.
        /// </summary>
        public override int OnMButtonDown(HEventInfo hevent)
        {
            // Begin pan operation
            
            return m_pHOpCameraPan.OnLButtonDown(hevent);
        }

        public override int OnMButtonDownAndMove(HEventInfo hevent)
        {
            return m_pHOpCameraPan.OnLButtonDownAndMove(hevent);
        }

        public override int OnMButtonUp(HEventInfo hevent)
        {
            return m_pHOpCameraPan.OnLButtonUp(hevent);
        }

        public override int OnMouseMove(HEventInfo hevent)
        {
            HPoint point = hevent.GetMouseWorldPos();

            if (MouseCoordinateChanged != null)
            {
                MouseCoordinateChanged(point.x, point.y, point.z);
            }
            return base.OnMouseMove(hevent);
        }

        public override void Dispose()
        {
            MouseCoordinateChanged = null;

            if (m_pHOpCameraPan != null)
            {
                m_pHOpCameraPan.Dispose();
                m_pHOpCameraPan = null;
            }

            base.Dispose();
        }
    }
}
