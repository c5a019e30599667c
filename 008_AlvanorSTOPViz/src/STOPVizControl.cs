/*
 * Hosts a native 3D view inside a WPF UserControl and exposes its settings as dependency
 * properties. Init must run first: it builds a numbered include-library model and a
 * D3DImageCanvas, then a Model over the canvas view. Until then most property callbacks skip their
 * work. Each change callback pushes its value into the native scene and refreshes the canvas. When
 * the canvas rebinds, all callbacks are replayed with a null old value so the new view receives
 * the current settings. Mouse events are forwarded to the canvas, and calls from other threads are
 * marshaled onto the dispatcher.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Resources;
using System.Windows.Media.Media3D;
using Alvanor.STOPViz.Colors;
using Alvanor.STOPViz.Colors.Transparency;
using Alvanor.STOPViz.Geometry;
using Alvanor.STOPViz.Hoops;
using Alvanor.STOPViz.Manipulation;
using Alvanor.STOPViz.Manipulation.Camera;
using Alvanor.STOPViz.Models;
using Alvanor.STOPViz.Models.Interfaces;
using Point = System.Windows.Point;

#endregion

namespace Alvanor.STOPViz
{
    public partial class STOPVizControl : UserControl, IDisposable
    {
        static string KEY = "<KEY>";
        /**********************
           Static working set
          **********************/
        static object mutex = new object();
        /// <summary>
        /// Shared counter behind GetModelNumber, guarded by mutex.
        /// </summary>
        static int modelNumber = 0;
        bool disposed;
        D3DImageCanvas canvas;
        /// <summary>
        /// Created once when the type is initialized from KEY and shared by every control instance.
        /// </summary>
        static readonly HWorld world = new HWorld(KEY);
        string windowName;

        /// <summary>
        /// The DependencyProperty fields are readonly, so they are registered here; each
        /// registration attaches the static callback that applies changes to the sending instance.
        /// </summary>
        static STOPVizControl()
        {
            CameraProperty = DependencyProperty.Register(
                "Camera", typeof(ICamera), typeof(STOPVizControl), new FrameworkPropertyMetadata(OnCameraChanged));

            OperatorsProperty = DependencyProperty.Register(
                "Operators", typeof(IEnumerable<Operator>), typeof(STOPVizControl), new FrameworkPropertyMetadata(OnOperatorsChanged));

            RenderingModeProperty = DependencyProperty.Register(
                "RenderingMode", typeof(RenderingMode), typeof(STOPVizControl), new FrameworkPropertyMetadata(OnRenderingModeChanged));

            TransparencyPreferenceProperty = DependencyProperty.Register(
                "TransparencyPreference", typeof(TransparencyPreference), typeof(STOPVizControl), new FrameworkPropertyMetadata(OnTransparencyPreferenceChanged));

            CoordinateSystemProperty = DependencyProperty.Register(
                "CoordinateSystem", typeof(Handedness), typeof(STOPVizControl), new FrameworkPropertyMetadata(OnCoordinateSystemChanged));
        }

        public STOPVizControl()
        {
            InitializeComponent();
        }


        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Repeat calls return immediately, so the model and canvas are disposed at most once.
            if (disposed) return;

            if (disposing)
            {
                // Don't receive notifications from model, if canvas isn't alive.
                if (Model != null) Model.ModelUpdated -= OnModelUpdated;

                // These must be disposed manually.
                Model?.Dispose();
                Model = null;
                canvas?.Dispose();
                // A null canvas makes Update and the null-checked callbacks skip their work after
                // disposal.
                canvas = null;
            }
            disposed = true;
        }


        public string WindowName
        {
            get
            {
                // A null name falls back to a default; the name prefixes the driver segment built
                // in CreateCanvas.
                return windowName ?? "window1";
            }

            set
            {
                windowName = value;
            }
        }

        public IModel Model { get; private set; }

        public void Init()
        {
            // Canvas needs to be instantiated prior to reservedModel, because canvas' ctor handles driver segment creation.
            CreateCanvas();

            // Model needs to be instantiated after canvas ctor, because reservedModel's constructor is using driver segment info.
            Model = new Model(canvas.View);
            Model.ModelUpdated += OnModelUpdated;
        }

        public void SetBackgroundColor(RGBColor top, RGBColor bottom)
        {
            // Components are converted to floats for the native top and bottom window colors;
            // nothing happens before Init.
            canvas?.View?.SetWindowColor(new HPoint((float)top.R, (float)top.G, (float)top.B), new HPoint((float)bottom.R, (float)bottom.G, (float)bottom.B));
        }

        public System.Windows.Media.Media3D.Point3D ComputeScreenRangePoint(Point3D worldPoint)
        {
            var result = new float[3];
            var worldCoordinate = new float[3] { (float)worldPoint.X, (float)worldPoint.Y, (float)worldPoint.Z };
            // Converts from the scene's world space to its projection space; only X and Y are kept
            // and Z is returned as 0. Requires Init, since canvas is dereferenced without a check.
            HCS.Compute_Coordinates(canvas.View.SceneSegment, "world", worldCoordinate, "projection", result);
            return new Point3D(result[0], result[1], 0);
        }

        public void Update()
        {
            if (!Dispatcher.CheckAccess())
            {
                // Invoke blocks the calling thread until the UI thread has run the update.
                Dispatcher.Invoke(() => canvas?.Update(), System.Windows.Threading.DispatcherPriority.Normal);
                return;
            }

            canvas?.Update();
        }

        private static void OnCameraChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var hoopsVizControl = (STOPVizControl)sender;
            // Reassigning the same camera does nothing, which also keeps the handler from being
            // attached twice.
            if (e.OldValue == e.NewValue) return;

            if (e.OldValue != null)
            {
                (e.OldValue as Manipulation.Camera.Camera).CameraChanged -= hoopsVizControl.OnCameraViewChanged;
            }

            // Without a view the new camera is neither attached nor applied; OnCanvasRebinded
            // replays this callback for a new view.
            if (e.NewValue is Manipulation.Camera.Camera && hoopsVizControl.canvas?.View != null)
            {
                var newCameraView = e.NewValue as Manipulation.Camera.Camera;
                newCameraView.CameraChanged += hoopsVizControl.OnCameraViewChanged;
                // The camera is tied to the current view's scene segment, identified by its key.
                newCameraView.SetCamera(hoopsVizControl.canvas.View.GetSceneKey());

                hoopsVizControl.canvas?.Update();
            }
        }

        private void OnCameraViewChanged(object sender, EventArgs e)
        {
            Update();
        }

        private static void OnOperatorsChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var hoopsVizControl = sender as STOPVizControl;

            if (hoopsVizControl.canvas == null) return;

            var cameraManipulateOperator = hoopsVizControl.canvas.View.HOperator as CameraManipulateOperator;

            // A null value leaves the operator's current list unchanged. A HandleOperator (while
            // cutting planes remain) takes no list; it is applied when the default operator returns.
            if (e.NewValue is IEnumerable<Operator> operators && cameraManipulateOperator != null)
                cameraManipulateOperator.Operators = operators;
        }

        private static void OnRenderingModeChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var hoopsVizControl = (STOPVizControl)sender;

            if (!(e.NewValue is RenderingMode renderingMode)) return;
            // Presentation has no native mode and renders as shaded; every other value is cast
            // directly, so the remaining RenderingMode values must match HRenderMode numerically.
            var mode = renderingMode == RenderingMode.Presentation ? HRenderMode.HRenderShaded : (HRenderMode)e.NewValue;
            hoopsVizControl.canvas?.View?.SetRenderMode(mode);
            hoopsVizControl.canvas?.Update();
        }
        private static void OnTransparencyPreferenceChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var hoopsVizControl = (STOPVizControl)sender;

            // Subscribing to the preference object's own update event makes in-place edits reapply
            // too, not only replacement of the whole object.
            if (e.OldValue != null) ((TransparencyPreference)e.OldValue).OnTransparencyPreferenceUpdated -= hoopsVizControl.OnTransparencyPreferenceChanged;
            if (e.NewValue != null)
            {
                // Assigning the value the property already holds does not raise this callback
                // again.
                hoopsVizControl.TransparencyPreference = (TransparencyPreference)e.NewValue;
                hoopsVizControl.TransparencyPreference.OnTransparencyPreferenceUpdated += hoopsVizControl.OnTransparencyPreferenceChanged;

                hoopsVizControl.UpdateTransparencyPreference();
            }

            hoopsVizControl.canvas?.Update();
        }
        private static void OnCoordinateSystemChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var hoopsVizControl = (STOPVizControl)sender;

            // Before Init there is no scene to set handedness on; the value is applied once the
            // canvas exists.
            if (e.NewValue != null && hoopsVizControl.canvas != null)
            {
                hoopsVizControl.UpdateCoordinateSystem();
                hoopsVizControl.canvas?.Update();
            }
        }

        private void OnCanvasSizeChanged(object sender, SizeChangedEventArgs e)
        {
            canvas?.OnSizeChanged(this, e);
        }

        private void OnTransparencyPreferenceChanged(object sender, NamedEventArgs e)
        {
            UpdateTransparencyPreference();
            canvas?.Update();
        }

        protected override void OnMouseDown(MouseButtonEventArgs e)
        {
            base.OnMouseDown(e);
            canvas?.OnMouseDown(this, e, e.GetPosition(this));
        }

        protected override void OnMouseUp(MouseButtonEventArgs e)
        {
            base.OnMouseUp(e);
            canvas?.OnMouseUp(this, e, e.GetPosition(this));
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            // Moves without a pressed button are not forwarded, so the view only sees drags.
            if (e.LeftButton == MouseButtonState.Pressed || e.RightButton == MouseButtonState.Pressed || e.MiddleButton == MouseButtonState.Pressed)
                canvas?.OnMouseMove(this, e, e.GetPosition(this));
        }

        protected override void OnMouseWheel(MouseWheelEventArgs e)
        {
            base.OnMouseWheel(e);
            canvas?.OnMouseWheel(this, e, e.GetPosition(this));
        }

        protected override void OnDragEnter(DragEventArgs e)
        {
            base.OnDragEnter(e);

            // Only file drops change the effects; other data keeps the defaults.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                // the user is dragging files
                e.Effects = DragDropEffects.All;
            }
        }

        public void FitWorld()
        {
            // Same thread marshaling as Update: the fit and the redraw run together on the UI
            // thread.
            if (!Dispatcher.CheckAccess())
            {
                Dispatcher.Invoke(() =>
                {
                    canvas?.View?.FitWorld();
                    canvas?.Update();
                }, System.Windows.Threading.DispatcherPriority.Normal);
                return;
            }

            canvas?.View?.FitWorld();
            canvas?.Update();
        }

        public void FitWorldExact()
        {
            if (!Dispatcher.CheckAccess())
            {
                Dispatcher.Invoke(() =>
                {
                    canvas?.View?.FitWorldExact();
                    canvas?.Update();
                }, System.Windows.Threading.DispatcherPriority.Normal);
                return;
            }

            canvas?.View?.FitWorldExact();
            canvas?.Update();
        }

        public ICamera Camera
        {
            get => (ICamera)GetValue(CameraProperty);
            set => SetValue(CameraProperty, value);
        }

        public IEnumerable<Operator> Operators
        {
            get => (IEnumerable<Operator>) GetValue(OperatorsProperty);
            set => SetValue(OperatorsProperty, value);
        }

        public RenderingMode RenderingMode
        {
            get => (RenderingMode)GetValue(RenderingModeProperty);
            set => SetValue(RenderingModeProperty, value);
        }

        public TransparencyPreference TransparencyPreference
        {
            get => (TransparencyPreference)GetValue(TransparencyPreferenceProperty);
            set => SetValue(TransparencyPreferenceProperty, value);
        }

        public Handedness CoordinateSystem
        {
            get => (Handedness)GetValue(CoordinateSystemProperty);
            set => SetValue(CoordinateSystemProperty, value);
        }

        public Manipulation.AxisMode AxisMode
        {
            // The native axis mode is cast to Manipulation.AxisMode and reads as None without a
            // view, and the setter is ignored until a view exists. Both casts rely on the two
            // enums sharing numeric values.
            get => (Manipulation.AxisMode?)canvas?.View?.GetAxisMode() ?? Manipulation.AxisMode.None;
            set => canvas?.View?.SetAxisMode((global::AxisMode)value);
        }

        #region Helpers

        private static int GetModelNumber()
        {
            // The lock keeps numbers unique across threads; the first call returns 1.
            lock (mutex)
            {
                modelNumber++;
                return modelNumber;
            }
        }

        private void CreateCanvas()
        {
            int modelNumber = GetModelNumber();
            // The number keeps each control's model and driver segment names distinct; with the
            // default WindowName and number 3, the driver segment is window13.
            var model = new HBaseModel("?Include Library/StopModel_" + modelNumber.ToString());
            model.Init();

            canvas = new D3DImageCanvas(model);
            this.canvas.DriverSegment = WindowName + modelNumber.ToString();
            canvas.Init();
            // When the view is torn down, the captured camera is stored back into Camera, so it
            // carries over to the next view.
            canvas.ViewDisposed += (s, e) => Camera = e;
            canvas.CanvasRebinded += OnCanvasRebinded;
            canvas.View.SetLightFollowsCamera(true);
            canvas.View.HOperator = Factory.CreateDefaultOperator(canvas.View);

            // Capturing the mouse on press keeps moves and the release routed here even if the
            // pointer leaves the control.
            MouseDown += (s, a) => Mouse.Capture(this);
            MouseUp += (s, a) => Mouse.Capture(null);
            this.SizeChanged += OnCanvasSizeChanged;
            Focusable = true;

            // Set after canvas exists, so OnCoordinateSystemChanged can apply it when the value
            // changes.
            CoordinateSystem = Handedness.Right;
            image.Source = canvas;
            this.AxisMode = Manipulation.AxisMode.AxisOn;

            Update();
        }

        private void UpdateTransparencyPreference()
        {
            if (canvas == null) return;

            // Transparency options are set on the driver segment; each Open_Segment must stay
            // paired with Close_Segment.
            HCS.Open_Segment(canvas.DriverSegment);
            HCS.Set_Rendering_Options("transparency = (style = " + TransparencyPreference.StrMethod + ", hsra = " + TransparencyPreference.StrAlgorithm + ")");

            // Only z-sort and depth peeling have extra options; other algorithms get just style
            // and hsra. For example, four layers produce transparency = (depth peeling options =
            // (layers = 4)).
            switch (TransparencyPreference.Algorithm)
            {
                case Algorithm.ZSort:
                    var strDepthWriting = TransparencyPreference.DepthWriting ? "on" : "off";
                    HCS.Set_Rendering_Options("transparency = (z-sort options = " + TransparencyPreference.StrPreference + ", depth writing = " + strDepthWriting + ")");
                    break;
                case Algorithm.DepthPeeling:
                    HCS.Set_Rendering_Options(string.Format("transparency = (depth peeling options = (layers = {0}))", TransparencyPreference.DepthPeelingLayers));
                    break;
            }

            HCS.Close_Segment();
        }

        private void UpdateCoordinateSystem()
        {
            HCS.Open_Segment_By_Key(canvas.View.GetSceneKey());
            // The enum name, e.g. Right, is passed as the handedness string.
            HCS.Set_Handedness(CoordinateSystem.ToString());
            HCS.Close_Segment();
        }

        private void OnModelUpdated(object sender, EventArgs e)
        {
            // Adding or removing cutting planes switches between HandleOperator and the default
            // operator before the redraw.
            if (sender is ICuttingPlaneModel)
                UpdateOperator();

            Update();
        }

        private void OnCanvasRebinded(object sender, EventArgs e)
        {
            // A rebound canvas has a new view, so the light, operator and each dependency property
            // are reapplied. The null old value makes every callback treat the current value as
            // new.
            canvas.View.SetLightFollowsCamera(true);
            UpdateOperator();
            OnCoordinateSystemChanged(this, new DependencyPropertyChangedEventArgs(CoordinateSystemProperty, null, CoordinateSystem));
            OnCameraChanged(this, new DependencyPropertyChangedEventArgs(CameraProperty, null, Camera));
            OnOperatorsChanged(this, new DependencyPropertyChangedEventArgs(OperatorsProperty, null, Operators));
            OnRenderingModeChanged(this, new DependencyPropertyChangedEventArgs(RenderingModeProperty, null, RenderingMode));
            OnTransparencyPreferenceChanged(this, new DependencyPropertyChangedEventArgs(TransparencyPreferenceProperty, null, TransparencyPreference));

            AxisMode = Manipulation.AxisMode.AxisOn;

            Update();
        }

        private void UpdateOperator()
        {
            // Requires Init, since Model is dereferenced. An existing HandleOperator is kept
            // rather than replaced, so repeated updates while planes exist do not reset it.
            if (Model.CuttingPlaneModel.Items.Any())
            {
                if (!(canvas.View.HOperator is HandleOperator))
                    canvas.View.HOperator = new HandleOperator(canvas.View, Factory.CreateDefaultOperator(canvas.View));
            }
            else
            {
                // Without cutting planes, a fresh default operator is installed on every call, and
                // the host's Operators are applied to it.
                canvas.View.HOperator = Factory.CreateDefaultOperator(canvas.View);
                OnOperatorsChanged(this, new DependencyPropertyChangedEventArgs(OperatorsProperty, null, Operators));
            }
        }

        #endregion

        #region Dependency properties

        public static readonly DependencyProperty CameraProperty;
        public static readonly DependencyProperty OperatorsProperty;
        public static readonly DependencyProperty RenderingModeProperty;
        public static readonly DependencyProperty TransparencyPreferenceProperty;
        public static readonly DependencyProperty CoordinateSystemProperty;

        #endregion
    }
}
