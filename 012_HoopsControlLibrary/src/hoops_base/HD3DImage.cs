using System;
using System.Threading;
using Microsoft.Win32;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media;
using System.Runtime.InteropServices;
using System.Windows.Threading;

namespace hoops_base
{
    using HoopsControlLibrary;
    using System.Threading.Tasks;

    /// <summary>
    /// Main class that provides a Direct3D surface for HOOPS rendering.
    /// </summary> 
    public abstract class HD3DImage : D3DImage, IDisposable
    {
        #region Constants
        private const string IMAGE_DRIVER_SEGMENT = "/image/hd3dimage";
        #endregion

        #region Members
        private string _driverSegment = null;
        private bool _requestUpdate;
        private bool _requestSizeChange;
        private int _requestedWidth; 
        private int _requestedHeight;
        private DispatcherTimer _sizeTimer;
        private TimeSpan _lastRender;
        private Int32Rect _updateRect;
        private int _suspendCount;
        #endregion

        #region Abstract methods
        protected abstract void UpdateDriver();
        #endregion

        #region Events
        /// <summary>
        /// Triggered the first time SizeChange is called with a non-zero area.
        /// </summary>
        public event EventHandler FirstSize;
        protected void OnFirstSize()
        {
            var tmp = FirstSize;
            if (tmp != null)
            {
                tmp(this, new EventArgs());
            }
        }

        /// <summary>
        /// Raised when a SizeChange results in a recreate of the backing surface.
        /// </summary>
        public event EventHandler BufferSizeChanged;

        protected void OnBufferSizeChanged()
        {
            var tmp = BufferSizeChanged;
            if (tmp != null)
            {
                tmp(this, new EventArgs());
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// Rendering driver type associated with this window (dx11 or dx9).
        /// </summary>
        public string DriverType { get; private set; } = null;

        /// <summary>
        /// The setter adds the driver prefix and the getter returns the full path. With dx11,
        /// "window1" becomes "/driver/dx11/window1". Assigning the getter's value back would add
        /// the prefix twice.
        /// </summary>
        public string DriverSegment { get { return _driverSegment; } set { _driverSegment = $"/driver/{DriverType}/{value}"; } }

        /// <summary>
        /// Indicates whether a scene has been instantiated and SetBackBuffer has been called.
        /// </summary>
        protected bool SurfaceInitialized { get; private set; }

        /// <summary>
        /// Window ID used to reference this window's structure in the local HOOPS db.
        /// </summary>
        public HCS_KEY WindowID { get; private set; }

        /// <summary>
        /// HSF allows rendering driver RTC code to be run when segments are created and
        /// destroyed.  This provides an opportunity for setting up the special key and options
        /// requried for HIC or Image driver rendering.
        /// </summary>
        protected virtual void OnInitDriverSegment() 
        {
        }
        protected virtual void OnDeleteDriverSegment() { }

        public bool HasValidSize { 
            get; private set; 
        }

        protected bool IsDisposed { get; private set; }
        #endregion

        #region Construction and Destruction

        /// <summary>
        /// Handles initialization of components.
        /// </summary>
        public HD3DImage()
        {
            // Set only here, so DriverType is always "dx11".
            IsUsingDX11 = true;
            DriverType = IsUsingDX11 ? "dx11" : "dx9";
            // -1 marks "Init not run". Init zeroes it before InitImageDriverImage, which deletes
            // any nonzero WindowID.
            WindowID = (HCS_KEY)(-1L);
            // Render priority, 200 ms: bursts of SizeChanged events coalesce into at most one
            // resize per tick.
            _sizeTimer = new DispatcherTimer(DispatcherPriority.Render);
            _sizeTimer.Tick += _sizeTimer_Tick;
            _sizeTimer.Interval = new TimeSpan(0, 0, 0, 0, 200);
            _sizeTimer.Start();

            IsFrontBufferAvailableChanged += OnIsFrontBufferAvailableChanged;
            DeviceReset += HD3DImage_DeviceReset;
        }

        public static void InitSessionStateMonitor()
        {
        }

        private static void StaticSystemEvents_SessionSwitch(object sender, SessionSwitchEventArgs e)
        {
        }

        /// <summary>
        /// The back buffer is detached before the image key is deleted. Zeroing WindowID makes
        /// InitializeSurface rebuild the driver segment. If the rebuild could not run, the update
        /// stays pending for OnRendering.
        /// </summary>
        private void HD3DImage_DeviceReset(object sender, EventArgs e)
        {
            // need to recreate HOOPS front buffer image driver because new swap chains
            // are used after a device lost/not available.
            Lock();
            SetBackBuffer(D3DResourceType.IDirect3DSurface9, IntPtr.Zero);
            Unlock();

            HCS.Delete_By_Key((long)WindowID);
            WindowID = (HCS_KEY)0L;
            SurfaceInitialized = false;
            InitializeSurface();

            if (!SurfaceInitialized)
                _requestUpdate = true;
        }

        /// <summary>
        /// Static event: every live instance subscribes in its constructor, so raising it from one
        /// instance resets the surfaces of all of them.
        /// </summary>
        private static event EventHandler<System.EventArgs> DeviceReset;

        /// <summary>
        /// Indicates whether the OS is currently locked
        /// </summary>
        public static bool IsSessionLocked { get; private set; }

        private static event EventHandler SessionStateChanged;

        private static void OnSessionStateChanged()
        {
            var tmp = SessionStateChanged;
            if (tmp != null)
            {
                tmp(null, new EventArgs());
            }
        }
        /// <summary>
        /// Indicates whether to use Direct3D 11 or Direct3D 9 (DX11 or DX9 for
        /// HOOPS component strings)
        /// </summary>
        public bool IsUsingDX11 { get; private set; }

        /// <summary>
        /// Support for remote desktop
        /// </summary>
        protected bool usingRemoteDesktop
        {
            get { return GetSystemMetrics(4096) != 0; } // SM_REMOTESESSION
        }

        /// <summary>
        /// Indicates whether rendering is possible in the current state.
        /// </summary>
        private bool CheckFrontBuffer
        {
            // Remote sessions are treated as renderable even when the front buffer is reported
            // unavailable.
            get { return IsFrontBufferAvailable || usingRemoteDesktop; }
        }
        #endregion

        #region Win32
        [DllImport("user32.dll")]
        private static extern int GetSystemMetrics(int smIndex);

        #endregion

        #region Properties
        private readonly object _initSurfaceLock = new object();
        private object _syncLock = new object();
        #endregion

        private void SystemEvents_SessionSwitch(object sender, EventArgs e)
        {
        }

        private void SystemEvents_PowerModeChanged(object sender, PowerModeChangedEventArgs e)
        {
        }

        private void _sizeTimer_Tick(object sender, EventArgs e)
        {
            if (_requestSizeChange)
            {
                _requestSizeChange = false;
                DoSize();
            }
        }

        private void DoSize()
        {
            InternalSizeChange();

            // HasValidSize is never reset, so FirstSize is raised at most once per instance.
            if (_requestedWidth > 0 && _requestedHeight > 0 && !HasValidSize)
            {
                HasValidSize = true;
                OnFirstSize();
            }
        }

        #region IDisposable Support

        protected virtual void Dispose(bool disposing)
        {
            // Repeated calls only detach handlers again; ReleaseScene runs once.
            var driver = DriverSegment;
            var timer = _sizeTimer;
            if (timer != null)
            {
                timer.IsEnabled = false;
                timer.Tick -= _sizeTimer_Tick;
            }
            _sizeTimer = null;

            DeviceReset -= HD3DImage_DeviceReset;
            IsFrontBufferAvailableChanged -= OnIsFrontBufferAvailableChanged;

            //
            // detach events to things external to the control. 
            // This is need in case the graphics window is disposed by WPF but
            // the script object is still alive and referenced by C#.
            //
            System.Windows.Media.CompositionTarget.Rendering -= OnRendering;

            if (!IsDisposed)
            {
                ReleaseScene();
                IsDisposed = true;
            }

            FirstSize = null;
            BufferSizeChanged = null;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~HD3DImage()
        {
            Dispose(false);
        }
        #endregion

        #region Public Methods
        public virtual void Init()
        {
            if (string.IsNullOrEmpty(DriverSegment)) { DriverSegment = "window1"; }
            WindowID = (HCS_KEY)0L;
            _requestedWidth = -1;
            _requestedHeight = -1;

            // Order matters: WindowID is zeroed first, the image and driver options are created,
            // custom options are applied, and then the front-buffer handler builds the surface and
            // hooks Rendering.
            InitImageDriverImage();

            //
            // allow custom driver options to be applied
            //
            OnInitDriverSegment();

            //
            // validate the front buffer
            //
            OnIsFrontBufferAvailableChanged(this, new DependencyPropertyChangedEventArgs());

            Invalidate();
        }

        public void Update()
        {
            if (CheckFrontBuffer && SurfaceInitialized)
            {
                // With the dx9 driver in a remote session, a nonzero cooperative level means the
                // device is lost, so every surface is rebuilt before drawing.
                if (usingRemoteDesktop && device != null && DriverSegment.Contains("/driver/dx9/") && device.TestCooperativeLevel() != 0)
                    DeviceReset?.Invoke(this, EventArgs.Empty);

                _updateRect.X = _updateRect.Y = 0;
                _updateRect.Width = PixelWidth;
                _updateRect.Height = PixelHeight;

                // The whole surface is marked dirty while locked. AddDirtyRect exceptions are
                // swallowed so Unlock still runs.
                Lock();
                UpdateDriver(); // update the HWND associated with the image driver.
                try
                {
                    AddDirtyRect(_updateRect);
                }
                catch { }
                Unlock();

                // If rendering is not possible, the request stays pending and OnRendering retries
                // it.
                _requestUpdate = false;
            }
            else
                _requestUpdate = true;
        }

        /// <summary>
        /// Suspensions nest. ResumeUpdates forces a redraw only when the count returns to zero.
        /// </summary>
        public void SuspendUpdates() { lock (_syncLock) _suspendCount++; }
        public void ResumeUpdates(bool forceUpdate = false)
        {
            lock (_syncLock)
            {
                _suspendCount--;
                if (_suspendCount > 0)
                    forceUpdate = false;
            }
            if (forceUpdate)
                ForceUpdate();
        }

        public void ForceUpdate()
        {
            if (_suspendCount > 0)
                return;
            // Runs synchronously on the dispatcher thread, so a worker caller blocks until the
            // display is updated.
            this.Dispatcher.Invoke(
            () =>
            {
                HCS.Open_Segment(DriverSegment);
                HCS.Update_One_Display(".");
                HCS.Close_Segment();

                Update();
            });
        }

        public void OnRendering(object sender, EventArgs e)
        {
            var args = (RenderingEventArgs)e;

            // It's possible for rendering to be called twice in the same
            // frame so only render when the time has changed.
            var frameTime = (args.RenderingTime.TotalMilliseconds - _lastRender.TotalMilliseconds);
            // Caps redraws at about 30 per second, because _lastRender only advances when an
            // update runs. With Rendering every 16.7 ms, the second frame gives 33.4 > 33.3, so
            // every other frame draws.
            if (_requestUpdate && frameTime > 33.3 && !IsDisposed)
            {
                Update();
                _lastRender = args.RenderingTime;
            }
        }

        public void Invalidate()
        {
            _requestUpdate = true;
        }
        #endregion

        private void InternalSizeChange()
        {
            InitImageDriverImage();
            InitializeSurface();
            Invalidate();
            OnBufferSizeChanged();
        }

        /// <summary>
        /// Called by a UserControl to update the driver segment with new size information
        /// or to create/recreate the scene when DirectX is reset.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <param name="doResize">whether to resize immediately or lazily</param>
        public virtual void OnSizeChanged(object sender, SizeChangedEventArgs e, bool doResize)
        {
            int width = (int)e.NewSize.Width;
            int height = (int)e.NewSize.Height;

            // Zero or negative sizes are ignored and the previous requested size is kept.
            if (width <= 0 || height <= 0)
                return;

            _requestedWidth = width;
            _requestedHeight = height;

            if (doResize)
            {
                // Only the first valid size is applied immediately, so FirstSize fires without
                // waiting; later sizes wait for the timer.
                if (HasValidSize)
                {
                    _requestSizeChange = true;
                    return;
                }

                DoSize();
            }
        }

        public virtual void OnSizeChanged(object sender, SizeChangedEventArgs e)
        {
            OnSizeChanged(sender, e, true);
        }

        public void RequestResize()
        {
            // Resizes before the surface exists are ignored.
            if (!SurfaceInitialized) return;
            _requestSizeChange = true;
        }

        #region Private Methdos
        private void InitializeSurface()
        {
            // If this is being called from outside the main UI thread
            // invoke a method on the main thread.
            if (Application.Current.Dispatcher.Thread != Thread.CurrentThread)
            {
                Application.Current.Dispatcher.Invoke(() =>
                {
                    InitializeSurface();
                }, DispatcherPriority.Send);
                return;
            }
            lock (_initSurfaceLock)
            {
                try
                {
                    if (CheckFrontBuffer) // if cannot render in the current state, then don't bother.
                    {
                        // Zero means the image driver was dropped by a device reset, front-buffer
                        // loss or ReleaseScene, so the whole driver segment is rebuilt.
                        if ((long)WindowID == 0L) // the front buffer image driver doesn't exist, so create one.
                        {
                            OnDeleteDriverSegment();
                            HCS.Delete_Segment(DriverSegment);
                            InitImageDriverImage();

                            OnInitDriverSegment();
                        }
                        // Detach the old surface before its device is released and replaced.
                        Lock();
                        SetBackBuffer(D3DResourceType.IDirect3DSurface9, IntPtr.Zero);
                        Unlock();

                        //
                        // get a new IDirect3DDevice9 by disposing and recreating the RHI of the segment
                        //
                        HCS.Open_Segment(DriverSegment);
                        // Release the previous device wrapper before GetDX9Surface overwrites the
                        // reference.
                        if (device != null)
                            Marshal.ReleaseComObject(device);
                        var surfaceBuffer = DX9IMCallback.GetDX9Surface(out device);
                        HCS.Close_Segment();

                        if (surfaceBuffer != IntPtr.Zero)
                        {
                            Lock();
                            try
                            {
                                // In a remote session, software fallback is enabled so D3DImage
                                // still accepts the surface.
                                SetBackBuffer(D3DResourceType.IDirect3DSurface9, surfaceBuffer, usingRemoteDesktop);
                                SurfaceInitialized = true;
                                NumInitFail = 0;
                            }
                            catch (ArgumentException)
                            {
                                NumInitFail++;
                                // Captured at the moment of failure, not when the retry runs.
                                var isSceneLost = Height <= 0d || Width <= 0d;
                                // Retry after 500 ms on a worker task, then back on the dispatcher
                                // at ApplicationIdle. Once more than two attempts in a row have
                                // failed while Width or Height is zero, the whole device is reset
                                // before retrying. The return skips Invalidate; the finally still
                                // unlocks.
                                new Task(() =>
                                {
                                    Thread.Sleep(500);
                                    this.Dispatcher.BeginInvoke(new Action(() =>
                                    {
                                        if (isSceneLost && NumInitFail > 2)
                                            HD3DImage_DeviceReset(null, null);
                                        InitializeSurface();
                                    }), DispatcherPriority.ApplicationIdle, null);
                                }).Start();
                                return;
                            }
                            finally
                            {
                                Unlock();
                            }
                        }
                    }
                    else
                        ReleaseScene();
                    Invalidate();
                }
                catch
                {
                    // yea, I know... catching all exceptions is bad... whatever.
                }
            }
        }


        private void InitImageDriverImage()
        {
            // Before any size has been requested (Init sets -1), the image is 800 x 800.
            int w = _requestedWidth < 0 ? 800 : _requestedWidth;
            int h = _requestedHeight < 0 ? 800 : _requestedHeight;
            // The new image is inserted and the driver pointed at its key before the old key is
            // deleted below.
            HCS.Open_Segment(IMAGE_DRIVER_SEGMENT);
            var imageKey = (HCS_KEY)HCS.Insert_Image(0, 0, 0, "rgb", w, h, null);
            HCS.Close_Segment();

            HCS.Open_Segment(DriverSegment);
            HCS.Set_Driver_Options($"isolated, gpu resident, debug = 0x0300000, use window id = 0x{imageKey.Value:x}");
            HCS.Close_Segment();
            //
            // cleanup old driver image
            //
            if ((long)WindowID != 0L)
                HCS.Delete_By_Key((long)WindowID);

            WindowID = imageKey;
        }

        private void ReleaseScene()
        {
            Lock();
            SetBackBuffer(D3DResourceType.IDirect3DSurface9, IntPtr.Zero);
            Unlock();

            SurfaceInitialized = false;

            if (device != null)
            {
                Marshal.ReleaseComObject(device);
                device = null;
            }

            HCS.Delete_Segment(DriverSegment);
            HCS.Delete_By_Key((long)WindowID);
            WindowID = (HCS_KEY)0L;
        }

        protected IDirect3DDevice9 device = null;
        private int NumInitFail;

        private void OnIsFrontBufferAvailableChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (CheckFrontBuffer) // if can render
            {
                InitializeSurface(); // to ensure the back buffer remains valid
                // Remove then add, so repeated availability changes leave exactly one Rendering
                // handler.
                System.Windows.Media.CompositionTarget.Rendering -= OnRendering;
                System.Windows.Media.CompositionTarget.Rendering += OnRendering;
            }
            else
            {
                // Stop drawing and drop the image driver. The zero WindowID makes the next
                // InitializeSurface rebuild it.
                System.Windows.Media.CompositionTarget.Rendering -= OnRendering;
                HCS.Delete_By_Key((long)WindowID);
                WindowID = (HCS_KEY)0L;
            }
        }

        private static class DX9IMCallback
        {
            /// <summary>
            /// Surface and device are only filled in while a display update draws the callback
            /// segment. If it is not drawn, this returns IntPtr.Zero and a null device.
            /// </summary>
            public static IntPtr GetDX9Surface(out IDirect3DDevice9 device)
            {
                HCS.Update_One_Display(".");
                var callback = new draw_segment_callback((HCS_KEY)HCS.Create_Segment("."));
                HCS.Update_One_Display(".");

                var result = callback.surface;

                if (callback.device == IntPtr.Zero) device = null;
                else device = Marshal.GetObjectForIUnknown(callback.device) as IDirect3DDevice9;

                callback.Dispose();
                HCS.Update_One_Display(".");

                return result;
            }

            class draw_segment_callback : Draw_Segment
            {
                public IntPtr surface;
                public IntPtr device;
                public draw_segment_callback(HCS_KEY key) : base((long)key, "draw_segment_callback") { }
                /// <summary>
                /// Runs inside HCS.Update_One_Display and captures the driver's surface and
                /// graphics context pointers.
                /// </summary>
                public override void draw_segment(HIC_Rendition nr, HIC_Segment_Info si)
                {
                    surface = (IntPtr)HICS.HIC_Driver_Get_Surface(nr, 0);
                    device = (IntPtr)HICS.HIC_Driver_Get_Graphics_Context(nr); // Returns IUnknown
                }
            }
        }
    }
    #endregion
}
