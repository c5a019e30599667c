/*
 * Hosts a 3D model, drawn through the HCS graphics calls, in a WPF control and turns user input
 * into camera changes. The constructor hands the model to hImage, wires mouse handlers on
 * renderImage and starts a DispatcherTimer. Device motion is added by DoMoveCamera and
 * DoRotateCamera into small slot arrays that timer_Tick drains at most once per rendered frame;
 * drag-zoom and held keys are handled directly. Render mode, camera, transparency, lighting and
 * selection are kept in properties so that HImage_ViewCreated can reapply them to each new view
 * after HImage_ViewDisposing has saved the camera. Further methods capture the view to bitmaps,
 * convert between camera frames and Euler angles, and export to files.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Media3D;
using System.Windows.Threading;
using HoopsControlLibrary;
using Bitmap = System.Drawing.Bitmap;
using ImageLockMode = System.Drawing.Imaging.ImageLockMode;
using PixelFormat = System.Drawing.Imaging.PixelFormat;
using Rectangle = System.Drawing.Rectangle;
using Size = System.Drawing.Size;

namespace ShadedModel
{
    // This class allows the user to rotate the model as well as
    // move it around in 3-space.
    public partial class ShadedModelView : UserControl, INotifyPropertyChanged
    {
        #region Pinvoke
        /// <summary>
        /// Returns the handle of the window that has the user's focus; IsActive compares it with
        /// each application window's handle to decide whether the application is in front.
        /// </summary>
        [DllImport("user32.dll")]
        static extern IntPtr GetForegroundWindow();
        #endregion

        #region Properties

        public static bool UseDX11 { get; set; }

        public HDB HoopsDB { get; set; }

        public HCustomBaseModel Model { get; private set; }
        public bool ShowDefaultCamera { get; set; }
        /// <summary>
        /// When true, SetOperator calls SetFixedView on each HOpAlvanorManipulate operator it
        /// installs.
        /// </summary>
        public bool IsViewFixed { get; protected set; }
        public string FilterAnnotation { get; set; }

        /// <summary>
        /// Read through hImage on every access; the overloads that take an HBaseView let
        /// HImage_ViewCreated configure the view from its event args instead.
        /// </summary>
        public HBaseView View => hImage.View;

        /// <summary>
        /// Starts at -1 in the constructor, so the first SetData call with any other value runs
        /// SetBrightness.
        /// </summary>
        public int Brightness { get; private set; }

        /// <summary>
        /// Also -1 at construction; HImage_ViewCreated passes it to SetBackground once the image
        /// has been initialized.
        /// </summary>
        public int BackgroundTypeIndex { get; private set; }
        public int OpacityAlgorithm { get; private set; }

        /// <summary>
        /// Last mode given to SetTransparencyMode; HImage_ViewCreated reapplies it to every newly
        /// created view.
        /// </summary>
        public TransparencyMode Transparency { get; private set; }


        /// <summary>
        /// Left-button mode, kept even when no manipulate operator is installed; read by the
        /// drag-zoom handlers and by SetOperator.
        /// </summary>
        public HOOPSLeftMouseMode LBMode { get; private set; }

        #endregion

        #region Events

        public event MouseEventHandler PreviewHOOPSMouseDown;
        public event MouseEventHandler PreviewHOOPSMouseUp;
        /// <summary>
        /// Receives the real key-down from renderImage_PreviewKeyDown with a multiplier of 1.0, and
        /// key-downs generated by timer_Tick, scaled by elapsed time, while an arrow or page key
        /// stays held.
        /// </summary>
        public event RotationKeyEventHandler PreviewHOOPSKeyDown;

        public event MouseMoveEventHandler MouseMoved;
        public event SelectionEventHandler UserSelectionChanged;

        /// <summary>
        /// Raised by OnCameraRotationChanged with angles in degrees, rounded to four decimals by
        /// UpdateRotationAngles.
        /// </summary>
        public event RotationEventHandler CameraRotationChanged;

        /// <summary>
        /// ViewClosing is raised before the camera is saved; ViewInitializing after every default
        /// setting has been applied, so subscribers can add their own setup on top.
        /// </summary>
        public event EventHandler<SimpleHImage.ViewEventArgs> ViewClosing;
        public event EventHandler<SimpleHImage.ViewEventArgs> ViewInitializing;
        #endregion

        #region Variables
        /// <summary>
        /// Selection set of the current view; created in HImage_ViewCreated, disposed and cleared
        /// in HImage_ViewDisposing.
        /// </summary>
        private HSelectionSet _viewSelect;
        /// <summary>
        /// Camera saved as a 4×3 array (see GetCameraData) when a view is disposed, and restored
        /// onto the next created view so the viewpoint survives.
        /// </summary>
        private float[,] _savedCameraData;
        private bool _ActiveCursorEnabled;
        private bool _ActiveCursorValid;
        #endregion

        #region Properties
        public bool IsDisposed { get; private set; }
        public bool ActiveCursorEnabled
        {
            get { return _ActiveCursorEnabled; }
            set
            {
                if (_ActiveCursorEnabled != value)
                {
                    _ActiveCursorEnabled = value;
                    // Notifications go through the application dispatcher so bound UI hears them
                    // on its own thread, even when the setter runs elsewhere. ActiveCursorValid is
                    // notified too because its getter depends on this flag.
                    Application.Current.Dispatcher.Invoke(new Action(() =>
                    {
                        NotifyPropertyChanged("ActiveCursorEnabled");
                        NotifyPropertyChanged("ActiveCursorValid");
                    }));
                }
            }
        }

        public bool ActiveCursorValid
        {
            // Valid only while the feature is enabled, so disabling it reads as false without
            // changing the stored flag.
            get { return _ActiveCursorValid && _ActiveCursorEnabled; }
            set
            {
                if (_ActiveCursorValid != value)
                {
                    _ActiveCursorValid = value;
                    Application.Current.Dispatcher.Invoke(new Action(() =>
                    {
                        NotifyPropertyChanged("ActiveCursorValid");
                    }));
                }
            }
        }

        public bool UseZYX { get; protected set; }

        /// <summary>
        /// Must be true, along with a valid image size, before SetDefaultCamera will zoom to
        /// extents.
        /// </summary>
        protected bool HasDrawnModel { get; set; }

        public bool IsDemoMode { get; private set; }
        public bool ShowErrors { get; set; }
        /// <summary>
        /// Always the inverse of ShowErrors; SetAnalysisData raises notifications for both so
        /// bindings switch between image and error text together.
        /// </summary>
        public bool ShowImage { get { return !ShowErrors; } }
        public string ErrorMessage { get; private set; }
        public Brush PlotBackground { get; set; }
        public Brush PlotForeground { get; set; }
        /// <summary>
        /// Colour code last applied by SetBackgroundColor; codes 2 to 5 map to grey shades and
        /// black, any other code to white.
        /// </summary>
        protected int PlotBackgroundColor { get; set; }
        /// <summary>
        /// 0.1 in demo mode and 1.0 otherwise, fixed in the constructor.
        /// </summary>
        public double BackgroundOpacity { get; private set; }
        public bool IsUsingDX11 { get; private set; }

        /// <summary>
        /// OnCameraRotationChanged also writes these values, so SetCameraRotation ignores a call
        /// that only repeats the angles just reported.
        /// </summary>
        protected double LastX = -1000; // to ensure that the first Set works properly
        protected double LastY = -1000;
        protected double LastZ = -1000;

        /// <summary>
        /// Copied into each HOpAlvanorManipulate when SetOperator installs it.
        /// </summary>
        public float WorldSize { get; protected set; }
        public int AntiAliasing { get; private set; }
        public bool UseLighting { get; private set; }
        /// <summary>
        /// Render mode saved from a disposed view and set on the next created view; starts as
        /// shaded with lines.
        /// </summary>
        private HRenderMode RenderMode { get; set; }
        public bool SelectionEnabled { get; private set; }

        public AlvanorEngine.OpSysMan OS { get; private set; }
        private SortedSet<string> HoopsErrors = new SortedSet<string>();
        #endregion

        #region Constructor
        /// <summary>
        /// Sets the defaults that the public constructor and HImage_ViewCreated read: lighting on,
        /// z-sort transparency, axis on, shaded-with-lines rendering and selection off. The public
        /// constructor chains here, so they exist before hImage.Init is called.
        /// </summary>
        protected ShadedModelView(AlvanorEngine.OpSysMan os)
        {
            OS = os;
            InitializeComponent();
            UseLighting = true;
            Transparency = TransparencyMode.ZSort;
            AxisType = AxisMode.AxisOn;
            RenderMode = HRenderMode.HRenderShadedWithLines;
            SelectionEnabled = false;
            // force builds the brushes regardless of the stored code, so PlotBackground and
            // PlotForeground have values before any binding reads them.
            SetBackgroundColor(1, true);
            hImage.FirstSize += hImage_FirstSize;

            //Rectangle Layer for drag zoom
            AnnotationLayer.Content = new VisualHostControl();
            // Turns off warning and error reporting for the graphics system as a whole.
            HCS.Define_System_Options("no warnings, no errors");

            IsDemoMode = OS.GD.DemoMode;
            BackgroundOpacity = (IsDemoMode ? 0.1 : 1.0);

            Brightness = -1;
            BackgroundTypeIndex = -1;
            // Each row is one input slot: columns 0 to 2 hold summed X, Y and Z samples and column
            // 3 counts the samples; timer_Tick cycles through the NumDataSets rows.
            TranslateData = new double[NumDataSets, 4];
            RotateData = new double[NumDataSets, 4];
            ShowDefaultCamera = true;
        }


        #region Constructor II
        public ShadedModelView(AlvanorEngine.OpSysMan os, HDB newHdb, HCustomBaseModel model, int antiAliasLevel)
            : this(os)
        {
            IsUsingDX11 = hImage.IsUsingDX11;
            // Updates stay suspended while handlers, the timer and the isometric camera are set
            // up; ResumeUpdates(true) at the end forces one redraw with everything in place.
            hImage.SuspendUpdates();

            // The control is its own DataContext, so XAML bindings to properties such as
            // ShowErrors and PlotBackground resolve here.
            DataContext = this;

            this.HoopsDB = newHdb;
            this.Model = model;
            this.AntiAliasing = antiAliasLevel;
            // ViewCreated and ViewDisposing are subscribed before Init, so any view that Init
            // creates is already covered.
            hImage.ViewCreated += HImage_ViewCreated;
            hImage.ViewDisposing += HImage_ViewDisposing;
            hImage.Init(Model);
            hImage.BufferSizeChanged += hImage_BufferSizeChanged;

            renderImage.PreviewMouseDown += OnPreviewMouseDown;
            renderImage.PreviewMouseUp += OnPreviewMouseUp;
            renderImage.PreviewMouseWheel += OnPreviewMouseWheel;

            renderImage.PreviewMouseMove += renderImage_PreviewMouseMove;

            // Mouse moves reach hImage through this throttled wrapper, while
            // renderImage_PreviewMouseMove sees every raw move for the drag-zoom rectangle.
            mMouseMove = new ThrottledMouseMoveEvent(renderImage);
            mMouseMove.ThrottledMouseMove += throttledEvent_ThrottledMouseMove;

            renderImage.SizeChanged += renderImage_SizeChanged;

            // Create and set up the timer.
            var timer = new System.Windows.Threading.DispatcherTimer();
            // The timer fires about every 10 ms, but timer_Tick skips ticks until WPF has rendered
            // a frame after the last processed one, so the effective rate follows the frame rate.
            timer.Interval = TimeSpan.FromMilliseconds(InputTimeMS);
            timer.Tick += timer_Tick;
            InputTimer = timer;

            // Iso view is set while updates are suspended; SetIsometricViewPlane leaves the camera
            // alone if the scene has no finite extent yet.
            ChangeViewPlane(ViewMode.HViewIso);

            // Seeds the elapsed-time measurement for the first processed tick.
            LastSMInput = DateTime.Now;
            timer.IsEnabled = true;
            // Model changes trigger Refresh, which redraws on the dispatcher thread.
            model.ModelChanged += model_ModelChanged;
            hImage.ResumeUpdates(true);
        }

        private void HImage_ViewDisposing(object sender, SimpleHImage.ViewEventArgs e)
        {
            try
            {
                // Subscribers see the view before its selection set is removed. The camera and
                // render mode are saved for HImage_ViewCreated to restore on the next view, and
                // every failure is swallowed so disposal carries on.
                ViewClosing?.Invoke(this, e);

                //Save camera position
                _savedCameraData = GetCameraData(e.View);

                RenderMode = e.View.GetRenderMode();
                e.View.SetSelection(null);
                _viewSelect.Dispose();
                _viewSelect = null;
            }
            catch { }
        }

        private void HImage_ViewCreated(object sender, SimpleHImage.ViewEventArgs e)
        {
            try
            {
                 // Configures a fresh view in a fixed order: selection set, axis, shadows,
                 // anti-aliasing and view-segment options, transparency, cutting planes and
                 // projection. Stored user settings are reapplied only once IsImageInitialized is
                 // true, and the saved camera is restored last before subscribers are notified.
                 _viewSelect = new HSelectionSet(e.View);
                _viewSelect.SetAllowDisplacement(true);
                e.View.SetSelection(_viewSelect);
                _viewSelect.Init();
                HCS.Open_Segment_By_Key(_viewSelect.GetSelectionSegment());
                // Locks face displacement at zero within the selection segment.
                HCS.Set_Rendering_Options("attribute lock = (face displacement = 0)");
                HCS.Close_Segment();

                e.View.AdjustAxisWindow();
                // This sets the coordinate system handedness of the view to right-handed
                e.View.SetHandedness(HandednessMode.HandednessRight);

                SetAxisMode(AxisType, e.View);

                // Setup for shadow blurring
                e.View.SetShadowBlurring(20);
                e.View.SetShadowRegenerationMode(true);

                // Maps the AntiAliasing level to a sample count: 1 gives anti-alias = 2, 2 gives
                // anti-alias = 4, and 0, negative or larger values turn anti-aliasing off.
                var antiAlias = AntiAliasing;
                switch (antiAlias)
                {
                    case 1:
                        antiAlias = 2;
                        break;
                    case 2:
                        antiAlias = 4;
                        break;
                    default:
                        antiAlias = 0;
                        break;
                }

                HCS.Open_Segment_By_Key(e.View.GetViewKey());
                if (antiAlias == 0)
                {
                    HCS.Set_Driver_Options("no anti-alias");
                }
                else
                {
                    HCS.Set_Driver_Options($"anti-alias = {antiAlias}");
                }
                // These options go on the view segment itself, so they apply to everything drawn
                // in the view.
                HCS.Set_Rendering_Options("depth range=(0.0, 1.0)");
                HCS.Set_Visibility("edges=(off, hard, interior silhouettes)");
                HCS.Set_Rendering_Options("cut geometry options=(tolerance=0)"); // set tolerance to zero in the view segment, which gives us perfectly flat planes

                HCS.Close_Segment();

                // Uses the overload that takes the view from the event args rather than
                // hImage.View.
                SetTransparencyMode(Transparency, e.View);

                //Setup Cutting Planes
                e.View.SetCPGeomVisibility(true, false);
                e.View.SetCuttingPlaneRegenerationMode(true);
                e.View.SetCutGeometryVisibility(HCutGeometryVisibility.HCutGeometryVisibilityNone);

                // Cutting planes get a depth range of 0.95 to 1.0 while the view uses 0.0 to 1.0.
                // Three child segments are made: YZ rotated 90 degrees about Z, XY rotated 90
                // degrees about X, and XZ unrotated.
                HCS.Open_Segment_By_Key(e.View.GetCuttingPlanesKey());
                HCS.Set_Rendering_Options("depth range=(0.95, 1.0)");
                HCS.Open_Segment("YZ");
                HCS.Rotate_Object(0, 0, 90);
                HCS.Close_Segment();
                HCS.Open_Segment("XY");
                HCS.Rotate_Object(90, 0, 0);
                HCS.Close_Segment();
                HCS.Open_Segment("XZ");
                HCS.Close_Segment();
                HCS.Close_Segment();

                e.View.SetProjMode(ProjMode.ProjOrthographic);

                // False for the first view, whose settings come from the constructor defaults;
                // true for later views, which get the stored background, lighting, selection and
                // render mode back.
                if (IsImageInitialized)
                {
                    SetBackground(this.BackgroundTypeIndex, e.View);

                    SetLighting(UseLighting, e.View);

                    EnableSelection(SelectionEnabled, e.View);

                    //Render mode
                    e.View.SetRenderMode(RenderMode);
                }

                // Only set after an earlier view was disposed; SetCameraData also clears
                // ShowDefaultCamera, so SetDefaultCamera will not zoom over the restored camera.
                if (_savedCameraData != null)
                {
                    this.SetCameraData(_savedCameraData, e.View);//sets to last viewed position
                }


                ViewInitializing?.Invoke(this, e);
            }
            catch { }
            // Set even when configuration threw, so later views always take the reapply branch.
            IsImageInitialized = true;
        }

        protected void ClearErrors()
        {
            ErrorMessage = null;
            ShowErrors = false;
        }

        protected void SetError(string message)
        {
            // A null or empty message clears the error state instead of showing an empty message.
            if (string.IsNullOrEmpty(message))
                ClearErrors();
            else
            {
                ErrorMessage = message;
                ShowErrors = true;
            }
        }

        /// <summary>
        /// Codes 2 to 5 give light grey, dark grey, grey and black; 1 and every other code give
        /// white.
        /// </summary>
        private static Color GetBackgroundColor(int backgroundColorCode)
        {
            switch (backgroundColorCode)
            {
                case 2: return Colors.LightGray;
                case 3: return Colors.DarkGray;
                case 4: return Colors.Gray;
                case 5: return Colors.Black;
            }
            return Colors.White;
        }

        public void SetAnalysisData(string errorMessage, int background)
        {
            // Runs on the application dispatcher so the error state, its notifications and the
            // background change happen on the UI thread together.
            Application.Current.Dispatcher.Invoke(new Action(() =>
            {
                SetError(errorMessage);
                NotifyPropertyChanged("ErrorMessage");
                NotifyPropertyChanged("ShowErrors");
                NotifyPropertyChanged("ShowImage");
                SetBackgroundColor(background);
            }));
        }

        protected void SetBackgroundColor(int color, bool force = false)
        {
            // Works only when the code changes or force is set.
            if (force || color != PlotBackgroundColor)
            {
                try
                {
                    var cb = GetBackgroundColor(color);
                    // The foreground contrasts with the background: codes up to 3 get black (code
                    // 5) and higher codes white (code 1), so code 2 draws black on light grey and
                    // code 5 white on black.
                    var cf = GetBackgroundColor((color <= 3) ? 5 : 1);
                    Application.Current.Dispatcher.Invoke(new Action(() =>
                    {
                        var bb = new SolidColorBrush(cb);
                        // Frozen brushes are read-only and can be used from any thread.
                        bb.Freeze();

                        var bf = new SolidColorBrush(cf);
                        bf.Freeze();

                        // update data
                        PlotBackgroundColor = color;
                        PlotForeground = bf;
                        PlotBackground = bb;

                        NotifyPropertyChanged("PlotForeground");
                        NotifyPropertyChanged("PlotBackground");
                    }));
                }
                catch { /* do nothing */ }
            }
        }
        #endregion
        #endregion

        #region EventHandlers

        private void hImage_BufferSizeChanged(object sender, EventArgs e)
        {
            // Keeps the scale bar in step with the new buffer size.
            UpdateScaleBar();
        }

        private void hImage_FirstSize(object sender, EventArgs e)
        {
            // The first valid size is one of the conditions SetDefaultCamera waits for;
            // UserControl_Loaded_1 makes the same attempt once.
            SetDefaultCamera();
        }
        #endregion

        /// <summary>
        /// Sets the transparency mode for OUR view. 
        /// </summary>
        /// <param name="mode"></param>
        /// <param name="update">True to update view. False to wait for refresh.</param>
        public void SetTransparencyMode(TransparencyMode mode, bool update = true)
        {
            // Changes only hImage.View; the update flag lets callers set several options before
            // one forced redraw.
            SetTransparencyMode(mode, hImage.View);
            if (update)
            {
                Update();
            }
        }

        /// <summary>
        /// Sets the transparency mode for the parameterized view, rather than "OUR" view
        /// </summary>
        /// <param name="mode"></param>
        /// <param name="view">The view to affect</param>
        public void SetTransparencyMode(TransparencyMode mode, HBaseView view)
        {
            // Stores mode even though only this view is changed, so it is reapplied to later
            // views. NotSet matches no case and leaves the view's existing transparency options as
            // they are.
            Transparency = mode;
            HCS.Open_Segment_By_Key(view.GetViewKey());
            switch (mode)
            {
                case TransparencyMode.ScreenDoor:
                    HCS.Set_Rendering_Options("transparency options=(style=screen door,hsra=none)");
                    break;
                case TransparencyMode.DepthPeeling:
                    HCS.Set_Rendering_Options("transparency options=(style=blended,hsra=depth peeling)");
                    break;
                case TransparencyMode.Painters:
                    HCS.Set_Rendering_Options("transparency options=(style=blended,hsra=painters)");
                    break;
                case TransparencyMode.ZSort:
                    HCS.Set_Rendering_Options("transparency options=(style=blended,hsra=z-sort)");
                    break;
                case TransparencyMode.None:
                    HCS.Set_Rendering_Options("transparency options=(style=off,hsra=none)");
                    break;
            }
            HCS.Close_Segment();
        }

        public void SetMouseMode(HOOPSLeftMouseMode mode, bool doUpdate = true)
        {
            // Drawing and picking modes get a crosshair; every other mode gets null, so the cursor
            // falls back to the inherited one.
            Cursor cursor;
            switch (mode)
            {
                case HOOPSLeftMouseMode.Zoom:
                case HOOPSLeftMouseMode.SelectionPoint:
                case HOOPSLeftMouseMode.SelectionArea:
                case HOOPSLeftMouseMode.SelectionLasso:
                case HOOPSLeftMouseMode.Measurement:
                    cursor = Cursors.Cross;
                    break;
                default:
                    cursor = null;
                    break;
            }

            // LBMode is stored even when no HOpAlvanorManipulate is active. SetOperator applies it
            // to the next such operator.
            LBMode = mode;
            // A manipulate operator takes the mode at once, and the optional Update repaints so
            // the change shows immediately.
            if (hImage.HOperator is HOpAlvanorManipulate op)
            {
                op.SetLBMode(mode);
                if (doUpdate)
                    Update();
            }
            Cursor = cursor;
        }

        /// <summary>
        /// Value is tranmission (0-1)
        /// </summary>
        /// <param name="trans"></param>
        public static void SetTransmission(double trans)
        {
            // Applies to whichever segment is currently open, so callers open the target segment
            // first. Invariant formatting keeps a point as decimal separator: 0.35 gives r=0.35
            // g=0.35 b=0.35 in every culture.
            HCS.Set_Color(FormattableString.Invariant($"faces = (transmission = (r={trans} g={trans} b={trans}))"));
        }

        #region Mouse Functions
        /// <summary>
        /// Created in the public constructor and detached in Dispose.
        /// </summary>
        private ThrottledMouseMoveEvent mMouseMove;

        void throttledEvent_ThrottledMouseMove(object s, MouseEventArgs a)
        {
            // Position is taken relative to renderImage so hImage and MouseMoved subscribers get
            // image coordinates.
            Point p = a.GetPosition(renderImage);
            hImage.OnMouseMove(s, a, p);
            OnMouseMoved(p);
        }
        #endregion

        #region Step 2: Camera
        private const double InputTimeMS = 10.0; // Each tick of timer is approximately 10 milli-seconds.
        private const double SMSens = 0.4; // spacemouse sensitivity - range is from 0 (min) to 1. (max).
        private const double k3dmouseAngularVelocity = 0.0000032;
        /// <summary>
        /// timer_Tick keeps a rotation alive this long after the last device sample; with 10 ms
        /// ticks that is about five ticks before the injected mouse-up.
        /// </summary>
        private const double RotationDelayMS = 50.0; // time in ms to wait for next input before ending the rotation
        /// <summary>
        /// R2D and ToRad convert between radians and degrees.
        /// </summary>
        private const double R2D = 180.0 / Math.PI;
        private const double ToRad = Math.PI / 180.0;
        private const double k3dmouseAVD = 0.00018334649444186343;
        private const double KBRotMult = 0.05500394833255903;

        //implements a timer used to collect multiple device input values and process them all at once.
        private double RotationTimeMS; //time since last press or release
        /// <summary>
        /// True between the injected mouse-down and mouse-up that bracket one burst of device
        /// motion.
        /// </summary>
        private bool IsRotating; //currently flagged that we're rotating or not
        /// <summary>
        /// DataSet is the row the Do* methods write into; timer_Tick reads that row and moves
        /// DataSet on before more samples arrive, so a row is drained and zeroed before it comes
        /// round again.
        /// </summary>
        double[,] TranslateData;
        double[,] RotateData;
        int DataSet;
        const int NumDataSets = 3;

        /// <summary>
        /// Stopped and detached in Dispose.
        /// </summary>
        private DispatcherTimer InputTimer;
        /// <summary>
        /// Order matches InputState slots 0 to 7 set by renderImage_PreviewKeyDown.
        /// </summary>
        private static Key[] InputKeys = new Key[] {
            Key.Left, //0
            Key.Up, //1
            Key.Right, //2
            Key.Down, //3
            Key.PageDown, //4
            Key.PageUp, //5
            Key.Home, //6
            Key.End, //7
        };

        /// <summary>
        /// Slots 0 to 7 follow InputKeys; 8, 9 and 10 record Shift, Ctrl and Alt. Set on key down
        /// and cleared by timer_Tick once the key is no longer held.
        /// </summary>
        private bool[] InputState = new bool[8 + 3];
        private DateTime LastSMInput;
        /// <summary>
        /// True from a processed tick until the next WPF frame is rendered; timer_Tick returns at
        /// once while it is set.
        /// </summary>
        private bool _awaitingRender;

        /// <summary>
        /// The extra parameter scales the key's effect: 1.0 for a real key press, elapsed
        /// milliseconds times KBRotMult for repeats generated by timer_Tick.
        /// </summary>
        public delegate void RotationKeyEventHandler(object sender, KeyEventArgs e, double mult);

        /// <summary>
        /// False until the first view has been configured; see HImage_ViewCreated.
        /// </summary>
        protected bool IsImageInitialized;

        //This is the function which will be repeatedly called to move things around.
        private void timer_Tick(object sender, EventArgs e)
        {
            // Watches for when the view is actually updated; 
            // we don't want to start sending events again until the rendering is completed.

            if (_awaitingRender)
            {
                return;
            }
            // Subscribes for exactly one rendered frame; CompositionTarget_Rendering removes
            // itself and clears the flag, so at most one tick is processed per frame.
            CompositionTarget.Rendering += CompositionTarget_Rendering;
            _awaitingRender = true;

            DateTime now = DateTime.Now;
            // Real time since the last processed tick, used to scale motion so speed does not
            // depend on how many ticks get through.
            double elapsedMS = (now - LastSMInput).TotalMilliseconds;
            LastSMInput = now;

            bool isRot = this.IsRotating;
            double rotMS = this.RotationTimeMS;

            // The slot read this tick is the one the Do* methods have filled until now; DataSet
            // moves on first so new samples land in the next slot, cycling 0, 1, 2, 0.
            int dataSet = DataSet;
            int nextDataSet = dataSet + 1;
            if (nextDataSet == NumDataSets)
                nextDataSet = 0;
            DataSet = nextDataSet;

            double[,] translateData = TranslateData;
            double[,] rotateData = RotateData;

            // Any counted sample in this slot, even one dampened to zero, counts as activity.
            bool newRot = (translateData[dataSet, 3] > 0 || rotateData[dataSet, 3] > 0);

            // Without new samples the rotation continues until RotationTimeMS runs out. Example:
            // after the last sample rotMS is 50; ticks 12, 15 and 25 ms apart take it to 38, 23
            // and 0, and the following tick reports no rotation.
            if (newRot == false)
            {
                if (rotMS <= 0) newRot = false;
                else
                {
                    newRot = true;
                    rotMS -= elapsedMS;
                    if (rotMS <= 0) rotMS = 0;
                }
            }
            else
            {
                rotMS = RotationDelayMS;
            }

            // Starting motion injects a mouse-down into hImage and ending it injects a mouse-up,
            // so a burst of device input acts as one drag.
            if (newRot && isRot == false)
            {
                hImage.InjectMouseDown();
            }
            else if ((isRot == true) && (newRot == false))
            {
                hImage.InjectMouseUp();
            }

            this.RotationTimeMS = rotMS;
            this.IsRotating = newRot;

            bool LocalDataFlag;

            // mul is elapsed time over sample count, turning the summed samples into their average
            // times the elapsed milliseconds: two samples summing to 30 over 20 ms give 10 × 30 =
            // 300. With no samples the sums are zero and the move is skipped.
            if (translateData != null)
            {
                //Move the camera in any dimension you wish here
                double mul = elapsedMS / translateData[dataSet, 3];
                LocalDataFlag = translateData[dataSet, 0] != 0 ||
                                    translateData[dataSet, 1] != 0 ||
                                    translateData[dataSet, 2] != 0;
                if (LocalDataFlag)
                    MoveCamera(mul * translateData[dataSet, 0], mul * translateData[dataSet, 1], mul * translateData[dataSet, 2], elapsedMS);

                // The slot is zeroed after use so it starts empty when DataSet comes back to it.
                translateData[dataSet, 0] = 0;
                translateData[dataSet, 1] = 0;
                translateData[dataSet, 2] = 0;
                translateData[dataSet, 3] = 0;
            }

            if (rotateData != null)
            {
                //Rotate the camera in any dimension you wish here
                double mul = elapsedMS / rotateData[dataSet, 3];
                LocalDataFlag = rotateData[dataSet, 0] != 0 ||
                                    rotateData[dataSet, 1] != 0 ||
                                    rotateData[dataSet, 2] != 0;
                if (LocalDataFlag)
                {
                    // Rotation refreshes the reported angles; translation leaves them unchanged.
                    YawPitchRoll((mul * rotateData[dataSet, 0]), (mul * rotateData[dataSet, 1]), (mul * rotateData[dataSet, 2]), elapsedMS);
                    UpdateRotationAngles();
                }
                rotateData[dataSet, 0] = 0;
                rotateData[dataSet, 1] = 0;
                rotateData[dataSet, 2] = 0;
                rotateData[dataSet, 3] = 0;
            }

            // Key repeats are only generated while some handler is attached to
            // PreviewHOOPSKeyDown.
            var h = PreviewHOOPSKeyDown;
            if (h != null)
            {
                // Modifier flags are read before the loop, as they stood when the keys were
                // pressed.
                bool x = InputState[8];
                bool y = InputState[9];
                bool z = InputState[10];

                PresentationSource source = null;

                //do keyboard; make sure the key is still being pressed, since keyup updates can be missed.
                for (int i = 0; i < 8; i++)
                {
                    if (InputState[i])
                    {
                        var key = InputKeys[i];

                        switch (key)
                        {
                            // End with Ctrl held resets the zoom; otherwise End zooms out and Home
                            // zooms in by elapsed time over 10 ms, so 20 ms since the last tick
                            // passes a step of 2.
                            case Key.End:
                                {
                                    if (y)
                                    {
                                        this.ZoomReset();
                                    }
                                    else
                                    {
                                        hImage.ZoomOut(null, elapsedMS / InputTimeMS);
                                    }
                                }
                                break;
                            case Key.Home:
                                {
                                    hImage.ZoomIn(null, elapsedMS / InputTimeMS);
                                }
                                break;
                            default:
                                {
                                    // Arrow and page keys are replayed to PreviewHOOPSKeyDown as
                                    // synthetic key-down events. The presentation source is looked
                                    // up once per tick, and if the control has none nothing is
                                    // sent.
                                    if (source == null)
                                        source = PresentationSource.FromVisual(this);

                                    if (source != null)
                                    {
                                        KeyEventArgs e2 = new KeyEventArgs(Keyboard.PrimaryDevice, source, 0, key);
                                        e2.RoutedEvent = Keyboard.PreviewKeyDownEvent;
                                        h(sender, e2, elapsedMS * KBRotMult);
                                    }
                                }
                                break;
                        }
                        // The slot stays set only while the key is physically down, so a held key
                        // repeats on every processed tick.
                        InputState[i] = Keyboard.IsKeyDown(key);
                    }
                }

                // Modifier flags are cleared once the modifier is released; Alt is checked through
                // IsAltDown, which looks at the left Alt key.
                if (x == true && IsShiftDown() == false)
                {
                    InputState[8] = false;
                }
                if (y == true && IsCtrlDown() == false)
                {
                    InputState[9] = false;
                }
                if (z == true && IsAltDown() == false)
                {
                    InputState[10] = false;
                }
            }
        }

        private void CompositionTarget_Rendering(object sender, EventArgs e)
        {
            // runs after the next frame that is rendered, then unsubscribes.
            CompositionTarget.Rendering -= CompositionTarget_Rendering;
            _awaitingRender = false;
        }

        /// <summary>
        /// Zooms one step around the optional point; timer_Tick passes a time-scaled step instead.
        /// </summary>
        public void ZoomIn(Point? pZoom = null)
        {
            hImage.ZoomIn(pZoom, 1.0);
        }

        public void ZoomOut(Point? pZoom = null)
        {
            hImage.ZoomOut(pZoom, 1.0);
        }

        public void ZoomReset()
        {
            hImage.ZoomReset();
        }

        private static bool IsShiftDown()
        {
            return (Keyboard.IsKeyDown(Key.LeftShift) || Keyboard.IsKeyDown(Key.RightShift));
        }
        private static bool IsCtrlDown()
        {
            return (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl));
        }
        private static bool IsAltDown()
        {
            return (Keyboard.IsKeyDown(Key.LeftAlt));
        }

        /// <summary>
        /// Dead zone: samples within ±10 (InputTimeMS) become 0, and larger ones are moved toward
        /// zero by 10 and multiplied by the constant. Example: 15 gives the constant times 5, and
        /// -8 gives 0.
        /// </summary>
        private double Dampen(double X)
        {
            // Ignore small values around zero and scale the rest.
            if (X < -InputTimeMS)
            {
                return 1.0294117647058822 * (X + InputTimeMS);
            }
            else if (X > InputTimeMS)
            {
                return 1.0294117647058822 * (X - InputTimeMS);
            }
            else
                return 0;
        }

        /// <summary>
        /// Adds one dampened sample to the current translation slot. The count goes up even when
        /// the sample dampens to zero, so small jitter keeps motion alive in timer_Tick and lowers
        /// the average.
        /// </summary>
        public void DoMoveCamera(double X, double Y, double Z)
        {
            X = Dampen(X);
            Y = Dampen(Y);
            Z = Dampen(Z);

            int DataSet = this.DataSet;
            var TranslateData = this.TranslateData;
            if ((X != 0) || (Y != 0) || (Z != 0))
            {
                TranslateData[DataSet, 0] += X;
                TranslateData[DataSet, 1] += Y;
                TranslateData[DataSet, 2] += Z;
            }
            TranslateData[DataSet, 3] += 1;
        }

        /// <summary>
        /// Same accumulation as DoMoveCamera, for the rotation slot.
        /// </summary>
        public void DoRotateCamera(double X, double Y, double Z)
        {
            X = Dampen(X);
            Y = Dampen(Y);
            Z = Dampen(Z);

            int DataSet = this.DataSet;
            var RotateData = this.RotateData;
            if ((X != 0) || (Y != 0) || (Z != 0))
            {
                RotateData[DataSet, 0] += X;
                RotateData[DataSet, 1] += Y;
                RotateData[DataSet, 2] += Z;
            }
            RotateData[DataSet, 3] += 1;
        }

        private void renderImage_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Arrow, page, Home and End keys only mark their InputState slot and are handled here;
            // timer_Tick performs their action. Other keys go to PreviewHOOPSKeyDown and then, if
            // still unhandled, to hImage.
            switch (e.Key)
            {
                case Key.Left:
                    InputState[0] = true; e.Handled = true; break;
                case Key.Up:
                    InputState[1] = true; e.Handled = true; break;
                case Key.Right:
                    InputState[2] = true; e.Handled = true; break;
                case Key.Down:
                    InputState[3] = true; e.Handled = true; break;
                case Key.PageDown:
                    InputState[4] = true; e.Handled = true; break;
                case Key.PageUp:
                    InputState[5] = true; e.Handled = true; break;
                case Key.Home:
                    InputState[6] = true; e.Handled = true; break;
                case Key.End:
                    InputState[7] = true; e.Handled = true; break;
            }

            // Modifier flags are set on every key down, including a modifier pressed on its own.
            if (IsShiftDown())
            {
                InputState[8] = true;
            }
            if (IsCtrlDown())
            {
                InputState[9] = true;
            }
            if (IsAltDown())
            {
                InputState[10] = true;
            }

            if (!e.Handled)
            {
                PreviewHOOPSKeyDown?.Invoke(sender, e, 1.0);
                if (!e.Handled)
                {
                    hImage.OnKeyDown(sender, e, this);
                }
            }
        }

        private void renderImage_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Clicking the image gives it keyboard focus so it can receive key input.
            GetKeyboardFocus();
        }

        public void GetKeyboardFocus()
        {
            if (renderImage.IsVisible)
            {
                Keyboard.Focus(renderImage);
            }
            else //Not visible yet. Wait until we appear and then try to re-establish focus.
            {
                renderImage.IsVisibleChanged -= renderImage_IsVisibleChanged;//in case we got called twice before the control was visible
                renderImage.IsVisibleChanged += renderImage_IsVisibleChanged;
            }
        }
        private void renderImage_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Runs once: the handler removes itself after focusing.
            Keyboard.Focus(renderImage);
            renderImage.IsVisibleChanged -= renderImage_IsVisibleChanged;
        }
        #endregion

        #region Screen Capture
        public Bitmap ScreenCapture(bool rgb = true)
        {
            // Actual size is rounded to whole pixels; when it differs from the live image size,
            // ScreenCapture renders an offscreen copy instead.
            var w = (int)Math.Round(this.ActualWidth);
            var h = (int)Math.Round(this.ActualHeight);

            return ScreenCapture(w, h, rgb);
        }

        //from https://stackoverflow.com/questions/5708355/copy-bits-from-bmp-to-byte-array
        public static byte[] GetImageData(Bitmap bmp)
        {
            // Returns the pixels as 32-bit values with each pixel's bytes reordered from the
            // in-memory B,G,R,A order of Format32bppArgb to A,R,G,B, with no row padding in the
            // result. LockBits converts other formats to 32-bit first.
            System.Drawing.Imaging.BitmapData bmd = bmp.LockBits(new Rectangle(0, 0, bmp.Width, bmp.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            byte[] pixels = new byte[bmd.Height * bmd.Stride];
            Marshal.Copy(bmd.Scan0, pixels, 0, pixels.Length);
            bmp.UnlockBits(bmd);

            // With four bytes per pixel the stride is already a multiple of four, so padding is 0 for
            // this format.
            int remainder = bmd.Stride % 4;
            int padding = (remainder == 0 ? 0 : 4 - remainder);

            byte[] img = new byte[bmp.Height * bmp.Width * 4];
            int srcIndex = 0, dstIndex = 0;
            for (int rowi = 0; rowi < bmd.Height; rowi++)
            {
                for (int coli = 0; coli < bmd.Width; coli++)
                {
                    img[dstIndex++] = pixels[srcIndex + 3];
                    img[dstIndex++] = pixels[srcIndex + 2];
                    img[dstIndex++] = pixels[srcIndex + 1];
                    img[dstIndex++] = pixels[srcIndex + 0];

                    srcIndex += 4;
                }
                srcIndex += padding;
            }
            return img;
        }

        /// <summary>
        /// Gets the image driver used to capture screen contents.
        /// </summary>
        /// <param name="prefer_type">the preffered window driver type; 
        /// e.g. directx12. To prefer none, pass null or pass "none". 
        /// to prefer any non-image window, pass "any".</param>
        /// <returns></returns>
        public static string HBestImageDriver(string prefer_type)
        {
            // Builds a segment path under /driver/image with a unique id, so each snapshot gets
            // its own image driver segment, which MakeViewSnapshot deletes when done.
            return string.Format("/driver/image/image {0}", HDB.GetUniqueID());
        }

        public void MakeViewSnapshot(HBaseView view, HCS_KEY imageKey, Rect? r = null)
        {
            // Renders the view into the image at imageKey through a temporary image driver.
            // Transparency options, and hidden-line options for the four line-based render modes,
            // are copied from the view so the snapshot is drawn like the screen. With r set, only
            // that pixel rectangle of the view is rendered to fill the image.
            StringBuilder opt_str = new StringBuilder();
            HCS.Open_Segment_By_Key(view.GetViewKey());
            StringBuilder transparencyOptions = new StringBuilder(4096);
            HCS.PShow_One_Net_Rendering_Opti(0,
                                HCS_KEY.GetKeyPath(),
                                "transparency options", transparencyOptions);

            // Option text read back from the view segment is wrapped into one option string for
            // the driver segment.
            opt_str.Append(string.Format("transparency options = ({0})", transparencyOptions));

            var mode = view.GetRenderMode();
            if (mode == HRenderMode.HRenderHiddenLine ||
                mode == HRenderMode.HRenderHiddenLineFast ||
                mode == HRenderMode.HRenderWireframeWithSilhouette ||
                mode == HRenderMode.HRenderWireframe)
            {
                StringBuilder hiddenLineOptions = new StringBuilder(4096);
                HCS.PShow_One_Net_Rendering_Opti(0,
                            HCS_KEY.GetKeyPath(),
                            "hidden line removal options", hiddenLineOptions);

                opt_str.Append(string.Format(", hsra = hidden line, hidden line removal options = ({0})", hiddenLineOptions));
            }

            HCS.Close_Segment();

            String iDriver = HBestImageDriver(view.GetDriverType());

            //note: we are no longer allowed to set windopen false because it disables active cursors
            HCS.Open_Segment(iDriver);
            HCS.Set_Window_Frame("off");
            HCS.Set_Rendering_Options(opt_str.ToString());
            // The driver draws into the image at imageKey, and the full subscreen of -1 to 1 makes
            // the rendering fill that image.
            HCS.Set_Driver_Options($"isolated,no gamma correction,use window id = (image key = {imageKey}),subscreen = (-1, 1, -1, 1)");

            StringBuilder windowMaterial = new StringBuilder(512);
            StringBuilder windowPattern = new StringBuilder(128);
            // The view's window colour and pattern are copied so the snapshot background matches
            // the screen.
            view.GetWindowMaterial(windowMaterial, windowPattern);

            HCS.Set_Color(windowMaterial.ToString());
            HCS.Set_Window_Pattern(windowPattern.ToString());
            if (r.HasValue == false)
            {
                HCS.Include_Segment_By_Key(view.GetViewKey()); //order is important... init before calling udpate display
                HCS.Update_One_Display(".");
            }
            else
            {
                // xs and ys pair the pixel ranges with -1 to 1, y reversed, giving the rectangle's
                // edges hxl to hyt; tx and ty pair those edges back with -1 to 1, and evaluating
                // them at -1 and 1 gives vxl to vyt, the scene window set below.
                double subLeft = r.Value.Left;
                double subRight = subLeft + r.Value.Width;
                double subTop = r.Value.Top;
                double subBottom = subTop + r.Value.Height;

                double[] xs = HAlvanorBaseModel.AnnotationTransform.ComputeTransform(0, -1, ActualWidth, 1);
                double[] ys = HAlvanorBaseModel.AnnotationTransform.ComputeTransform(0, 1, ActualHeight, -1);

                double hxl = HAlvanorBaseModel.AnnotationTransform.LinearTransform(subLeft, xs[0], xs[1]);
                double hxr = HAlvanorBaseModel.AnnotationTransform.LinearTransform(subRight, xs[0], xs[1]);
                double hyb = HAlvanorBaseModel.AnnotationTransform.LinearTransform(subTop, ys[0], ys[1]);
                double hyt = HAlvanorBaseModel.AnnotationTransform.LinearTransform(subBottom, ys[0], ys[1]);
                double[] tx = HAlvanorBaseModel.AnnotationTransform.ComputeTransform(hxl, -1, hxr, 1);
                double[] ty = HAlvanorBaseModel.AnnotationTransform.ComputeTransform(hyb, 1, hyt, -1);
                double vxl = HAlvanorBaseModel.AnnotationTransform.LinearTransform(-1, tx[0], tx[1]);
                double vxr = HAlvanorBaseModel.AnnotationTransform.LinearTransform(1, tx[0], tx[1]);
                double vyb = HAlvanorBaseModel.AnnotationTransform.LinearTransform(1, ty[0], ty[1]);
                double vyt = HAlvanorBaseModel.AnnotationTransform.LinearTransform(-1, ty[0], ty[1]);

                HCS.Open_Segment_By_Key(view.GetSceneKey());//init scene window (the page "zoom area") before calling update display
                HCS.Set_Window(vxl, vxr, vyt, vyb);
                HCS.Close_Segment();

                HCS.Include_Segment_By_Key(view.GetSceneKey());
                HCS.Update_One_Display(".");

                HCS.Open_Segment_By_Key(view.GetSceneKey());//restore scene window (the page "zoom area")
                HCS.UnSet_Window();
                HCS.Close_Segment();
            }

            // Closes the driver segment, then deletes it so no driver remains after the snapshot.
            HCS.Close_Segment();
            HCS.Delete_Segment(iDriver);
        }

        public Bitmap ScreenCapture(int w, int h, bool rgb = true)
        {
            // Prefers the live window image when it exists and already has the requested size.
            // Otherwise a hidden temporary image is inserted into the model, MakeViewSnapshot
            // draws the view into it, and it is deleted once its pixels are read.
            bool useLiveImage = true;
            var view = View;
            var imageData = new byte[w * h * 3];
            HCS_KEY imageKey = hImage.WindowID;
            HCS_KEY tempKey = (HCS_KEY)0;
            // A zero window id means there is no live image to read from.
            if ((long)imageKey == 0)
            {
                useLiveImage = false;
            }
            else
            {
                float refresh;
                float bf_width, bf_height; // DOUBLE buffered width and height
                StringBuilder type = new StringBuilder();
                HCS.Show_Image_Size((long)imageKey, out refresh, out bf_width, out bf_height,
                    type, out int width, out int height);

                // A size mismatch forces an offscreen render at the requested size.
                if (width != w || height != h)
                {
                    useLiveImage = false;
                }
            }

            if (!useLiveImage)
            {
                HCS.Open_Segment_By_Key(view.GetModelKey());
                // The temporary segment is made invisible so the inserted image is not drawn as
                // part of the model.
                tempKey = (HCS_KEY)HCS.Open_Segment("temp");
                HCS.Set_Visibility("everything=off");

                imageKey = (HCS_KEY)HCS.Insert_Image(
                    0, 0, 0,         // where to put the image, using the current units and modelling matrix
                    "rgb",                          // 8-bit/channel 3-channel RGB image
                    w, h, imageData             // size of image and image data
                );
                HCS.Close_Segment();
                HCS.Close_Segment();
                MakeViewSnapshot(hImage.View, imageKey);
            }
            float refresh2;
            float bf_width2, bf_height2; // DOUBLE buffered width and height
            StringBuilder type2 = new StringBuilder();
            // Reads the pixels and the image's actual size into imageData; w and h are taken from
            // the image from here on.
            HCS.Show_Image((long)imageKey, out refresh2, out bf_width2, out bf_height2,
                type2, out int width2, out int height2, imageData);
            w = width2;
            h = height2;

            if (!useLiveImage)//was temp image
            {
                // Deleting the temporary segment also removes the image inserted in it.
                HCS.Delete_By_Key((long)tempKey);
            }

            // GDI+ 24-bit rows are padded to a multiple of four bytes: width 5 gives 15 bytes,
            // remainder 3, padding 1 and a 16-byte row.
            int wc = w * 3;
            int remainder = wc % 4;
            int padding = (remainder == 0 ? 0 : 4 - remainder);
            int lineLen = wc + padding;

            var img = new byte[h * lineLen];
            int srcIndex = 0, dstIndex = 0;
            for (int rowi = 0; rowi < h; rowi++)
            {
                for (int coli = 0; coli < w; coli++)
                {
                    // Format24bppRgb stores blue first in memory, so rgb=true reverses each R,G,B
                    // triple into B,G,R for correct colours; rgb=false copies the bytes unchanged,
                    // which swaps red and blue in the result.
                    if (rgb)
                    {
                        img[dstIndex++] = imageData[srcIndex + 2];
                        img[dstIndex++] = imageData[srcIndex + 1];
                        img[dstIndex++] = imageData[srcIndex + 0];
                    }
                    else
                    {
                        img[dstIndex++] = imageData[srcIndex + 0];
                        img[dstIndex++] = imageData[srcIndex + 1];
                        img[dstIndex++] = imageData[srcIndex + 2];
                    }
                    srcIndex += 3;
                }
                // Source rows are unpadded, so only the destination index skips the padding bytes,
                // which stay zero.
                dstIndex += padding;
            }
            var bmp2 = new Bitmap(w, h, PixelFormat.Format24bppRgb);
            var bmd = bmp2.LockBits(new Rectangle(0, 0, w, h), System.Drawing.Imaging.ImageLockMode.WriteOnly, PixelFormat.Format24bppRgb);
            // Copies the whole buffer at once, which relies on lineLen matching the bitmap's
            // stride.
            System.Runtime.InteropServices.Marshal.Copy(img, 0, bmd.Scan0, img.Length);
            bmp2.UnlockBits(bmd);

            return bmp2;
        }

        // rectangle version
        public Bitmap RectangleCapture(Rect r, Size s, bool rgb = true)
        {
            // Same flow as ScreenCapture, but s gives the output size and r the pixel rectangle of
            // the view that MakeViewSnapshot renders into the temporary image.
            int w = s.Width;
            int h = s.Height;
            bool useLiveImage = true;
            var view = View;
            var imageData = new byte[w * h * 3];
            HCS_KEY imageKey = hImage.WindowID;
            HCS_KEY tempKey = (HCS_KEY)0;
            if ((long)imageKey == 0)
            {
                useLiveImage = false;
            }
            else
            {
                float refresh;
                float bf_width, bf_height; // DOUBLE buffered width and height
                StringBuilder type = new StringBuilder();
                HCS.Show_Image_Size((long)imageKey, out refresh, out bf_width, out bf_height,
                    type, out int width, out int height);

                if (width != w || height != h)
                {
                    useLiveImage = false;
                }
            }

            if (!useLiveImage)
            {
                HCS.Open_Segment_By_Key(view.GetModelKey());
                tempKey = (HCS_KEY)HCS.Open_Segment("temp");
                HCS.Set_Visibility("everything=off");

                imageKey = (HCS_KEY)HCS.Insert_Image(
                    0, 0, 0,         // where to put the image, using the current units and modelling matrix
                    "rgb",                          // 8-bit/channel 3-channel RGB image
                    w, h, imageData             // size of image and image data
                );
                HCS.Close_Segment();
                HCS.Close_Segment();
                MakeViewSnapshot(hImage.View, imageKey, r);
            }
            float refresh2;
            float bf_width2, bf_height2; // DOUBLE buffered width and height
            StringBuilder type2 = new StringBuilder();
            HCS.Show_Image((long)imageKey, out refresh2, out bf_width2, out bf_height2,
                type2, out int width2, out int height2, imageData);
            w = width2;
            h = height2;

            if (!useLiveImage) //was temp image
            {
                HCS.Delete_By_Key((long)tempKey);
            }

            int wc = w * 3;
            int remainder = wc % 4;
            int padding = (remainder == 0 ? 0 : 4 - remainder);
            int lineLen = wc + padding;

            var img = new byte[h * lineLen];
            int srcIndex = 0, dstIndex = 0;
            for (int rowi = 0; rowi < h; rowi++)
            {
                for (int coli = 0; coli < w; coli++)
                {
                    if (rgb)
                    {
                        img[dstIndex++] = imageData[srcIndex + 2];
                        img[dstIndex++] = imageData[srcIndex + 1];
                        img[dstIndex++] = imageData[srcIndex + 0];
                    }
                    else
                    {
                        img[dstIndex++] = imageData[srcIndex + 0];
                        img[dstIndex++] = imageData[srcIndex + 1];
                        img[dstIndex++] = imageData[srcIndex + 2];
                    }
                    srcIndex += 3;
                }
                dstIndex += padding;
            }
            var bmp2 = new Bitmap(w, h, PixelFormat.Format24bppRgb);
            var bmd = bmp2.LockBits(new Rectangle(0, 0, w, h), System.Drawing.Imaging.ImageLockMode.WriteOnly, PixelFormat.Format24bppRgb);
            System.Runtime.InteropServices.Marshal.Copy(img, 0, bmd.Scan0, img.Length);
            bmp2.UnlockBits(bmd);

            return bmp2;
        }

        private static bool IsActive(Window wnd)
        {
            // A null window, or one whose handle is not the foreground window, counts as inactive.
            if (wnd == null) return false;
            return GetForegroundWindow() == new WindowInteropHelper(wnd).Handle;
        }

        private static bool IsApplicationActive()
        {
            // True if any window of the application is the foreground window; with no windows the
            // result is false.
            foreach (var wnd in Application.Current.Windows.OfType<Window>())
            {
                if (IsActive(wnd)) return true;
            }
            return false;
        }
        #endregion

        public void SetACText(string text)
        {
            // Blank text clears the label and marks the cursor invalid. Other text is shown only
            // while ActiveCursorEnabled is set, and counts as valid only when this application is
            // in front.
            if (string.IsNullOrWhiteSpace(text))
            {
                if (activeCursorText.Text != string.Empty) // avoid dirty events.
                    activeCursorText.Text = string.Empty;
                ActiveCursorValid = false;
            }
            else
            {
                if (this.ActiveCursorEnabled)
                {
                    ActiveCursorValid = IsApplicationActive();
                    activeCursorText.Text = text ?? string.Empty;
                }
            }
        }

        /// <summary>
        /// Set last by SetAxisMode; HImage_ViewCreated reapplies it to each new view.
        /// </summary>
        public AxisMode AxisType { get; private set; }

        public void SetAxisMode(AxisMode mode)
        {
            SetAxisMode(mode, hImage.View);
        }

        /// <summary>
        /// The axis window size is always reset, even for AxisMode.AxisOff. Colours are set only when
        /// a triad exists, and AxisType is updated last.
        /// </summary>
        public void SetAxisMode(AxisMode mode, HBaseView view)
        {
            // The axis triad will be located (by default) in bottom left corner of the HOOPS window
            view.SetAxisMode(mode);

            if (mode != AxisMode.AxisOff)
            {
                // Colours are set in child segments of the triad: yzplane/x gets red and xyplane/z
                // blue; other triad segments are left as they are.
                HCS.Open_Segment_By_Key(view.GetAxisTriadKey());
                // Modifies the red axis (X) color to red.
                HCS.Open_Segment("yzplane/x");
                HCS.Set_Color("polygon=marker=line=red,text=red");
                HCS.Close_Segment();
                // Modifies the blue axis (Z) color to blue.
                HCS.Open_Segment("xyplane/z");
                HCS.Set_Color("polygon=marker=line=blue,text=blue");
                HCS.Close_Segment();
                HCS.Close_Segment();
            }
            view.AdjustAxisWindow(80);
            AxisType = mode;
        }

        public bool IsMouseOverImage()
        {
            // Bounds are inclusive, so a point exactly on the right or bottom edge counts as over
            // the image.
            Point p = Mouse.GetPosition(renderImage);
            bool ret = false;
            //clicked on render window
            if (p.X >= 0 && p.Y >= 0 && p.X <= renderImage.ActualWidth && p.Y <= renderImage.ActualHeight)
            {
                ret = true;
            }
            return ret;
        }

        public void EnableSelection(bool trueFalse)
        {
            EnableSelection(trueFalse, View);
        }

        public void EnableSelection(bool trueFalse, HBaseView view)
        {
            // Disabling turns all selectability off and then back on for geometry only; enabling
            // only sets geometry on. The flag is also passed to a manipulate operator if one is
            // installed.
            SelectionEnabled = trueFalse;
            if (!trueFalse)
            {
                HCS.Open_Segment_By_Key(view.GetModelKey());
                HCS.Set_Selectability("off");
                HCS.Set_Selectability("geometry = on");
                HCS.Close_Segment();
            }
            else
            {
                HCS.Open_Segment_By_Key(view.GetModelKey());
                HCS.Set_Selectability("geometry = on");
                HCS.Close_Segment();
            }
            if (hImage.HOperator is HOpAlvanorManipulate op)
            {
                op.Selectable = trueFalse;
            }
        }

        public delegate void OpenSettingsClickEvent(bool trueFalse);

        public delegate void MouseEventHandler(object sender, MouseButtonEventArgs e, Point pos);
        public delegate void MouseMoveEventHandler(object sender, Point pos);

        /// <summary>
        /// Sender, LineStart x,y,z direction, height of object
        /// </summary>
        public event HOpAlvanorManipulate.RectangleCreatedHandler AnnotationRectangleCreated;
        public event HOpAlvanorManipulate.LineCreatedHandler AnnotationLineCreated;
        public event HOpAlvanorManipulate.LineCreatedHandler AnnotationArrowCreated;
        public event HOpAlvanorManipulate.LineCreatedHandler AnnotationMeasurementCreated;
        public event HOpAlvanorManipulate.TextCreatedHandler AnnotationTextCreated;

        protected void RectangleCreated(HOpAlvanorManipulate op, float[] tl, float[] tr, float[] bl)
        {
            // These protected helpers forward to the matching Annotation events; Dispose clears
            // all five events.
            AnnotationRectangleCreated?.Invoke(op, tl, tr,bl);
        }

        protected void LineCreated(HOpAlvanorManipulate op, float[] p1, float[] p2, float[] v, float objHeight)
        {
            AnnotationLineCreated?.Invoke(op, p1, p2, v, objHeight);
        }
        protected void ArrowCreated(HOpAlvanorManipulate op, float[] p1, float[] p2, float[] v, float objHeight)
        {
            AnnotationArrowCreated?.Invoke(op, p1, p2, v, objHeight);
        }
        protected void MeasurementCreated(HOpAlvanorManipulate op, float[] p1, float[] p2, float[] v, float objHeight)
        {
            AnnotationMeasurementCreated?.Invoke(op, p1, p2, v, objHeight);
        }

        protected void TextCreated(HOpAlvanorManipulate op, float[] pos, float[] up, float[] right, string text, float objHeight)
        {
            AnnotationTextCreated?.Invoke(op, pos, up, right, text, objHeight);
        }

        public delegate void SelectionEventHandler(object sender, int surf, int obj, int face, int entity, ModifierKeys modifiers);

        /// <summary>
        /// Empty hook for derived classes.
        /// </summary>
        protected virtual void ObjectsSelected(IEnumerable<HCS_KEY> keys, ModifierKeys mk)
        { }

        #region SetData
        public virtual void SetData(int brightness, int opacity, int background,
            double X, double Y, double Z, bool useZYX)
        {
            // Each setter runs only when its value changed, so repeated SetData calls with the
            // same settings do nothing beyond SetCameraRotation, which has its own repeat check.
            if (brightness != Brightness)
            {
                SetBrightness(brightness);
            }

            if (opacity != OpacityAlgorithm)
            {
                SetOpacityAlgorithm(opacity);
            }

            if (background != BackgroundTypeIndex)
            {
                SetBackground(background);
            }

            SetCameraRotation(X, Y, Z, useZYX);
        }

        public virtual void SetBrightness(int brightness)
        {
            // Only records the value; derived classes can override to act on it.
            this.Brightness = brightness;
        }

        public virtual void SetOpacityAlgorithm(int opacity)
        {
            // Records the value and calls the virtual RedrawModel, which is empty here.
            this.OpacityAlgorithm = opacity;
            RedrawModel();
        }

        public float[,] GetCameraData()
        {
            return GetCameraData(this.View);
        }

        public float[,] GetCameraData(HBaseView view)
        {
            // Row order: target, up vector, position, then field width and height with a zero pad,
            // which is the layout SetCameraData expects.
            var c = new HCamera();
            view.GetCamera(c);
            return new float[,] {
                { c.target.x, c.target.y, c.target.z },
                { c.up_vector.x, c.up_vector.y, c.up_vector.z },
                { c.position.x, c.position.y, c.position.z },
                { c.field_width, c.field_height, 0},
            };
        }

        /// <summary>
        /// data: [4,3] array with center, up, pos, field (target, up_vector, position, field_width and field_height)
        /// </summary>
        /// <param name="data"></param>
        public void SetCameraData(float[,] data)
        {
            // Unlike the view overload, this also reports new rotation angles and redraws.
            SetCameraData(data, View);
            UpdateRotationAngles();
            hImage.Update(); //Calls Draw
        }
        public void SetCameraData(float[,] data, HBaseView view)
        {
            // Anything other than a 4×3 array is ignored without notice.
            if (data == null || data.GetLength(0) != 4 || data.GetLength(1) != 3) return;

            // Marks the default camera as no longer wanted, so SetDefaultCamera will not replace
            // this one.
            ShowDefaultCamera = false;
            var c = new HCamera();

            // The current camera is read first so its projection is kept; only target, up,
            // position and field are replaced.
            view.GetCamera(c);
            c.target = new HPoint(data[0, 0], data[0, 1], data[0, 2]);
            c.up_vector = new HPoint(data[1, 0], data[1, 1], data[1, 2]);
            c.position = new HPoint(data[2, 0], data[2, 1], data[2, 2]);
            c.field_width = data[3, 0];
            c.field_height = data[3, 1];

            view.SetCamera(c);
        }

        public virtual void YawPitchRoll(double yaw, double pitch, double roll, double elapsedMS)
        {
            // Zero input returns without redrawing. With a manipulate operator the operator
            // applies the angles; otherwise the scene camera is rolled and orbited directly. Both
            // paths scale the angles by k3dmouseAVD.
            if (yaw == 0 && pitch == 0 && roll == 0) return;

            if (this.hImage.HOperator is HOpAlvanorManipulate op)
            {
                op.DoRelativeYPR(yaw * k3dmouseAVD, pitch * k3dmouseAVD, roll * k3dmouseAVD);
            }
            else
            {
                HCS.Open_Segment_By_Key(View.GetSceneKey());

                HCS.Roll_Camera(roll * k3dmouseAVD);
                HCS.Orbit_Camera(yaw * k3dmouseAVD, pitch * k3dmouseAVD);

                HCS.Close_Segment();
            }
            hImage.Update();//repaint scene
        }

        public virtual void MoveCamera(double right, double up, double towards, double elapsedMS)
        {
            // Pan and zoom both scale with the distance from the camera to the pivot along the
            // view direction, so larger distances give larger world-space moves.
            if (right == 0 && up == 0 && towards == 0) return;

            HCS.Open_Segment_By_Key(View.GetSceneKey());
            var c = new HCamera();
            View.GetCamera(c);

            float camTargetX = c.target.x, camTargetY = c.target.y, camTargetZ = c.target.z;
            float camPosX = c.position.x, camPosY = c.position.y, camPosZ = c.position.z;
            // If no rotation point is set, the orbit point is the same as the target
            // thus the scale factor will be the camera distance.

            float orbitX, orbitY, orbitZ;
            orbitX = orbitY = orbitZ = 0.0f;
            // The pivot is the operator's rotation point if it has one, else the camera target.
            if (hImage.HOperator is HOpAlvanorManipulate op)
            {
                var rp = op.GetRotationPoint();
                if (rp != null)
                {
                    orbitX = rp.x;
                    orbitY = rp.y;
                    orbitZ = rp.z;
                }
                else
                {
                    orbitX = camTargetX;
                    orbitY = camTargetY;
                    orbitZ = camTargetZ;
                }
            }
            else
            {
                orbitX = camTargetX;
                orbitY = camTargetY;
                orbitZ = camTargetZ;
            }

            float dirX = camTargetX - camPosX;
            float dirY = camTargetY - camPosY;
            float dirZ = camTargetZ - camPosZ;

            float dirNorm = (float)Math.Sqrt(dirX * dirX + dirY * dirY + dirZ * dirZ);

            dirX /= dirNorm;
            dirY /= dirNorm;
            dirZ /= dirNorm;

            // Compute the distance between the camera and the orbit pivot
            float relDirX = orbitX - camPosX;
            float relDirY = orbitY - camPosY;
            float relDirZ = orbitZ - camPosZ;

            // Distance from camera to pivot measured along the view direction; when the pivot is
            // the target it equals the camera distance.
            double scaleFactor = relDirX * dirX + relDirY * dirY + relDirZ * dirZ;

            // Using the screen width/height as the limits, find the smaller one to 
            // use as a zoom bounding sphere
            HCS.Show_Camera_Field(out float camWidth, out float camHeight);

            var minDim = Math.Min(camWidth, camHeight);

            // angleExtent is the angle the smaller field dimension subtends at that distance.
            var angleExtent = Math.Atan(minDim / scaleFactor);
            var tanHalfAngleExtent = Math.Tan(angleExtent * 0.5);

            var scaleBy = scaleFactor * k3dmouseAngularVelocity;

            // x,y offsets are scaled the same as a "zoom"
            var offX = scaleBy * right * tanHalfAngleExtent;
            var offY = scaleBy * up * tanHalfAngleExtent;

            // The third argument is zero, so the camera moves sideways and up without changing its
            // distance.
            HCS.Dolly_Camera(offX, offY, 0);

            // Positive towards shrinks the half-angle tangent by exp(-towards ×
            // k3dmouseAngularVelocity), and Zoom_Camera receives the old extent over the new one,
            // which is above 1 for positive input.
            if (towards != 0)
            {
                //calc zoom factor
                var z = 2 * Math.Atan(tanHalfAngleExtent * Math.Exp(-towards * k3dmouseAngularVelocity));
                HCS.Zoom_Camera(angleExtent / z);
            }

            HCS.Close_Segment();
            // The scale bar is redrawn because the view changed.
            UpdateScaleBar();
            hImage.Update();//repaint scene
        }

        public virtual void SetCameraRotation(double X, double Y, double Z, bool useZYX)
        {
            // X, Y and Z are angles in degrees. The call does nothing when they and the order flag
            // match the last set or reported values, so passing back the angles from
            // CameraRotationChanged does not move the camera.
            if (X == LastX && Y == LastY && Z == LastZ && this.UseZYX == useZYX)
            {
                return;
            }
            this.UseZYX = useZYX;
            LastX = X;
            LastY = Y;
            LastZ = Z;
            // Degrees become radians; UseZYX chooses RotZYX (product X·Y·Z) over RotXYZ (product
            // Z·Y·X).
            double a = X * ToRad;
            double b = Y * ToRad;
            double c = Z * ToRad;

            Matrix3D rt;
            if (UseZYX)
            {
                rt = RotZYX(a, b, c);
            }
            else
            {
                rt = RotXYZ(a, b, c);
            }

            var c2 = new HCamera();
            View.GetCamera(c2);

            Vector3D center = new Vector3D(c2.target.x, c2.target.y, c2.target.z),
                up = new Vector3D(c2.up_vector.x, c2.up_vector.y, c2.up_vector.z),
                position = new Vector3D(c2.position.x, c2.position.y, c2.position.z);
            // Current camera frame: rows are view direction, up vector and their cross product,
            // the same frame UpdateRotationAngles builds.
            Vector3D diff = center - position;
            diff.Normalize();
            Vector3D X1 = up;
            Vector3D Z1 = Vector3D.CrossProduct(diff, X1);

            // The transposed frame times rt takes position and target from the current orientation
            // to the requested one, and the new up vector is the second row of rt.
            Matrix3D m = (Transpose(Rot(diff, X1, Z1))) * rt;

            Vector3D s2 = Vector3D.Multiply(position, m);
            Vector3D t2 = Vector3D.Multiply(center, m);
            Vector3D u2 = ExtractY(rt);

            View.SetCamera(new HPoint((float)s2.X, (float)s2.Y, (float)s2.Z),
                new HPoint((float)t2.X, (float)t2.Y, (float)t2.Z),
                new HPoint((float)u2.X, (float)u2.Y, (float)u2.Z),
                    c2.field_width, c2.field_height, c2.projection);

            hImage.Invalidate();
        }
        #endregion
        #region SetBE

        /// <summary>
        /// Empty here; called from SetOpacityAlgorithm.
        /// </summary>
        protected virtual void RedrawModel() { }
        #endregion

        #region General

        public void SetBackground(int background)
        {
            SetBackground(background, View);
        }

        public virtual void SetBackground(int background, HBaseView view)
        {
            // Only stores the index here; derived classes override to change the view's
            // background.
            this.BackgroundTypeIndex = background;
        }
        #endregion

        private void model_ModelChanged(object sender, EventArgs e)
        {
            Refresh();
        }

        public void Refresh()
        {
            // Calls hImage.Update on the control's own dispatcher thread, invoking synchronously
            // when called from another thread.
            if (Dispatcher.Thread != System.Threading.Thread.CurrentThread)
            {
                Dispatcher.Invoke(new Action(() =>
                {
                    hImage.Update();
                }));
            }
            else
            {
                hImage.Update();
            }
        }

        /// <summary>
        /// Calculates a line starting at the position of the point clicked to the direction towards world space.
        /// You can get the position of the mouse from System.Windows.Input.
        /// </summary>
        /// <param name="mousePos">Location of perspective based mouse point on the window</param>
        /// <param name="src">Line start</param>
        /// <param name="dir">Out direction from viewpoint</param>
        /// <returns></returns>
        public bool CalculateMouseRay(Point mousePos, out double[] src, out double[] dir)
        {
            return hImage.CalculateMouseRay(mousePos, out src, out dir);
        }
        /// <summary>
        /// Calculates the world point of a cross hair at the mouse position on a plane facing towards the viewpoint.
        /// The Y and Z values are then, in turn, projected onto the 2D plane to compensate for perspective effects.
        /// </summary>
        /// <param name="mousePos">Mouse point of mouse source</param>
        /// <param name="scale">Scale to convert to millimeters</param>
        /// <param name="offset">3D x, y, z</param>
        /// <param name="Y">y to be set</param>
        /// <param name="Z">z to be set</param>
        /// <param name="ySkew">y divided by skewed 3d y</param>
        /// <returns></returns>
        public bool CalculateMousePos(Point mousePos, double scale, Point3D offset, out double Y, out double Z, double ySkew = 1.0)
        {
            // Casts three rays: at the mouse, 100 pixels right and 100 pixels up. The starts of
            // the second and third rays minus the first give world-space directions of screen
            // right and screen up. The scaled and offset start point, with y divided by ySkew, is
            // projected on screen up for Y and on screen right for Z.
            if (hImage.CalculateMouseRay(mousePos, out double[] src, out double[] dir))
            {
                hImage.CalculateMouseRay(new Point(mousePos.X + 100, mousePos.Y), out double[] dirX, out double[] dirY1);
                hImage.CalculateMouseRay(new Point(mousePos.X, mousePos.Y - 100), out double[] dirY, out double[] dirX1);

                //Axis vectors represent the x, y, and z 3D directions projected onto the 2D window
                Vector3D xVector = new Vector3D(dirX[0] - src[0], dirX[1] - src[1], dirX[2] - src[2]);
                Vector3D yVector = new Vector3D(dirY[0] - src[0], dirY[1] - src[1], dirY[2] - src[2]);
                xVector.Normalize();
                yVector.Normalize();

                Vector3D cross = new Vector3D(scale * src[0] + offset.X, scale * src[1] / ySkew + offset.Y, scale * src[2] + offset.Z);
                Y = Vector3D.DotProduct(cross, yVector);
                Z = Vector3D.DotProduct(cross, xVector);
                return true;
            }
            else
            {
                // When the first ray fails both outputs are NaN.
                Y = Z = double.NaN;
                return false;
            }
        }

        public static void CalculateXYZFromR(Matrix3D R, out double X, out double Y, out double Z)
        {
            // Extracts angles from a rotation matrix for the XYZ order. When M32 and M33 are both
            // 0, X cannot be separated, so it is set to 0 and Y and Z come from the remaining
            // entries. The identity matrix gives 0, 0, 0.
            if ((R.M32 == 0) && (R.M33 == 0))
            {
                Y = Math.Atan2(-R.M31, 0);
                X = 0;
                Z = Math.Atan2(-R.M12, R.M22);
                return;
            }
            Z = Math.Atan2(R.M21, R.M11);
            X = Math.Atan2(R.M32, R.M33);
            var cosz = Math.Cos(Z);
            // cos Y is recovered as M11 / cos Z, so Atan2 gets the sign of cos Y as well as its
            // size.
            var COSY = R.M11 / cosz;
            Y = Math.Atan2(-R.M31, COSY);
            return;
        }

        /// <summary>
        /// Bank, attitude, heading
        /// returns values the same as XYZ but in ZYX rotation order
        /// </summary>
        /// <param name="R"></param>
        /// <param name="X"></param>
        /// <param name="Y"></param>
        /// <param name="Z"></param>
        public static void CalculateZYXFromR(Matrix3D R, out double X, out double Y, out double Z)
        {
            // Same approach for the ZYX order with the transposed entries; M11 and M12 both 0 is
            // the degenerate case where X is set to 0.
            if ((R.M11 == 0) && (R.M12 == 0))
            {
                Y = Math.Atan2(R.M13, 0);
                X = 0;
                Z = Math.Atan2(R.M32, -R.M31);
                return;
            }

            Z = Math.Atan2(-R.M12, R.M11);
            X = Math.Atan2(-R.M23, R.M33);
            var cosz = Math.Cos(Z);
            var COSY = R.M11 / cosz;
            Y = Math.Atan2(R.M13, COSY);
            return;
        }

        public static Matrix3D MatrixSubtract(Matrix3D m1, Matrix3D m2)
        {
            // Subtracts the 3×3 parts only; the last row and column are reset to those of the
            // identity.
            return new Matrix3D(m1.M11 - m2.M11, m1.M12 - m2.M12, m1.M13 - m2.M13, 0,
                m1.M21 - m2.M21, m1.M22 - m2.M22, m1.M23 - m2.M23, 0,
                                m1.M31 - m2.M31, m1.M32 - m2.M32, m1.M33 - m2.M33, 0,
                                 0, 0, 0, 1);
        }

        /// <summary>
        /// Returns the maximum signed value in an orthogonal matrix
        /// </summary>
        /// <param name="R"></param>
        /// <returns></returns>
        public static double AbsMax(Matrix3D R)
        {
            // Starts from 0 and keeps the largest of the nine 3×3 entries, so the result is never
            // below 0; signs are kept, so -0.9 does not beat 0.5.
            double max = 0;
            foreach (var x in GetVals(R))
            {
                max = Math.Max(x, max);
            }
            return max;
        }

        public static IEnumerable<double> GetVals(Matrix3D R)
        {
            // Row by row, M11 to M33.
            yield return R.M11;
            yield return R.M12;
            yield return R.M13;
            yield return R.M21;
            yield return R.M22;
            yield return R.M23;
            yield return R.M31;
            yield return R.M32;
            yield return R.M33;
        }

        public static Matrix3D RotX(double thRad)
        {
            // RotX, RotY and RotZ fill the 3×3 part with a rotation about one axis and leave
            // translation at zero.
            var sx = Math.Sin(thRad);
            var cx = Math.Cos(thRad);
            return new Matrix3D(
                1, 0, 0, 0,
                0, cx, -sx, 0,
                0, sx, cx, 0,
                0, 0, 0, 1);
        }

        public static Matrix3D RotY(double thRad)
        {
            var sy = Math.Sin(thRad);
            var cy = Math.Cos(thRad);
            return new Matrix3D(
                cy, 0, sy, 0,
                0, 1, 0, 0,
                -sy, 0, cy, 0,
                0, 0, 0, 1);
        }

        public static Matrix3D RotZ(double thRad)
        {
            var sz = Math.Sin(thRad);
            var cz = Math.Cos(thRad);
            return new Matrix3D(
                cz, -sz, 0, 0,
                sz, cz, 0, 0,
                0, 0, 1, 0,
                0, 0, 0, 1);
        }

        public static Matrix3D RotXYZ(double thX, double thY, double thZ)
        {
            // Product order is Z·Y·X while the parameters stay in X, Y, Z order.
            return RotZ(thZ) * RotY(thY) * RotX(thX);
        }

        public static Matrix3D RotZYX(double thX, double thY, double thZ)
        {
            // Product order X·Y·Z for the same angles.
            return RotX(thX) * RotY(thY) * RotZ(thZ);
        }

        public static Matrix3D Rot(Vector3D X, Vector3D Y, Vector3D Z)
        {
            // Places the three vectors in rows 1, 2 and 3 in the order given.
            return new Matrix3D(X.X, X.Y, X.Z, 0,
                    Y.X, Y.Y, Y.Z, 0,
                     Z.X, Z.Y, Z.Z, 0,
                     0, 0, 0, 1);
        }

        public static Matrix3D Transpose(Matrix3D R)
        {
            // Transposes the 3×3 part; for a rotation matrix this is its inverse.
            return new Matrix3D(R.M11, R.M21, R.M31, 0,
                    R.M12, R.M22, R.M32, 0,
                    R.M13, R.M23, R.M33, 0,
                    0, 0, 0, 1);
        }

        public static Vector3D ExtractX(Matrix3D R)
        {
            // ExtractX, ExtractY and ExtractZ return rows 1, 2 and 3.
            return new Vector3D(R.M11, R.M12, R.M13);
        }

        public static Vector3D ExtractY(Matrix3D R)
        {
            return new Vector3D(R.M21, R.M22, R.M23);
        }

        public static Vector3D ExtractZ(Matrix3D R)
        {
            return new Vector3D(R.M31, R.M32, R.M33);
        }

        public void UpdateRotationAngles()
        {
            // Builds the camera frame, converts it to angles in the order chosen by UseZYX, turns
            // them into degrees rounded to four decimals, and reports them through
            // OnCameraRotationChanged.
            double x, y, z;
            var c = new HCamera();
            View.GetCamera(c);
            Vector3D center = new Vector3D(c.target.x, c.target.y, c.target.z),
                up = new Vector3D(c.up_vector.x, c.up_vector.y, c.up_vector.z),
                position = new Vector3D(c.position.x, c.position.y, c.position.z);

            Vector3D diff = center - position;
            diff.Normalize();
            Vector3D X = up;
            Vector3D Z = Vector3D.CrossProduct(diff, X);
            Matrix3D R = Rot(diff, X, Z);
            if (UseZYX)
            {
                CalculateZYXFromR(R, out x, out y, out z);
            }
            else
            {
                CalculateXYZFromR(R, out x, out y, out z);
            }
            x *= R2D;
            y *= R2D;
            z *= R2D;

            x = RoundVal(x);
            y = RoundVal(y);
            z = RoundVal(z);


            OnCameraRotationChanged(x, y, z);
        }

        private double RoundVal(double x, int dec = 4)
        {
            return Math.Round(x, dec);
        }

        public delegate void RotationEventHandler(object sender, double X, double Y, double Z);

        protected void OnMouseMoved(Point pos)
        {
            MouseMoved?.Invoke(this, pos);
        }

        protected void OnCameraRotationChanged(double X, double Y, double Z)
        {
            // Stores the reported angles as the last set ones before raising the event.
            LastX = X;
            LastY = Y;
            LastZ = Z;
            CameraRotationChanged?.Invoke(this, X, Y, Z);
        }



        /// <summary>
        /// Fires when Mouse of user moves.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void renderImage_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            // Acts only in zoom mode while the left button is held and a drag was started on mouse
            // down. Leaving the image area cancels the drag, hides the layer and releases capture.
            if (this.LBMode == HOOPSLeftMouseMode.Zoom && e.LeftButton == MouseButtonState.Pressed && IsDragZoooming)
            {
                try
                {
                    {
                        Point p = e.GetPosition(renderImage);
                        //Dragged outside screen.
                        if (p.X < 0 || p.Y < 0 || p.X > renderImage.ActualWidth || p.Y > renderImage.ActualHeight)
                        {
                            if (IsRIMouseCaptured) { renderImage.ReleaseMouseCapture(); IsRIMouseCaptured = false; }
                            IsDragZoooming = false;
                            AnnotationLayer.DataContext = null;
                            AnnotationLayer.Visibility = System.Windows.Visibility.Collapsed;
                            return;
                        }

                        //Draw rectangle with corners at mouse down and mouse up
                        double dx = p.X - mMouseDownPos.X;
                        double dy = p.Y - mMouseDownPos.Y;
                        //don't draw anything until they've dragged away from the start point
                        if (dx * dx + dy * dy > 25)
                        {
                            // A new DrawingVisual is made on each move and handed to the
                            // annotation layer through DataContext, where VisualHostControl swaps
                            // it in.
                            DrawingVisual visual = new DrawingVisual();
                            using (DrawingContext dc = visual.RenderOpen())
                            {
                                Point p1 = mMouseDownPos;
                                Point p2 = p;

                                //draw four sides of dotted rectangle
                                var pen = new Pen(new SolidColorBrush(Colors.Black), 1);
                                pen.DashStyle = DashStyles.Dash;
                                dc.DrawLine(pen, p1, new Point(p1.X, p2.Y));
                                dc.DrawLine(pen, p1, new Point(p2.X, p1.Y));
                                dc.DrawLine(pen, p2, new Point(p2.X, p1.Y));
                                dc.DrawLine(pen, p2, new Point(p1.X, p2.Y));
                            }
                            //show our the visual container to the user
                            AnnotationLayer.Visibility = System.Windows.Visibility.Visible;
                            AnnotationLayer.DataContext = visual;
                        }
                    }
                }
                catch { }
            }
        }

        #region Events
        protected void OnUserSelectionChanged(int surf, int obj, int face, int entity,ModifierKeys keys)
        {
            UserSelectionChanged?.Invoke(this, surf, obj, face, entity, keys);
        }

        /// <summary>
        /// Event to notify model when user clicks mouse event
        /// </summary>
        /// <param name="args"></param>
        public void OnPreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            var pos = e.GetPosition(renderImage);
            OnPreviewMouseDown(sender, e, pos);
        }

        protected void OnPreviewMouseDown(object sender, MouseButtonEventArgs e, Point p)
        {

            // Zoom mode with the left button starts a drag and captures the mouse so moves outside
            // the image still arrive; other presses go to PreviewHOOPSMouseDown first and to
            // hImage only if no subscriber handled them.
            IsDragZoooming = false;
            if (this.LBMode == HOOPSLeftMouseMode.Zoom && e.LeftButton == MouseButtonState.Pressed)
            {
                mMouseDownPos = p;
                if (this.LBMode == HOOPSLeftMouseMode.Zoom)
                {
                    IsDragZoooming = true;
                    IsRIMouseCaptured = renderImage.CaptureMouse();
                }
            }
            else if (e != null)
            {
                PreviewHOOPSMouseDown?.Invoke(sender, e, p);
                if (e != null && !e.Handled)
                {
                    hImage.OnMouseDown(sender, e, p);
                }
            }
        }
        public void OnPreviewMouseWheel(object s, MouseWheelEventArgs a)
        {
            hImage.OnMouseWheel(s, a, a.GetPosition(renderImage));
        }

        /// <summary>
        /// Event to notify model when user releases mouse event
        /// </summary>
        /// <param name="args"></param>
        public void OnPreviewMouseUp(object sender, MouseButtonEventArgs e)
        {
            var pos = e.GetPosition(renderImage);
            OnPreviewMouseUp(sender, e, pos);
        }

        protected void OnPreviewMouseUp(object sender, MouseButtonEventArgs e, Point p)
        {

            // Completes a drag-zoom, or forwards the release the way OnPreviewMouseDown forwards
            // presses. The overlay, drag flag and capture are reset afterwards in every case.
            if (this.LBMode == HOOPSLeftMouseMode.Zoom && IsDragZoooming)
            {
                try
                {
                    // A drag that never passed the 5-pixel threshold has no visual, so its release
                    // neither zooms nor reaches hImage.
                    if (this.AnnotationLayer.DataContext is DrawingVisual && IsDragZoooming)
                    {
                        e.Handled = true;
                        #region Calculate Bounds
                        //Absolute Pixel data
                        double l = Math.Min(mMouseDownPos.X, p.X); double r = Math.Max(mMouseDownPos.X, p.X);
                        double t = Math.Min(mMouseDownPos.Y, p.Y); double b = Math.Max(mMouseDownPos.Y, p.Y);

                        double ccx = this.ActualWidth / 2; double ccy = this.ActualHeight / 2;//Center of displayed region

                        //Rectangle dimension elements
                        double cx = (r + l) / 2; double cy = (t + b) / 2; //Center of drawn rectangle
                        #endregion
                        //Getting 3D Coordinates from the corners of bounding rectangle
                        HCS.Open_Segment_By_Key(this.View.GetSceneKey());
                        var c1s = new float[3]; //3D Target
                        var c0s = new float[3]; //3D Center
                        var c2s = new float[] { (float)cx, (float)cy, 0 };

                        HCS.Compute_Coordinates(".", "local pixels", c2s, "world", c1s); //Center of drawn rectangle
                        c2s = new float[] { (float)ccx, (float)ccy, 0 };
                        HCS.Compute_Coordinates(".", "local pixels", c2s, "world", c0s); //Center of displayed region

                        var pos = new float[3]; var target = new float[3]; var up = new float[3]; //Camera properties
                        float focal_width, focal_height; StringBuilder projection = new StringBuilder();
                        HCS.Show_Camera(pos, target, up, out focal_width, out focal_height, projection); //Doing this to not generate a new camera

                        // The camera is shifted by the world-space offset between the rectangle
                        // centre and the displayed centre, which centres the rectangle on screen.
                        for (int i = 0; i < 3; i++)
                        {
                            //Offset Camera positions
                            var dif = c1s[i] - c0s[i];
                            pos[i] += dif;
                            target[i] += dif;
                        }

                        //Setting Hoops zoom visually limited by HCS.Show_Camera_Field limit - no limit in code
                        double wr = (r - l) / ActualWidth; double hr = (b - t) / ActualHeight;
                        var zr = Math.Max(wr, hr);
                        focal_width = (float)(focal_width * zr); focal_height = (float)(focal_height * zr);

                        HCS.Set_Camera(pos, target, up, focal_width, focal_height, projection.ToString());

                        HCS.Close_Segment();
                        UpdateScaleBar();
                        hImage.Invalidate(); //Repaint scene
                    }
                }
                catch { }
            }
            else
            {
                PreviewHOOPSMouseUp?.Invoke(sender, e, p);
                if (e != null && !e.Handled)
                {
                    hImage?.OnMouseUp(sender, e, p);
                }
            }

            //Reset the drag zoom state
            if (this.AnnotationLayer != null)
            {
                this.AnnotationLayer.DataContext = null;
                this.AnnotationLayer.Visibility = System.Windows.Visibility.Collapsed;
            }
            IsDragZoooming = false;
            if (IsRIMouseCaptured) { renderImage.ReleaseMouseCapture(); IsRIMouseCaptured = false; }
        }
        protected void OnKeyDown(object sender, KeyEventArgs e)
        {
            hImage.OnKeyDown(sender, e, this);
        }

        public void SetViewPlaneYZ()
        {
            View.SetViewMode(ViewMode.HViewRight);
        }
        /// <summary>
        /// Module must be in shaded model view mode
        /// </summary>
        /// <param name="trueFalse">Enable/Disable axis</param>
        public void ShowAxis(bool trueFalse)
        {
            if (trueFalse)
            {
                SetAxisMode(AxisMode.AxisOn);
            }
            else
            {
                SetAxisMode(AxisMode.AxisOff);
            }
        }

        public void SetViewPlaneXY()
        {
            View.SetViewMode(ViewMode.HViewFront);
        }
        public void SetViewPlaneXZ()
        {
            View.SetViewMode(ViewMode.HViewTop);
        }
        public void Resize()
        {
            hImage.RequestResize();
        }
        private void renderImage_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            hImage.OnSizeChanged(sender, e, true);
        }
        /// <summary>
        /// Drag-zoom state shared by the preview mouse handlers: whether a drag is active, whether
        /// renderImage holds capture, and where the drag began.
        /// </summary>
        bool IsDragZoooming = false;
        bool IsRIMouseCaptured = false;
        Point mMouseDownPos = new Point(0, 0);

        #endregion
        private void HandleHOOPSError(int category, int specific, int severity, int msgc, string[] msgv, int stackc, string[] stackv)
        {
        }

        public virtual void Dispose()
        {
            // Runs once; later calls see IsDisposed and return. Events and handlers are detached
            // before hImage is disposed, and Model is flushed and disposed after it.
            if (IsDisposed == false)
            {
                IsDisposed = true;

                AnnotationTextCreated = null;
                AnnotationRectangleCreated = null;
                AnnotationLineCreated = null;
                AnnotationArrowCreated = null;
                AnnotationMeasurementCreated = null;

                try
                {
                    var i = InputTimer;
                    i?.Stop();
                    if (i != null)
                    {
                        // The timer is stopped and its handler removed so no tick reaches a
                        // disposed hImage.
                        i.Tick -= timer_Tick;
                    }
                    InputTimer = null;
                }
                catch
                { }

                if (mMouseMove != null)
                {
                    mMouseMove.ThrottledMouseMove -= throttledEvent_ThrottledMouseMove;
                }
                mMouseMove = null;

                if (renderImage != null)
                {
                    renderImage.IsVisibleChanged -= renderImage_IsVisibleChanged;
                    renderImage.SizeChanged -= renderImage_SizeChanged;

                    // Input Handlers.  
                    renderImage.PreviewMouseDown -= OnPreviewMouseDown;
                    renderImage.PreviewMouseUp -= OnPreviewMouseUp;
                    renderImage.PreviewMouseWheel -= OnPreviewMouseWheel;
                    renderImage.PreviewMouseMove -= renderImage_PreviewMouseMove;

                }

                if (Model != null)
                {
                    Model.ModelChanged -= model_ModelChanged;
                }

                // Errors are ignored, including when no selection set exists.
                try { _viewSelect.DeSelectAll(); } catch { }

                if (hImage != null)
                {
                    hImage.FirstSize -= hImage_FirstSize;
                    hImage.BufferSizeChanged -= hImage_BufferSizeChanged;
                    hImage.Dispose();
                    hImage = null;//Make sure unmanaged code is released
                }

                if (Model != null)
                {
                    Model.Flush();
                    Model.Dispose();
                    Model = null; //Make sure unmanaged code is released
                }

                if (this.renderImage != null)
                {
                    this.renderImage.Source = null; //Clean the current image from memory
                }
            }
        }

        #region Public methods
        public void SuspendUpdates()
        {
            hImage.SuspendUpdates();
        }

        public void ResumeUpdates(bool forceUpdate = false)
        {
            hImage.ResumeUpdates(forceUpdate);
        }

        public void Update()
        {
            // Forces an immediate redraw, while Refresh calls hImage.Update.
            hImage.ForceUpdate();
        }

        public void SetLighting(bool lightingOn)
        {
            // Sets face lighting on the scene segment and then redraws; the overload with a view
            // leaves redrawing to the caller.
            SetLighting(lightingOn, View);
            Update();
        }

        public void SetLighting(bool lightingOn, HBaseView view)
        {
            UseLighting = lightingOn;
            HCS.Open_Segment_By_Key(view.GetSceneKey());
            if (lightingOn)
            {
                HCS.Set_Visibility("lights = (faces = on)");
            }
            else
            {
                HCS.Set_Visibility("lights = (faces = off)");
            }
            HCS.Close_Segment();
        }

        public void SetOperator(HBaseOperator op)
        {
            // A manipulate operator gets the stored left-button mode, the fixed-view setting and
            // WorldSize; other operator types are installed as they are.
            hImage.HOperator = op;
            if (op is HOpAlvanorManipulate zm)
            {
                zm.SetLBMode(LBMode);
                if (IsViewFixed)
                {
                    zm.SetFixedView();
                }
                zm.WorldSize = WorldSize;
            }
        }

        public void EnableWireFrame(bool trueFalse)
        {
            // Turning wireframe or hidden line off always returns to shaded rendering, not to the
            // previous mode.
            if (trueFalse)
            {
                View.RenderWireframeWithSilhouette();
            }
            else
            {
                View.RenderShaded();
            }
        }

        public void EnableHiddenLine(bool trueFalse)
        {
            if (trueFalse)
            {
                View.RenderHiddenLine();
            }
            else
            {
                View.RenderShaded();
            }
        }

        private void XYPlaneEnable(object sender, RoutedEventArgs e)
        {
            SetViewPlaneXY();
        }

        private void YZPlaneEnable(object sender, RoutedEventArgs e)
        {
            SetViewPlaneYZ();
        }

        private void XZPlaneEnable(object sender, RoutedEventArgs e)
        {
            SetViewPlaneXZ();
        }
        #endregion

        #region INotifyPropertyChanged implementation
        public event PropertyChangedEventHandler PropertyChanged;
        private void NotifyPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        #region Visual Layers for drawing rectangle around an area to zoom
        /// <summary>
        /// Hosts a single DrawingVisual, taken from the DataContext.
        /// </summary>
        private class VisualHostControl : System.Windows.Controls.Canvas
        {
            /// <summary>
            /// The one hosted visual, or null when nothing is shown; VisualChildrenCount follows
            /// it.
            /// </summary>
            DrawingVisual _hostedVisual;

            public VisualHostControl()
            {
                DataContextChanged += VisualHostControl_DataContextChanged;
                RenderOptions.SetBitmapScalingMode(this, System.Windows.Media.BitmapScalingMode.NearestNeighbor);
            }
                
            public VisualHostControl(DrawingVisual visualToHost)
            {
                RegisterNewHostedVisual(visualToHost);
                DataContext = visualToHost;
                DataContextChanged += VisualHostControl_DataContextChanged;
            }

            #region getters

            protected override int VisualChildrenCount
            {
                get
                {
                    if (_hostedVisual == null)
                    {
                        return 0;
                    }
                    return 1;
                }
            }

            protected override Visual GetVisualChild(int index)
            {
                // Only index 0 exists.
                if (index != 0)
                    throw new ArgumentOutOfRangeException("index");

                return _hostedVisual;
            }
            #endregion getters

            private void VisualHostControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
            {
                // Any DataContext that is not a DrawingVisual counts as null, which removes the
                // hosted visual.
                DrawingVisual visual = e.NewValue as DrawingVisual; 
                if (visual != _hostedVisual)
                {
                    RegisterNewHostedVisual(visual);
                }
            }
            private void RegisterNewHostedVisual(DrawingVisual visual)
            {
                // The old visual is detached from both trees before the new one is added.
                if (_hostedVisual != null)
                {
                    RemoveLogicalChild(_hostedVisual);
                    RemoveVisualChild(_hostedVisual);
                }
                //now add the new one...
                _hostedVisual = visual;

                AddVisualChild(_hostedVisual);
                AddLogicalChild(_hostedVisual);

                InvalidateArrange();
                InvalidateVisual();
            }

            protected override void OnRenderSizeChanged(SizeChangedInfo sizeInfo)
            {
                // Scales the visual uniformly so its content bounds fit the new size: 100×50
                // content in a 200×200 canvas gives ratios 2 and 4 and a scale of 2.
                if (_hostedVisual != null)
                {
                    Rect bounds = _hostedVisual.ContentBounds;
                    if (bounds.Height > 0 && bounds.Width > 0)
                    {
                        double widthRatio = sizeInfo.NewSize.Width / bounds.Width;
                        double heightRatio = sizeInfo.NewSize.Height / bounds.Height;
                        double scale = Math.Min(widthRatio, heightRatio);
                        _hostedVisual.Transform = new System.Windows.Media.ScaleTransform(scale, scale);
                    }
                }
                base.OnRenderSizeChanged(sizeInfo);
            }
        }
        #endregion

        /// <summary>
        /// Set the modes transparency for the hScene
        /// </summary>
        public enum TransparencyMode
        {
            /// <summary>
            /// NotSet matches no case in SetTransparencyMode, so it leaves a view's transparency
            /// options unchanged.
            /// </summary>
            NotSet = 0,
            None = 1,
            ZSort = 2,
            Painters = 3,
            DepthPeeling = 4,
            ScreenDoor = 5,
        };

        private void UserControl_Loaded_1(object sender, RoutedEventArgs e)
        {
            // Attempts the default camera only on the first Loaded event.
            if (_WasLoaded == false)
            {
                _WasLoaded = true;
                SetDefaultCamera();
            }
        }

        bool _WasLoaded;

        protected bool SetDefaultCamera()
        {
            // Zooms to extents only while the default camera is still wanted, the image has a
            // valid size and the model has been drawn. A successful zoom clears the flag so later
            // calls do nothing; the result is true once the default camera is no longer pending.
            if (ShowDefaultCamera && hImage.HasValidSize && HasDrawnModel)
            {
                if (ZoomToExtents())
                {
                    ShowDefaultCamera = false;
                }
            }
            return ShowDefaultCamera == false;
        }

        private void SetIsometricViewPlane()
        {
            var mins = new HPoint();
            var maxs = new HPoint();

            // Half the scene's bounding-box diagonal serves as a radius; an empty or non-finite
            // extent leaves the camera as it is.
            View.GetSceneExtents(mins, maxs);
            double diag = Math.Sqrt((maxs.x - mins.x) * (maxs.x - mins.x) + (maxs.y - mins.y) * (maxs.y - mins.y) + (maxs.z - mins.z) * (maxs.z - mins.z));
            diag *= 0.5;
            if ((diag > 0) && ((double.IsInfinity(diag) == false) && (double.IsNaN(diag) == false)))
            {
                //center it around the origin, so the user can see all objects.
                double sva = diag * 1.2;
                sva *= Math.Cos(0.785398163397448309615661);
                float sv = (float)sva * 2.0f;

                // The camera sits at (-sva, sva, -sva) looking at the origin with Y up, and the
                // orthographic field is 2 × sva wide and high.
                View.SetCamera(new HPoint((float)-sva, (float)sva, (float)-sva),
                               new HPoint(0.0f, 0.0f, 0.0f),
                               new HPoint(0.0f, 1.0f, 0.0f),
                               sv, sv, "orthographic");
                Update();
            }
        }

        public void ChangeViewPlane(ViewMode mode)
        {
            // Left, Top and Front go through SetCameraRotation with (0,0,0), (0,0,90) and
            // (0,-90,0) in the current order; Iso uses the isometric camera and any other mode
            // goes to View.SetViewMode. Every case ends with zoom to extents, refreshed angles and
            // a redraw.
            switch (mode)
            {
                case ViewMode.HViewIso:
                    {
                        SetIsometricViewPlane();
                    }
                    break;
                case ViewMode.HViewLeft:
                    {
                        SetCameraRotation(0, 0, 0, UseZYX);
                    }
                    break;
                case ViewMode.HViewTop:
                    {
                        SetCameraRotation(0, 0, 90, UseZYX);
                    }
                    break;
                case ViewMode.HViewFront:
                    {
                        SetCameraRotation(0, -90, 0, UseZYX);
                    }
                    break;
                default:
                    View.SetViewMode(mode);
                    break;
            }

            ZoomToExtents();
            UpdateRotationAngles();
            Update();
        }

        public bool ZoomToExtents()
        {
            // Fits the scene at 90% of its extents; returns whether hImage managed to do so.
            if (hImage.CustomZoomToExtents(0.9f)) //90% of extents
            {
                return true;
            }
            return false;
        }

        public void UpdateScaleBar()
        {
            (hImage.HOperator as HOpAlvanorManipulate)?.DrawScaleBar();
        }

        public float CalcWorldExtent()
        {
            // Returns the diagonal length of the scene bounding box; extents (0,0,0) to (3,4,0)
            // give 5.
            HBaseView view = View;
            HCS.Open_Segment_By_Key(view.GetSceneKey());//important
            bool hasNavCube = false;

            // navcube is moved into /include library while extents are measured and renamed back
            // afterwards, so it does not enlarge the box.
            if (HCS.QShow_Existence("navcube", "self") != 0)
            {
                hasNavCube = true;
                //Move the cube out of the way so the extents pay no attention to it
                HCS.Rename_Segment("navcube", "/include library/navcube");
            }
            var s = new HPoint();
            var e = new HPoint();
            view.GetSceneExtents(s, e);
            if (hasNavCube)
            {
                //restore the navcube path
                HCS.Rename_Segment("/include library/navcube", "navcube");
            }
            // Corners are sorted per axis so the sizes come out non-negative.
            if (s.x > e.x) { var temp = s.x; s.x = e.x; e.x = temp; }
            if (s.y > e.y) { var temp = s.y; s.y = e.y; e.y = temp; }
            if (s.z > e.z) { var temp = s.z; s.z = e.z; e.z = temp; }
            HPoint extentSize = new HPoint(e.x - s.x,
                                           e.y - s.y,
                                           e.z - s.z);

            float worldExtent = (float)Math.Sqrt((extentSize.x * extentSize.x) + (extentSize.y * extentSize.y) + (extentSize.z * extentSize.z));

            HCS.Close_Segment();

            return worldExtent;
        }

        public double CalcPixelDim(double sizeInPixels)
        {
            // World distance covered by sizeInPixels pixels along x from the pixel origin; if 100
            // pixels span 2 world units, CalcPixelDim(100) returns 2.
            HCS.Open_Segment_By_Key(View.GetSceneKey());

            double[] mp = new double[3];
            double[] rxy = { sizeInPixels, 0, 0 };

            double[] a0 = new double[3], a1 = new double[3];
            HCS.DCompute_Coordinates(".", "local pixels", mp, "world", a0);
            HCS.DCompute_Coordinates(".", "local pixels", rxy, "world", a1);

            double sumSq = 0;
            for (int i = 0; i < 3; i++)
            {
                var d = a1[i] - a0[i];
                sumSq += (d * d);
            }
            HCS.Close_Segment();
            return Math.Sqrt(sumSq);
        }

        public virtual void ExportToFile(string fileName)
        {
            // The extension is lower-cased without its dot to look up the output handler; an
            // unknown extension throws ArgumentException before anything is written.
            string ext = Path.GetExtension(fileName).ToLower().Trim('.');
            HOutputHandler ho = HIOManager.GetCurrentHIOManager().GetOutputHandler(ext);
            if (ho == null)
            {
                throw new ArgumentException("Unknown or unsuported export format: " + ext);
            }

            var hoh = new HOutputHandlerOptions();
            hoh.View(View);
            hoh.Model(Model);
            hoh.Output3d(false);

            // Paper size in inches at 96 dpi follows the on-screen pixels: 960×480 pixels give
            // 10×5 inches.
            hoh.PaperDpi(96);

            double w = hImage.PixelWidth;
            double h = hImage.PixelHeight;

            double px = w / 96.0;
            double py = h / 96.0;

            hoh.PaperHeight((float)py);
            hoh.PaperWidth((float)px);

            hoh.WindowWidth(hoh.PaperWidth());
            hoh.WindowHeight(hoh.PaperHeight());

            hoh.m_bUseWindowColor = true;

            // Raster formats are written from the view. All others go through the handler from the
            // key in CurrentIt, which requires Model to be an HAlvanorBaseModel.
            if (IsRasterFormat(ext))
            {
                Model.WriteWithOptions(fileName, View, hoh);
            }
            else
            {
                HAlvanorBaseModel model = Model as HAlvanorBaseModel;
                ho.FileOutputByKey(fileName, model.CurrentIt.Value, hoh);
            }
        }

        public static bool IsRasterFormat(string ext)
        {
            // The extension is normalized the same way; the listed vector, 3D, stream and HTML
            // formats return false, and every other extension, listed or not, counts as raster.
            switch (ext.ToLower().Trim('.'))
            {
                //vector
                case "svg":
                case "wmf":
                case "emf":
                case "pdf":
                case "hp":
                case "eps":
                case "cgm":
                case "ps":
                    return false;

                //3d
                case "step":
                case "stl":
                case "pdf3d":
                case "x_t":
                    return false;

                case "ply":
                case "obj":
                case "hmf":
                case "hsf":
                    return false;

                //html
                case "htm":
                case "html":
                case "html_with_prc":
                    return false;
            }

            return true;
        }
    }

}
