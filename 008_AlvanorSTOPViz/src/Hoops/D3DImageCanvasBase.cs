using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Threading;

namespace Alvanor.STOPViz.Hoops
{
    /// <summary>
    /// Provides the base for an interoperabilty class between Direct3D9-enabled WPF applications and the HOOPS 3D Platform.
    /// </summary>
    abstract class D3DImageCanvasBase : D3DImage, IDisposable
    {
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern int GetSystemMetrics(int smIndex);

        private static class DX9IMCallback
        {
            /// <summary>
            /// The caller must have the driver segment open, because the callback segment is
            /// created under ".". Returns IntPtr.Zero when no surface was captured. The device is
            /// null when the driver gave no pointer or the object is not an IDirect3DDevice9.
            /// </summary>
            public static IntPtr GetDX9Surface(out IDirect3DDevice9 device)
            {
                // Surface and Device are filled only when an update draws the callback segment, so
                // that segment is created between two updates and read after the second.
                HCS.Update_One_Display(".");
                DrawSegmentCallback dsc = new DrawSegmentCallback(HCS.Create_Segment("."));
                HCS.Update_One_Display(".");
                IntPtr returnVal = dsc.Surface;
                try
                {
                    if (dsc.Device == default(IntPtr))
                        device = null;
                    else
                    {
                        // GetObjectForIUnknown yields a runtime-callable wrapper, which must later
                        // be freed with Marshal.ReleaseComObject, as InitializeSurface and
                        // ReleaseScene do.
                        device = Marshal.GetObjectForIUnknown(dsc.Device) as IDirect3DDevice9;
                    }
                }
                catch (InvalidCastException)
                {
                    device = null;
                }
                dsc.Dispose();
                HCS.Update_One_Display(".");
                return returnVal;
            }

            private class DrawSegmentCallback : Draw_Segment
            {
                public IntPtr Surface;
                public IntPtr Device;
                public DrawSegmentCallback(long key) : base(key, "draw_segment_callback")
                {
                }

                /// <summary>
                /// Only stores the driver's raw pointers; no reference is added here.
                /// </summary>
                public override void draw_segment(HIC_Rendition nr, HIC_Segment_Info si)
                {
                    Surface = HICS.HIC_Driver_Get_Surface(nr, 0);
                    Device = HICS.HIC_Driver_Get_Graphics_Context(nr);
                }
            }
        }

        /// <summary>
        /// The name of canvas Id segmnet.
        /// </summary>
        private const string IMAGE_DRIVER_SEGMENT = "/image/hd3dimage";

        /// <summary>
        /// Stores the HOOPS Window ID that references a HOOPS Image.
        /// </summary>
        protected long WindowID { get; private set; }

        /// <summary>
        /// Indicates if Surface is initialized.
        /// </summary>
        protected bool SurfaceInitialized { get; private set; }
        // Specifies whether the surface should be resized

        private bool requestSizeChange;

        // Specifies whether the surface should be updated
        private bool requestUpdate;

        // Stores the size of the 3D Canvas
        private int imageHeight;
        private int imageWidth;

        // Specifies the dirty area for Direct3D
        private Int32Rect updateRect;

        // Provides fine control of the size-change
        private readonly DispatcherTimer sizeTimer;

        /// <summary>
        /// Holds the full path built by the DriverSegment setter and stays null until that setter
        /// runs.
        /// </summary>
        private string driverSegment;

        //prevents rendering more often then the screen refreshes, thus avoids wasted rendering.
        private TimeSpan lastRender;

        // The Direct3D device of the driver
        protected IDirect3DDevice9 device;

        /// <summary>
        /// Indicates if object is disposed.
        /// </summary>
        protected bool IsDisposed { get; private set; }

        /// <summary>
        /// Returns type name of the driver. Could be dx9 or dx11 driver.
        /// </summary>
        public virtual string DriverType
        {
            get
            {
                // Any answer other than "yes" selects dx9.
                StringBuilder result = new StringBuilder(1024);
                HCS.Show_Device_Info("/driver/dx11", "available", result);

                return result.ToString() == "yes" ? "dx11" : "dx9";
            }
        }

        /// <summary>
        /// Referenced drivers segment for internal driver segment.
        /// </summary>
        public string DriverSegment
        {
            get { return driverSegment; }
            // For example, "window1" becomes "/driver/dx11/window1" when dx11 is available.
            // DriverType is queried again on every set.
            set { driverSegment = "/driver/" + DriverType + "/" + value; }
        }

        /// <summary>
        /// Gets value if in remote desktop mode.
        /// </summary>
        protected bool UsingRemoteDesktop => GetSystemMetrics(0x1000) != 0;

        /// <summary>
        /// Gets value if the front buffer is available or remote desktop is used.
        /// </summary>
        private bool CheckFrontBuffer => this.IsFrontBufferAvailable || UsingRemoteDesktop;


        /// <summary>
        /// Handles updating of drivers. This method is called every time when scene is invalidated.
        /// </summary>
        protected abstract void UpdateDriver();

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases HOOPs key if initialized to enable rendering again.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (IsDisposed)
                return;

            if (sizeTimer != null)
            {
                sizeTimer.IsEnabled = false;
                sizeTimer.Tick -= SizeTimerTick;
            }
            DeviceReset -= HD3DImage_DeviceReset;
            IsFrontBufferAvailableChanged -= OnIsFrontBufferAvailableChanged;
            CompositionTarget.Rendering -= OnRendering;

            // Events are detached on both paths, but only an explicit Dispose releases the scene
            // and sets IsDisposed.
            if (disposing)
            {
                ReleaseScene();
                IsDisposed = true;
            }
        }

        /// <summary>
        /// Finalizer of D3DImageCanvasBase.
        /// </summary>
        ~D3DImageCanvasBase()
        {
            Dispose(false);
        }

        /// <summary>
        /// Initializes a new instance of the D3DImageCanvas class.
        /// </summary>
        protected D3DImageCanvasBase()
        {
            // -1 marks "no HOOPS image", and InitializeSurface rebuilds the driver segment
            // whenever it sees it.
            WindowID = -1;
            IsFrontBufferAvailableChanged += OnIsFrontBufferAvailableChanged;
            sizeTimer = new DispatcherTimer(DispatcherPriority.Render);
            sizeTimer.Tick += SizeTimerTick;
            // Resize requests are only acted on at each 200 ms tick, so many SizeChanged events
            // within one interval cause a single surface rebuild.
            sizeTimer.Interval = new TimeSpan(0, 0, 0, 0, 200);
            sizeTimer.Start();
            // DeviceReset is static, so a reset raised by any canvas re-creates the surfaces of
            // every subscribed canvas.
            DeviceReset += HD3DImage_DeviceReset;
        }

        /// <summary>
        /// Initializes driver segments for D3DImageCanvasBase.
        /// </summary>
        public virtual void Init()
        {
            // The getter returns null until the setter runs, so a default name is supplied.
            if (String.IsNullOrEmpty(DriverSegment))
                DriverSegment = "window1";
            WindowID = -1;
            // Placeholder size until OnSizeChanged reports the real one.
            imageWidth = imageHeight = 800;
            // Invalidates the surface on initialisation
            InitImageDriverImage();
            OnInitDriverSegment();
            // Called directly so the first surface is set up and Rendering is hooked without
            // waiting for the event.
            OnIsFrontBufferAvailableChanged(this, default(DependencyPropertyChangedEventArgs));
            Invalidate();
        }

        protected virtual void OnInitDriverSegment()
        {
        }

        protected virtual void OnDeleteDriverSegment()
        {
        }

        /// <summary>
        /// Updates the 3D scene.
        /// </summary>
        public void Update()
        {
            if (CheckFrontBuffer && SurfaceInitialized)
            {
                // Device loss is only checked for the dx9 driver in a remote session. A nonzero
                // TestCooperativeLevel result raises the static DeviceReset.
                if (UsingRemoteDesktop && device != null && DriverSegment.Contains("/driver/dx9/"))
                {
                    if (device.TestCooperativeLevel() != 0)
                        DeviceReset?.Invoke(null, EventArgs.Empty);
                }

                updateRect.X = updateRect.Y = 0;
                updateRect.Width = PixelWidth;
                updateRect.Height = PixelHeight;
                // The driver draws while the image is locked, and the whole image is then marked
                // dirty so WPF copies the full surface.
                Lock();
                UpdateDriver();
                AddDirtyRect(updateRect);
                Unlock();
                requestUpdate = false;
            }
            else
            {
                // Keeps the request pending so OnRendering tries again once a surface exists.
                requestUpdate = true;
            }
        }

        public void ForceUpdate()
        {
            Update();
            // Returns only after dispatcher work queued above Background priority has run, which
            // includes rendering.
            Dispatcher.Invoke(DispatcherPriority.Background, new Action(() => { }));
        }

        /// <summary>
        /// Requests an update on the D3DImage class by settings requestUpdate.
        /// </summary>
        public void Invalidate()
        {
            requestUpdate = true;
        }

        /// <summary>
        /// Serialises InitializeSurface, which runs from event handlers, the size timer and queued
        /// retries.
        /// </summary>
        private readonly object initSurfaceLock = new object();

        /// <summary>
        /// Requests a direct3d/opengl Surface-Resize
        /// </summary>
        private void InternalSizeChange()
        {
            InitImageDriverImage();
            InitializeSurface();
            Invalidate();
        }

        /// <summary>
        /// Internal handler for the canvase rebind notification (because back driver segment has rebind and back-buffer is null).
        /// </summary>
        public event EventHandler CanvasRebinded;

        /// <summary>
        /// Requests a resize of the direct3d/opengl surface
        /// </summary>
        public void RequestResize()
        {
            // Ignored while there is no front buffer or no surface.
            if (IsFrontBufferAvailable && SurfaceInitialized)
                requestSizeChange = true;
        }

        /// <summary>
        /// Application-level handler to detect device reset calls. For example in remote desktops.
        /// </summary>
        private static event EventHandler<EventArgs> DeviceReset;

        /// <summary>
        /// Detaches the back buffer before the HOOPS image is deleted, so WPF never presents a
        /// surface whose image is gone. It then rebuilds everything, starting from WindowID -1.
        /// </summary>
        private void HD3DImage_DeviceReset(object sender, EventArgs e)
        {
            Lock();

                SetBackBuffer(D3DResourceType.IDirect3DSurface9, IntPtr.Zero);

            Unlock();
            HCS.Delete_By_Key(WindowID);
            WindowID = -1;

            SurfaceInitialized = false;
            InitializeSurface();

            if (!SurfaceInitialized)
                requestUpdate = true;
        }

        private void SizeTimerTick(object sender, EventArgs e)
        {
            if (requestSizeChange)
            {
                InternalSizeChange();
                requestSizeChange = false;
            }
        }

        /// <summary>
        /// CompositionTarget.Rendering-Event-Handler to enable updates.
        /// </summary>
        public void OnRendering(object sender, EventArgs e)
        {
            var args = (RenderingEventArgs)e;
            double timeDiff = args.RenderingTime.TotalMilliseconds - lastRender.TotalMilliseconds;

            // Example: at 60 Hz Rendering fires every 16.7 ms, so updates run at most on every
            // second frame, about 30 per second.
            if (requestUpdate && timeDiff > 33.3 && !this.IsDisposed)
            {
                Update();//uses requestUpdate to avoid too many updates
                lastRender = args.RenderingTime;
            }
        }

        /// <summary>
        /// Resizes the base surface on every resize.
        /// </summary>
        /// <param name="doResize">specify if resize of canvas is requested (this will create a new scene)</param>
        public virtual void OnSizeChanged(object sender, SizeChangedEventArgs e, bool doResize)
        {
            // Sets the image width to the width of the D3DImage Class
            int sizeCheckWidth = (int)e.NewSize.Width;
            int sizeCheckHeight = (int)e.NewSize.Height;

            // Ensures only positive values are set
            if (sizeCheckWidth > 0 && sizeCheckHeight > 0)
            {
                // Sizes are truncated to whole pixels, so 799.6 becomes 799. A zero size, as when
                // collapsed, keeps the last size.
                imageWidth = sizeCheckWidth;
                imageHeight = sizeCheckHeight;
                //schedules a resize
                if (doResize)
                    requestSizeChange = true;
            }
        }


        /// <summary>
        /// Resizes the base surface on every resize.
        /// </summary>
        public virtual void OnSizeChanged(object sender, SizeChangedEventArgs e)
        {
            OnSizeChanged(sender, e, true);
        }

        /// <summary>
        /// IsFrontBufferAvailableChanged-Event-Handler to initialize the surface.
        /// </summary>
        private void OnIsFrontBufferAvailableChanged(object sender,
            DependencyPropertyChangedEventArgs e)
        {
            // Remote sessions count as available, because SetBackBuffer enables software fallback
            // there.
            if (CheckFrontBuffer)
            {
                InitializeSurface();
                CompositionTarget.Rendering += OnRendering;
            }
            else
            {
                // Rendering stops before the image is deleted. WindowID returns to -1 so the next
                // InitializeSurface does a full re-init.
                CompositionTarget.Rendering -= OnRendering;

                // If a porblem occours delete HOOPS Object.
                HCS.Delete_By_Key(WindowID);
                WindowID = -1;
            }
        }

        /// <summary>
        /// Initializes the Direct3d surface and connects it to the D3DImage class.
        /// </summary>
        private void InitializeSurface()
        {
            lock (initSurfaceLock)
            {
                // Perform Checks
                if (!CheckFrontBuffer)
                {
                    ReleaseScene();
                }
                else
                {
                    // does a complete re-init
                    if (WindowID == -1)
                    {
                        // WindowID -1 means the image was deleted, so the driver segment is
                        // rebuilt around a new image before subscribers are notified.
                        OnDeleteDriverSegment();
                        HCS.Delete_Segment(DriverSegment);

                        InitImageDriverImage();

                        OnInitDriverSegment();
                        CanvasRebinded?.Invoke(null, null); // notify canvas rebinded
                    }

                    // Releases the current back buffer before the driver surface is queried
                    Lock();
                    try
                    {
                        SetBackBuffer(D3DResourceType.IDirect3DSurface9, IntPtr.Zero);
                    }
                    finally
                    {
                        Unlock();
                    }

                    // Opens the driver segment
                    HCS.Open_Segment(DriverSegment);

                    //device handle is an out variable here and needs to be referenced.
                    if (device != null)
                        Marshal.ReleaseComObject(device);

                    // Gets the pointer to the direct3d surface from the HOOPS driver
                    IntPtr surfacePointer = DX9IMCallback.GetDX9Surface(out device);


                    // Closes the driver segment
                    HCS.Close_Segment();

                    // Continues the initialization - only if the surface could be obtained (means HOOPS is not busy) and WPF is not busy
                    if (surfacePointer != default(IntPtr))
                    {
                        Lock();
                        // Sets the surface on the D3DImage
                        try
                        {
                            // The third argument enables WPF's software fallback, which is needed
                            // in remote sessions where no front buffer exists.
                            SetBackBuffer(D3DResourceType.IDirect3DSurface9, surfacePointer,
                                UsingRemoteDesktop);
                            SurfaceInitialized = true;
                        }
                        catch (ArgumentException)
                        {
                            // ArgumentException if surface was not updated. D3D no Exception handling, just call it async later.
                            // WPF is busy - try again later with an delegate-action.
                            Dispatcher.BeginInvoke(new Action(InitializeSurface));
                            // Skips Invalidate here; the queued retry invalidates when it
                            // completes.
                            return;
                        }
                        finally
                        {
                            Unlock();
                        }
                    }
                }
                // Reached on every path except the retry, including when no surface was obtained.
                Invalidate();
            }
        }

        /// <summary>
        /// Creates a HOOPS image in the HOOPS image driver and linkes it to the driver segment.
        /// </summary>
        private void InitImageDriverImage()
        {
            HCS.Open_Segment(IMAGE_DRIVER_SEGMENT);
            // The image takes the current imageWidth by imageHeight, which is how a resize reaches
            // the driver.
            long windowIdKey = HCS.Insert_Image(0, 0, 0, "rgb", imageWidth, imageHeight, null);
            HCS.Close_Segment();

            HCS.Open_Segment(this.DriverSegment);
            // Binds the driver to the new image by its key in hex; for example, key 4660 gives
            // "use window id = 0x1234".
            HCS.Set_Driver_Options($"isolated, gpu resident, debug = 0x00300000, use window id = 0x{windowIdKey:x}");
            HCS.Close_Segment();
            // key change -> rebind of driver -> the old image is deleted
            if (WindowID != -1)
                HCS.Delete_By_Key(WindowID);
            // The old image is deleted only after the driver has been rebound, so the driver is
            // never left pointing at a deleted key.
            WindowID = windowIdKey;
        }

        /// <summary>
        /// Releases the 3D scene of the interoperability class.
        /// </summary>
        private void ReleaseScene()
        {
            // The surface is detached from WPF before the device and driver segment behind it are
            // released.
            Lock();
            try
            {
                SetBackBuffer(D3DResourceType.IDirect3DSurface9, IntPtr.Zero);
            }
            finally
            {
                Unlock();
            }
            SurfaceInitialized = false;
            if (device != null)
            {
                Marshal.ReleaseComObject(device);
                device = null;
            }
            // Deleting the driver segment and image and setting WindowID to -1 forces a full
            // re-init on the next InitializeSurface.
            HCS.Delete_Segment(DriverSegment);
            HCS.Delete_By_Key(WindowID);
            WindowID = -1;
        }
    }
}
