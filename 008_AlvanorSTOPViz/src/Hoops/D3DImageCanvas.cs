/*
 * Wraps a native HView around a WPF image surface managed by D3DImageCanvasBase. The view is
 * created when the base class initializes its driver segment, and torn down when that segment is
 * deleted or the canvas is disposed. WPF mouse input becomes HEventInfo records that carry the
 * pointer position and a button bitmask. Each record is injected into the view and followed by
 * Update so the surface refreshes. Before the view is disposed, its camera is captured and handed
 * out through ViewDisposed, so the owner can apply it to the next view.
 */
using System;

using System.Windows;
using System.Windows.Interop;

using System.Windows.Input;

using Alvanor.STOPViz.Manipulation.Camera;

namespace Alvanor.STOPViz.Hoops
{
    internal class D3DImageCanvas : D3DImageCanvasBase
    {
        /// <summary>
        /// Passed into each HView created in OnInitDriverSegment and disposed by this canvas.
        /// </summary>
        readonly HBaseModel model;
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The view is torn down first, while the model it was built on is still alive.
                OnDeleteDriverSegment();
                this.model?.Dispose();
            }
            base.Dispose(disposing);
        }
        public D3DImageCanvas(HBaseModel model)          : base()
        {
            this.model = model;
        }


        ///<summary>
        /// Update driver rendering.
        ///</summary>
        protected override void UpdateDriver()
        {
            View.Update();
        }


        public HView View { get; private set; }
        public event EventHandler<ICamera> ViewDisposed;

        protected override void OnInitDriverSegment()
        {
            // Built from the model plus the base class's driver type, driver segment and native
            // window id; Init must follow before the view is used.
            View = new HView(model, DriverType, DriverSegment, new IntPtr(WindowID));
            View.Init();
        }

        protected override void OnDeleteDriverSegment()
        {
            if (View == null) return;
            // The camera is read while the view still exists; subscribers receive it with a null
            // sender once the view is gone.
            var oldView = Camera.ShowCamera(View);
            ((HEventListener)View).Dispose();
            View = null;
            ViewDisposed?.Invoke(null, oldView);
        }

        public override void OnSizeChanged(object sender, SizeChangedEventArgs e, bool doResize)
        {
            base.OnSizeChanged(sender, e, doResize);
            // When doResize is false, only the base class reacts and the view keeps its size.
            if (!doResize) return;

            int iNewWidth = (int)e.NewSize.Width;
            int iNewHeight = (int)e.NewSize.Height;
            // A collapsed control, for example 0.7 by 300, truncates to width 0 and is ignored, so
            // the view never gets a zero-sized window.
            if ((iNewWidth < 1) || (iNewHeight < 1)) return;

            View.SetXYSizeOverride(iNewWidth, iNewHeight);
            View.AdjustAxisWindow();
        }


        public void OnMouseDown(object sender, MouseButtonEventArgs e, Point pos)
        {
            OnMouseButtonEvent(e, pos);
        }

        public void OnMouseUp(object sender, MouseButtonEventArgs e, Point pos)
        {
            OnMouseButtonEvent(e, pos);
        }

        public void OnMouseMove(object sender, MouseEventArgs e, Point pos)
        {
            // Input that arrives before the surface is initialized is dropped.
            if (!SurfaceInitialized) return;

            HEventInfo hevent = new HEventInfo(View);
            uint flags =  MapFlags_Mouse(e);
            hevent.SetPoint(HEventType.HE_MouseMove, (int)pos.X, (int)pos.Y, flags);
            View.InjectEvent(hevent);

            Update();
        }
        public void OnMouseWheel(object sender, MouseWheelEventArgs e, Point pos)
        {
            if (!SurfaceInitialized) return;

            HEventInfo hevent = new HEventInfo(View);
            // WPF reports 120 per wheel notch, positive away from the user; the value is passed
            // through unscaled.
            hevent.SetMouseWheelDelta(e.Delta);
            uint flags = MapFlags_Mouse(e);
            hevent.SetPoint(HEventType.HE_MouseWheel, (int)pos.X, (int)pos.Y, flags);
            View.InjectEvent(hevent);

            Update();
        }
        /// <summary>
        /// Shared by press and release: the event type comes from the button that changed, while
        /// the flags describe every button still held.
        /// </summary>
        void OnMouseButtonEvent(MouseButtonEventArgs e, Point pos)
        {
            if (!SurfaceInitialized) return;

            HEventType event_type = MapButtons(e.ChangedButton, e.ButtonState);
            uint flags = MapFlags_Mouse(e);

            HEventInfo hevent = new HEventInfo(View);
            hevent.SetPoint(event_type, (int)pos.X, (int)pos.Y, flags);
            View.InjectEvent(hevent);

            Update();
        }

        /// <summary>
        /// Bitmask of all buttons held at the time of the event, e.g. left and middle held gives
        /// MVO_LBUTTON | MVO_MBUTTON, and no buttons gives 0.
        /// </summary>
        uint MapFlags_Mouse(MouseEventArgs e)
        {
            uint flags = 0;

            if (e.LeftButton == MouseButtonState.Pressed) flags |= (uint)HCSMVO.MVO_LBUTTON;
            if (e.RightButton == MouseButtonState.Pressed) flags |= (uint)HCSMVO.MVO_RBUTTON;
            if (e.MiddleButton == MouseButtonState.Pressed) flags |= (uint)HCSMVO.MVO_MBUTTON;

            return flags;
        }


        HEventType MapButtons(MouseButton mouseButton, MouseButtonState buttonState)
        {
            switch (mouseButton)
            {
                // Left and every unlisted button, such as the extended buttons, fall through to
                // the left-button events.
                case MouseButton.Left:
                default: return (buttonState == MouseButtonState.Pressed) ? HEventType.HE_LButtonDown : HEventType.HE_LButtonUp;
                case MouseButton.Middle: return (buttonState == MouseButtonState.Pressed) ? HEventType.HE_MButtonDown : HEventType.HE_MButtonUp;
                case MouseButton.Right: return (buttonState == MouseButtonState.Pressed) ? HEventType.HE_RButtonDown : HEventType.HE_RButtonUp;
            }
        }
    }
}
