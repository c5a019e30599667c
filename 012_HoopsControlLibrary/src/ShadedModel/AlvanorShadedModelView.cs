/*
 * Builds and shows a HOOPS scene from HoopsData (plates, lines, extended lines, circles and
 * points) or from a bare list of extended lines, and keeps annotations, selection, background and
 * scale bar in step with it. CreateSeqScene and DrawLineData record the request and run DrawModel
 * on the dispatcher thread. DrawModel flushes the model's segments, runs the static GenerateScene
 * on a worker task with a SceneData snapshot, and then hands the collected keys and face ids to
 * the model through SceneData.Finish. IsGeneratingScene, RegenAction and DrawHandle coordinate
 * overlapping draws and disposal: a draw requested during generation is deferred to its end, and
 * Dispose waits on DrawHandle, which GenerateScene sets in a finally block. Selections are stored
 * as closures in LastSelection and replayed after each draw, because the face keys they resolve to
 * are recreated every time.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Media3D;
using HoopsControlLibrary;
using AlvanorEngine;
using static HoopsControlLibrary.HCustomBaseModel;

namespace ShadedModel
{
    /// <summary>
    /// A specialized ShadedModelView for alvanor
    /// </summary>
    public class AlvanorShadedModelView : ShadedModelView
    {
        private bool _activated = false; //Activated if this control has been activated by a userControl.  If true, the model has been created
        private bool _ShowDynamicHighlighting = true; //Current setting of dynamic highlighting. Default to True as it is initialized with no element in the list
        private List<HCS_KEY> _alvanorModelKeys; //List of alvanor model keys
        private List<int> _rayKeys; //List of keys to parsed ray part of the stream file
        /// <summary>
        /// Lock object taken by DrawLineData and CreateSeqScene around DrawModel and the forced
        /// update. DrawModel is async void, so the lock is held only until DrawModel reaches its
        /// first await; it serializes the synchronous setup, not the scene generation on the
        /// worker.
        /// </summary>
        private object Mutex;
        /// <summary>
        /// Set first thing in Dispose and read through SceneData.IsDisposing by the worker running
        /// GenerateScene, which returns at its next check; DrawModel also stops before touching the
        /// view once generation ends.
        /// </summary>
        private bool IsDisposing;
        /// <summary>
        /// Owner segment of the include that FindIncludeParent found and deleted under the scene;
        /// null when the scene held no include, in which case RelinkIncludeSegment never relinks
        /// and only refreshes the display.
        /// </summary>
        private HCS_KEY? IncludeParentSegment;
        /// <summary>
        /// True from the start of a DrawModel generation until its worker task completes; a
        /// DrawModel call arriving meanwhile is parked in RegenAction, and Dispose uses this flag
        /// to decide whether to wait on DrawHandle.
        /// </summary>
        private bool IsGeneratingScene = false;
        /// <summary>
        /// Reset by DrawModel before the worker starts and set in the finally block of
        /// GenerateScene, so a Dispose waiting on it is released whether generation completes,
        /// returns early or throws.
        /// </summary>
        private ManualResetEvent DrawHandle = new ManualResetEvent(false);
        /// <summary>
        /// Holds only the newest draw request made while a scene was being generated; each new
        /// request replaces the previous one, so intermediate requests and their completion
        /// callbacks are dropped. DrawModel runs it after the current generation and Dispose clears
        /// it.
        /// </summary>
        private Action RegenAction;
        /// <summary>
        /// Closure that re-applies the last requested selection by looking keys up in the model's
        /// face list at the moment it runs; SetSelection replays it after each draw, since
        /// regeneration creates new segment and geometry keys.
        /// </summary>
        private Action LastSelection;

        /// <summary>
        /// Flag used to determine if a Alvanor model is fully loaded
        /// </summary>
        public bool Activated => _activated;

        /// <summary>
        /// Property that toggles the display of dynamic highlighting on
        /// </summary>
        public bool ShowDynamicHighlighting
        {
            get
            {
                return _ShowDynamicHighlighting;
            }
            set
            {
                // Only a real change is forwarded to the view, so setting the current value again
                // makes no call into the view.
                if (value != _ShowDynamicHighlighting)
                {
                    _ShowDynamicHighlighting = value;
                    hImage.View.SetDynamicHighlighting(value);
                }
            }
        }

        /// <summary>
        /// The current data being draw (NULL if last data was line data)
        /// </summary>
        public HoopsData CurrentModelData { get; private set; }

        /// <summary>
        /// The current direct line data being drawn (NULL if last data was sequential data)
        /// </summary>
        public List<ExtendedLineData> CurrentLineData { get; private set; }
        
        /// <summary>
        /// The current core data drawn
        /// </summary>
        public int CoreDataId { get; private set; }

        /// <summary>
        /// Flag used to indicate to the interface whether the "View > Reset Camera" menu item should be enabled
        /// </summary>
        public bool FirstView { get; private set; }

        /// <summary>
        /// Driver for display device e.g. opengl
        /// </summary>
        public string Driver { get; private set; }
       
        /// <summary>
        /// Raytrace thickness (in pixels) 
        /// </summary>
        public double RayThickness { get; private set; }
       
        /// <summary>
        /// Plot line thickness (in pixels)
        /// </summary>
        public double LineThickness { get; private set; }

        /// <summary>
        /// Lower corner of the box HCS.Compute_Circumcuboid returned for the models segment at the
        /// end of the last completed generation, copied from SceneData on the UI thread; null until
        /// a scene has been generated. UpdateDropShadow passes both corners on.
        /// </summary>
        protected float[] ModelBoundMin { get; private set; }
        /// <summary>
        /// Upper corner of the same box, three floats in x, y, z order.
        /// </summary>
        protected float[] ModelBoundMax { get; private set; }

        /// <summary>
        /// Controls if our scalebar gets drawn.
        /// </summary>
        public bool DrawScaleBar { get; protected set; }

        /// <summary>
        /// Defines what the size of a unit in the model is in m, cm, mm, um...
        /// </summary>
        public double ViewScale { get; protected set; }

        /// <summary>
        /// The displayed units of our scale bar - if any.
        /// </summary>
        public string ScaleUnits { get; protected set; }

        /// <summary>
        /// Color for the ScaleBar
        /// </summary>
        public System.Drawing.Color ScaleBarColor { get; protected set; }

        /// <summary>
        /// Constructor for AlvanorShadedModelView (constructed before HC is activated)
        /// </summary>
        /// <param name="os">Current instance of OpsysMan</param>
        public AlvanorShadedModelView(OpSysMan os) : base(os)
        {
            // The base constructor runs first, so Model, View and hImage are available to Init;
            // _activated stays false on this path.
            Init();
        }

        /// <summary>
        /// Makes the next completed DrawModel call SetDefaultCamera again, because DrawModel only
        /// tries the default camera while FirstView is true and clears FirstView once
        /// SetDefaultCamera reports success.
        /// </summary>
        public void ResetCameraOnDraw()
        {
            FirstView = true;
            ShowDefaultCamera = true;
        }

        /// <summary>
        /// Shared by both constructors. Wires a new operator to the model segment, prepares the key
        /// lists and the lock, detaches the scene's include and sets the highlight color. Model
        /// must be an HAlvanorBaseModel.
        /// </summary>
        void Init()
        {
            // Installs an HOpAlvanorManipulate on the model segment and routes its selection,
            // rotation and creation events to this view; unlike EnableAlvanorManipulateTool it
            // wires no right-click handler and does not push the scale bar settings into the
            // operator.
            InitializeComponent();
            var alvanorModel = Model as HAlvanorBaseModel;
            var opAlvanorManipulate = new HOpAlvanorManipulate(View, alvanorModel.GetModelSegment());
            opAlvanorManipulate.ObjectSelected += ObjectsSelected;
            opAlvanorManipulate.CameraRotated += UpdateRotationAngles;
            opAlvanorManipulate.RetangleCreated += RectangleCreated;
            opAlvanorManipulate.LineCreated += LineCreated;
            opAlvanorManipulate.ArrowCreated += ArrowCreated;
            opAlvanorManipulate.MeasurementCreated += MeasurementCreated;
            opAlvanorManipulate.TextCreated += TextCreated;
            SetOperator(opAlvanorManipulate);
            _alvanorModelKeys = new List<HCS_KEY>();
            _rayKeys = new List<int>();
            Mutex = new Object();
            // Runs after the operator is set: it removes the scene's existing include and
            // remembers its owner, so DrawModel can later include the newly generated model tree
            // there.
            FindIncludeParent();
            // A new view starts with FirstView set so the first drawn model gets the default
            // camera.
            FirstView = true;
            // Clears any highlight HOOPS created and applies the preference highlight color before
            // anything is drawn.
            ResetSelection();
        }

        /// <summary>
        /// Constructor for AlvanorShadedModelView (constructed after HC is activated)
        /// </summary>
        /// <param name="os">Current instance of OpsysMan</param>
        /// <param name="newHdb"></param>
        /// <param name="model"></param>
        /// <param name="antiAliasLevel"></param>
        /// <param name="useZYX"></param>
        public AlvanorShadedModelView(OpSysMan os, HDB newHdb, HAlvanorBaseModel model, int antiAliasLevel, bool useZYX)
            : base(os, newHdb, model, antiAliasLevel)
        {
            // UseZYX is set before Init so anything Init triggers already sees the caller's axis
            // order; on this path HOOPS is already up, so the view counts as activated once Init
            // returns.
            UseZYX = useZYX;
            Init();
            _activated = true;
        }

        public void SetModelRotation(double X, double Y, double Z)
        {
            // While the view is fixed the rotation is ignored; SetFixedView clears the flag around
            // its own call so its rotation still goes through.
            if (IsViewFixed)
                return;

            if (Model is HAlvanorBaseModel model)
                model.SetModelRotation(X, Y, Z);
        }

        /// <summary>
        /// Same wiring as Init but for a caller-chosen view, plus an optional right-click handler;
        /// subscribing a null handler is a no-op in C#. UpdateOpScaleSettings then pushes the
        /// stored scale bar settings into the new operator, which Init does not do.
        /// </summary>
        public void EnableAlvanorManipulateTool(HBaseView view, HOpAlvanorManipulate.ObjectSelectionHandler rightClickSelectionHandler=null)
        {
            HAlvanorBaseModel model = Model as HAlvanorBaseModel;
            HOpAlvanorManipulate op = new HOpAlvanorManipulate(view, model.GetModelSegment());
            op.ObjectSelected += ObjectsSelected;
            op.CameraRotated += UpdateRotationAngles;
            op.RetangleCreated += RectangleCreated;
            op.LineCreated += LineCreated;
            op.ArrowCreated += ArrowCreated;
            op.TextCreated += TextCreated;
            op.MeasurementCreated += MeasurementCreated;
            op.ObjectRightClickSelected += rightClickSelectionHandler;
            SetOperator(op);
            UpdateOpScaleSettings();
        }

        /// <summary>
        /// Method for drawing alvanor line data
        /// </summary>
        /// <param name="lines">Collection of ray data</param>
        /// <param name="coreDataId">Id of the current system in use</param>
        /// <param name="aRenderComplete">Callback to execute after the render is complete</param>
        public void DrawLineData(List<ExtendedLineData> lines, int coreDataId, Action aRenderComplete)
        {
            // A disposed view ignores the request and leaves CurrentLineData and CoreDataId as
            // they were.
            if (IsDisposed)
                return;

            // Recorded before drawing so RedrawModel can replay line data; CurrentModelData is
            // cleared because RedrawModel prefers model data whenever it is set.
            CurrentLineData = lines;
            CoreDataId = coreDataId;
            CurrentModelData = null;
            // Draws under Mutex and forces an update, then replays the last selection and
            // refreshes rotation angles; SetSelection only posts the selection, so it runs after
            // this work returns.
            Action a = () =>
            {
                lock (Mutex)
                {
                    DrawModel(null, lines, aRenderComplete);
                    hImage.ForceUpdate();
                }
                SetSelection();
                UpdateRotationAngles();
            };
            // DrawModel's HOOPS calls are made on the dispatcher thread; a call from another
            // thread blocks in Dispatcher.Invoke only until the synchronous part of the draw is
            // done, not until the worker-side generation finishes.
            if (System.Threading.Thread.CurrentThread == Dispatcher.Thread)
                a();
            else
                Dispatcher.Invoke(a);
        }

        /// <summary>
        /// Method for drawing from sequential data. Will generate or re-generate alvanor model from exp data
        /// </summary>
        /// <param name="data">model data to draw, if this is null then it will regen the last data</param>
        /// <param name="aRenderComplete">Callback to execute after the render is complete</param>
        public void CreateSeqScene(HoopsData data, Action aRenderComplete)
        {
            if (IsDisposed) return;
            // With null data both current fields end up null and CoreDataId is kept; DrawModel
            // then flushes the model segments and GenerateScene returns without adding anything,
            // leaving an empty scene.
            CurrentModelData = data;
            CurrentLineData = null;
            if (data != null)
            {
                // CoreDataId is taken from the data; it later selects the annotation window in
                // UpdateAnnotations and forms part of detector image names.
                CoreDataId = data.CoreDataId;
            }
            Action a = () =>
            {
                lock (Mutex)
                {
                    // Same sequence as DrawLineData, with sequential data in place of direct line
                    // data.
                    DrawModel(data, null, aRenderComplete);
                    hImage.ForceUpdate();
                }
                SetSelection();
                UpdateRotationAngles();
            };

            if (System.Threading.Thread.CurrentThread == Dispatcher.Thread)
                a();
            else
                Dispatcher.Invoke(a);
        }

        /// <summary>
        /// Marks disposal first so a running GenerateScene stops at its next check, drops any
        /// deferred draw so it never starts, then blocks until DrawHandle is set before the base
        /// class tears the view down. DrawModel's continuation sees IsDisposing and skips all view
        /// updates.
        /// </summary>
        public override void Dispose()
        {
            IsDisposing = true;

            RegenAction = null;
            CurrentModelData = null;

            if (IsGeneratingScene)
                DrawHandle.WaitOne();

            base.Dispose();
        }

        /// <summary>
        /// Replays the last request without a completion callback; model data wins over line data,
        /// and when neither is set nothing is drawn.
        /// </summary>
        protected override void RedrawModel()
        {
            if (CurrentModelData != null)
                CreateSeqScene(CurrentModelData, null);
            else if (CurrentLineData != null)
                DrawLineData(CurrentLineData, CoreDataId, null);
        }

        /// <summary>
        /// Method for changing brightness levels
        /// </summary>
        /// <param name="brightness">Integer representing the brightness: 0 = Dimmest to 10 = brightest</param>
        public override void SetBrightness(int brightness)
        {
            //Any time the value is under 5, we start subtracting off the brightness accordingly.
            //This value is due to the assumption that the nominal gamma of the display we're targeting is 2.2.
            //Note that the ShadedModelApp and any other client of this class should have a slider that ranges in value from 0-10.
            float displayGamma = 2.2f - (10 - brightness) / 5.0f;

            // displayGamma runs linearly from 0.2 at brightness 0 to 2.2 at brightness 10, 0.2 per
            // step: brightness 5 gives 2.2 - 5/5 = 1.2 and 8 gives 1.8. The division is in float,
            // so odd values are not truncated. The value becomes the view driver's light scaling
            // option.
            HCS.Open_Segment_By_Key(View.GetViewKey());
            HCS.Set_Driver_Options(FormatString("light scaling = {0}", displayGamma));
            HCS.Close_Segment();
            // Redraws so the new light scaling shows before the base class applies its own
            // brightness handling.
            Update();

            base.SetBrightness(brightness);
        }

        /// <summary>
        /// Get HOOPS color encoded from 1..10
        /// </summary>
        private void GetColors(int color, out bool isGradient, out float r1, out float g1, out float b1, out float r2, out float g2, out float b2)
        {
            // Codes 0 to 30 give a solid color with bottom equal to top: 0 to 6 are fixed colors
            // and 7 to 30 read preference slots 0 to 23, so 9 reads slot 2. Codes above 30 give a
            // gradient chosen by code minus 30: 1 to 10 are fixed pairs and anything else uses the
            // preference gradient top and bottom, so 33 is fixed pair 3 and 45 comes from
            // preferences. Negative codes only trip the debug assert and stay black.
            r1 = g1 = b1 = 0.0f;
            r2 = g2 = b2 = 0.0f;
            PreferencesColor preferencesColor = (PreferencesColor)PreferencesManaged.getColor();
            // Computed up front but only read in the gradient branch.
            int gradientCode = color - 30;
            if (color <= 30)
            {
                isGradient = false;
                if (color > 6)
                {
                    int cIdx = color - 7;
                    r1 = preferencesColor.colors[cIdx].R / 255.0f;
                    g1 = preferencesColor.colors[cIdx].G / 255.0f;
                    b1 = preferencesColor.colors[cIdx].B / 255.0f;
                }
                else
                {
                    switch (color)
                    {
                        case 0: r1 = 1.0f; g1 = 1.0f; b1 = 1.0f; break; //White
                        case 1: r1 = 0.0f; g1 = 0.0f; b1 = 0.0f; break; //Black
                        case 2: r1 = 1.0f; g1 = 0.0f; b1 = 0.0f; break; //Red
                        case 3: r1 = 0.0f; g1 = 0.9f; b1 = 0.1f; break; //Green
                        case 4: r1 = 0.1f; g1 = 0.1f; b1 = 0.8f; break; //Blue
                        case 5: r1 = 0.0f; g1 = 0.5f; b1 = 0.5f; break; //Cyan
                        case 6: r1 = 0.3f; g1 = 0.3f; b1 = 0.7f; break; //Purple
                        default: System.Diagnostics.Debug.Assert(false, "Unknown background color"); break;
                    }
                }
                // Solid colors copy the top color into the bottom outputs so callers can always
                // pass both pairs to SetWindowColor.
                r2 = r1;
                g2 = g1;
                b2 = b1;
            }
            else
            {
                isGradient = true;
                switch (gradientCode)
                {
                    case 1: r1 = 0.2f; g1 = 0.2f; b1 = 0.4f; r2 = 0.7f; g2 = 1.0f; b2 = 1.0f; break;
                    case 2: r1 = 0.7f; g1 = 0.7f; b1 = 0.7f; r2 = 0.2f; g2 = 0.3f; b2 = 0.2f; break;
                    case 3: r1 = 0.4f; g1 = 0.4f; b1 = 0.8f; r2 = 0.4f; g2 = 0.7f; b2 = 0.4f; break;
                    case 4: r1 = 0.3f; g1 = 0.3f; b1 = 0.8f; r2 = 0.9f; g2 = 0.9f; b2 = 0.9f; break;
                    case 5: r1 = 0.6f; g1 = 0.7f; b1 = 0.4f; r2 = 0.3f; g2 = 0.4f; b2 = 0.4f; break;
                    case 6: r1 = 0.5f; g1 = 1.0f; b1 = 0.7f; r2 = 0.4f; g2 = 0.5f; b2 = 0.6f; break;
                    case 7: r1 = 0.6f; g1 = 0.2f; b1 = 0.2f; r2 = 0.9f; g2 = 1.0f; b2 = 1.0f; break;
                    case 8: r1 = 0.3f; g1 = 0.3f; b1 = 0.6f; r2 = 0.8f; g2 = 0.9f; b2 = 1.0f; break;
                    case 9: r1 = 0.3f; g1 = 0.4f; b1 = 0.5f; r2 = 0.7f; g2 = 0.7f; b2 = 0.6f; break;
                    case 10: r1 = 0.4f; g1 = 0.9f; b1 = 0.6f; r2 = 0.3f; g2 = 0.3f; b2 = 0.8f; break;
                    default:
                        r1 = preferencesColor.gradientTop.R / 255.0f;
                        g1 = preferencesColor.gradientTop.G / 255.0f;
                        b1 = preferencesColor.gradientTop.B / 255.0f;
                        r2 = preferencesColor.gradientBottom.R / 255.0f;
                        g2 = preferencesColor.gradientBottom.G / 255.0f;
                        b2 = preferencesColor.gradientBottom.B / 255.0f;
                        break;
                }
            }
        }

        public bool BackgroundFromPreferences { get; private set; }

        /// <summary>
        /// Method for changing background colors on the fly
        /// </summary>
        /// <param name="background">Color of the background</param>
        public override void SetBackground(int background, HBaseView view)
        {
            // The preferences branch paints a flat gray from the red channel of the background
            // preference color, the same value at top and bottom, so no gradient is possible there
            // and the passed code is ignored.
            if (BackgroundFromPreferences)
            {
                // Plot background
                GetBackgroundForegroundShade(out var foreShade, out var backShade);
                HPoint colorShade = new HPoint((float)backShade, (float)backShade, (float)backShade);
                view.SetWindowColor(colorShade, colorShade);
            }
            else
            {
                float top_R = 0.0f, top_G = 0.0f, top_B = 0.0f;
                float bottom_R = 0.0f, bottom_G = 0.0f, bottom_B = 0.0f;
                bool isGradient;
                // Code 0 yields solid white and any code above 30 a two-color gradient; GetColors
                // lists the ranges.
                GetColors(background, out isGradient, out top_R, out top_G, out top_B, out bottom_R, out bottom_G, out bottom_B);

                HPoint topcolor = new HPoint(top_R, top_G, top_B);
                HPoint bottomcolor = new HPoint(bottom_R, bottom_G, bottom_B);
                view.SetWindowColor(topcolor, bottomcolor);
            }

            // Only the view this control owns is redrawn here; a different view gets its window
            // colors set but no Update call.
            if (View == view)
            {
                Update();
            }

            base.SetBackground(background, view);
        }

        /// <summary>
        /// Sets the background to the plot background - a user selectable background color - instead a UAO specific one.
        /// </summary>
        public void SetPlotBackground()
        {
            // The flag is set before the call because SetBackground checks it to choose the
            // preference shade over the passed color.
            BackgroundFromPreferences = true;
            SetBackground(0);  // Does not matter as the BackgroundFromPreferences flag overrides the passed color.
        }

        /// <summary>
        /// Maps a 0..1 channel to a byte, clamping out-of-range input: -0.2 gives 0, 1.5 gives 255,
        /// and 0.5 gives Math.Round(127.5), which rounds to the even value 128.
        /// </summary>
        private byte GetComponent(float v)
        {
            if (v < 0)
            {
                return 0;
            }
            else if (v > 1)
            {
                return 255;
            }

            return (byte)Math.Round(255.0 * v);
        }

        #region Model Events

        /// <summary>
        /// Event triggered when surfaces/images (not axis) are selected in 3D.  Calls methods to switch this selection to the UOAX selection and update 2D displays.
        /// </summary>
        /// <param name="keys">Keys of all HC elements selected</param>
        /// <param name="mk">Control keys pressed while selecting</param>
        protected override void ObjectsSelected(IEnumerable<HCS_KEY> keys, ModifierKeys mk)
        {
            // Keys that are not in _alvanorFaceList, such as axis geometry, are skipped; only the
            // first key that maps to a face is reported, with its surface, object, face and
            // entity, so a pick returning several keys raises a single selection change.
            var alvanorModel = Model as HAlvanorBaseModel;
            foreach (var key in keys)
            {
                //makes sure this is a alvanor model not the axis
                if (alvanorModel._alvanorFaceList.TryGetValue(key, out var faceID))
                {
                    OnUserSelectionChanged(faceID.Surface, faceID.Object, faceID.Face, faceID.Entity, mk);
                    break;
                }
            }
        }

        /// <summary>
        /// Query faces - given model keys - and return face IDs.
        /// </summary>
        /// <param name="keys">Model keys</param>
        /// <returns>An enumeration of faces</returns>
        public IEnumerable<HAlvanorBaseModel.FaceID> GetFaces(IEnumerable<HCS_KEY> keys)
        {
            // An iterator, so nothing is looked up until the caller enumerates. It yields nothing
            // when Model is not an HAlvanorBaseModel and skips keys never registered as faces, so
            // the result can be shorter than the input.
            if (Model is HAlvanorBaseModel alvanorModel)
            {
                foreach (var key in keys)
                {
                    if (alvanorModel._alvanorFaceList.TryGetValue(key, out var faceID))
                    {
                        yield return faceID;
                    }
                }
            }
        }

        private void TestSceneGraph(string fileName)
        {
            // Loads a HOOPS file straight into the view's model and zooms to fit, bypassing
            // GenerateScene, so none of the loaded geometry is registered in the face list.
            if (!(Model is HAlvanorBaseModel))
            {
                return;
            }
            View.GetModel().Read(fileName);
            ZoomToExtents();
        }

        #endregion

        #region Plot

        /// <summary>
        /// Method for changing the line thickness.  
        /// </summary>
        /// <param name="thickness">Integer value used to update line thickness (must be a factor of 0.25)</param>
        public void SetPlotLineThickness(double thickness)
        {
            // Stored before the model check so the next scene generation, which copies
            // LineThickness into SceneData, and the measurement annotations pick it up even if the
            // model update below fails; any exception here is swallowed.
            LineThickness = thickness;
            try
            {
                if (!(Model is HAlvanorBaseModel model))
                {
                    return;
                }

                model.SetPlotLineThickness(thickness);
                if (CoreDataId > 0)
                {
                    // Annotations are rebuilt because UpdateAnnotations applies LineThickness as
                    // the line weight of measurement annotations; with CoreDataId still at its
                    // default 0 there is no annotation window to rebuild.
                    UpdateAnnotations(CoreDataId);
                }
                Refresh();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Method for changing the thickness of ray lines
        /// </summary>
        /// <param name="thickness">Integer value used to update ray thickness (must be a factor of 0.25)</param>
        public void SetPlotRayThickness(double thickness)
        {
            // Stored even when the model is not an HAlvanorBaseModel; exceptions from the model
            // update or the refresh are swallowed.
            RayThickness = thickness;
            try
            {
                if (!(Model is HAlvanorBaseModel model))
                {
                    return;
                }

                model.SetPlotRayThickness(thickness);
                Refresh();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes one record of the form KEY=v1,v2,...: the key is upper-cased and trimmed and
        /// values are comma separated, so (" line ", 0, 2.5) becomes LINE=0,2.5. A null array
        /// writes only the key and the equals sign.
        /// </summary>
        private static void WriteDataLine(StreamWriter sw, string key, params double[] colData) 
        {
            sw.Write(key.ToUpper().Trim());
            sw.Write("=");
            if (colData != null)
                for (int i = 0; i < colData.Length; ++i)
                {
                    if (i > 0)
                        sw.Write(",");
                    sw.Write(colData[i]);
                }
            sw.WriteLine();
        }

        /// <summary>
        /// String form of the same record, used for the header values; null data writes KEY= with
        /// an empty value.
        /// </summary>
        private static void WriteDataLine(StreamWriter sw, string key, string data)
        {
            sw.Write(key.ToUpper().Trim());
            sw.Write("=");
            if (data != null)
                sw.Write(data);
            sw.WriteLine();
        }

        /// <summary>
        /// Dumps a scene's input as text records: a header, LINE and PLATE records from data,
        /// LINEEX and LINEEXL records, then SURFACE, IMAGE and OPACITY records only for the
        /// surfaces, objects and faces the earlier records referenced. Sorted sets keep each group
        /// of ids ascending and free of duplicates.
        /// </summary>
        private static void WriteData(string fileName, int coreDataId, int opacityAlgorithm, bool isFixedView, OpSysMan os, HoopsData data, List<ExtendedLineData> lineDataEx)
        {
            var surfacesNeeded = new SortedSet<int>();
            var objectsNeeded = new Dictionary<int, SortedSet<int>>();
            var facesNeeded = new Dictionary<int, Dictionary<int, SortedSet<int>>>();

            using (StreamWriter sw = new StreamWriter(fileName))
            {
                // Header values go through ToString, so the bool is written as True or False.
                WriteDataLine(sw, "COREDATAID", coreDataId.ToString());
                WriteDataLine(sw, "OPACITYALG", opacityAlgorithm.ToString());
                WriteDataLine(sw, "ISFIXEDVIEW", isFixedView.ToString());

                if (data != null)
                {
                    // Collect lines making up the axis
                    var lines = data.GetLines();
                    // NumLines is written and used as the loop bound, so it must not exceed the
                    // length of the returned list.
                    if (lines != null)
                    {
                        WriteDataLine(sw, "NUMLINES", data.NumLines);

                        for (int i = 0; i < data.NumLines; ++i)
                        {
                            var item = lines[i];
                            WriteDataLine(sw, "LINE", i, item.color, item.invisible, item.RGBColor, item.x1, item.y1, item.z1, item.x2, item.y2, item.z2);
                        }
                    }


                    // Collect basic extruded faces
                    // In Alvanor's world these faces are called 'plates'.
                    var plateGroups = data.GetPlates();
                    // Plates from all configuration groups are flattened into one list in
                    // dictionary order, and PLATE record indexes count across groups.
                    var plates = new List<PlateData>();
                    foreach (var kvp in plateGroups)
                    {
                        plates.AddRange(kvp.Value);
                    }

                    // The flattened list is never null, so NUMPLATES is written whenever data is
                    // present; NumPlates again must not exceed the flattened count.
                    if (plates != null) 
                    {
                        WriteDataLine(sw, "NUMPLATES", data.NumPlates);

                        for (int i = 0; i < data.NumPlates; ++i) 
                        {
                            var it = plates[i];
                            WriteDataLine(sw, "PLATE", 
                                i,
                                it.surf,
                                it.object_num,
                                it.entity_num,
                                it.face_num,
                                it.color,
                                it.is_detector,
                                it.is_io_plate,
                                it.R,
                                it.G,
                                it.B,
                                it.x[0],
                                it.x[1],
                                it.x[2],
                                it.y[0],
                                it.y[1],
                                it.y[2],
                                it.z[0],
                                it.z[1],
                                it.z[2],
                                it.normal_0[0],
                                it.normal_0[1],
                                it.normal_0[2],
                                it.normal_1[0],
                                it.normal_1[1],
                                it.normal_1[2],
                                it.normal_2[0],
                                it.normal_2[1],
                                it.normal_2[2]);

                            // Records which surfaces, objects per surface and faces per object
                            // appear, so the closing sections query only those ids. A plate on
                            // surface 2, object 5, face 7 adds 2, then 5 under 2, then 7 under 2
                            // and 5.
                            surfacesNeeded.Add(it.surf);
                            if (!objectsNeeded.TryGetValue(it.surf, out var objs))
                            {
                                objs = new SortedSet<int>();
                                objectsNeeded.Add(it.surf, objs);
                            }
                            objs.Add(it.object_num);

                            if (!facesNeeded.TryGetValue(it.surf, out var objFaces))
                            {
                                objFaces = new Dictionary<int, SortedSet<int>>();
                                facesNeeded.Add(it.surf, objFaces);
                            }
                            if (!objFaces.TryGetValue(it.object_num, out var faces))
                            {
                                faces = new SortedSet<int>();
                                objFaces.Add(it.object_num, faces);
                            }
                            faces.Add(it.face_num);
                        }
                    }

                    // When data is present its own extended lines replace the lineDataEx argument,
                    // null included; the argument is only used when data is null.
                    if (data.GetLinesEx() != null)
                    {
                        lineDataEx = data.GetLinesEx();
                    }
                    else
                    {
                        lineDataEx = null;
                    }
                }
                if (lineDataEx != null)
                {
                    WriteDataLine(sw, "NUMLINESEX", lineDataEx.Count);
                    for (int i = 0; i < lineDataEx.Count; ++i)
                    {
                        var item = lineDataEx[i];
                        // Missing geometry is written as zeros so every LINEEX record carries the
                        // same 23 values.
                        double[,] axes = item.axes ?? new double[3, 3];
                        double[,] deltas = item.deltas ?? new double[3,2];
                        double[] centroid = item.centroid ?? new double[3];

                        // numL is the last LINEEX value, telling a reader how many LINEEXL records
                        // follow for this index; each LINEEXL carries both the LINEEX index and
                        // its own position.
                        int numL = item.Lines == null ? 0 : item.Lines.Count;
                        WriteDataLine(sw, "LINEEX",
                            i, 
                            axes[0,0], axes[0,1], axes[0,2],
                            axes[1,0], axes[1,1], axes[1,2],
                            axes[2,0], axes[2,1], axes[2,2],
                            centroid[0], centroid[1], centroid[2],
                            deltas[0,0], deltas[0,1], 
                            deltas[1,0], deltas[1,1],
                            deltas[2,0], deltas[2,1],
                            item.isHitVolume ? 1 : 0,
                            item.obj,
                            item.surf,
                            numL);

                        // Extended lines add their surface and object but no faces, so they
                        // contribute SURFACE and IMAGE records and no OPACITY ones.
                        surfacesNeeded.Add(item.surf);
                        if (!objectsNeeded.TryGetValue(item.surf, out var objs))
                        {
                            objs = new SortedSet<int>();
                            objectsNeeded.Add(item.surf, objs);
                        }
                        objs.Add(item.obj);

                        for (int j = 0; j < numL; ++j)
                        {
                            var lit = item.Lines[j];
                            WriteDataLine(sw, "LINEEXL",
                                i,
                                j, 
                                lit.color,
                                lit.invisible,
                                lit.RGBColor,
                                lit.x1, lit.y1, lit.z1,
                                lit.x2, lit.y2, lit.z2);
                        }
                    }
                }

                // Collect the surface related data (needed to know how to regenerate opacity).
                foreach (var i in surfacesNeeded)
                {
                    // These lookups go through data, so the surface, image and opacity sections
                    // need a non-null data argument.
                    var surface = data.GetSurfaceInfo(i);
                    WriteDataLine(sw, "SURFACE", i,
                        surface.code,
                        surface.numObj,
                        surface.original_surface_number,
                        surface.surf_opacity);
                }

                foreach (var kvp in objectsNeeded)
                {
                    int surfId = kvp.Key;
                    foreach (var i in kvp.Value)
                    {
                        bool isImage = data.GetObjectisImage(surfId, i);
                        WriteDataLine(sw, "IMAGE", surfId, i, isImage ? 1 : 0);
                    }
                }

                foreach (var kvp in facesNeeded)
                {
                    int surfId = kvp.Key;
                    foreach (var kvp2 in kvp.Value)
                    {
                        int objId = kvp2.Key;
                        foreach (var i in kvp2.Value)
                        {
                            int opacity = data.GetObjectOpacity(surfId, objId, i);
                            WriteDataLine(sw, "OPACITY", surfId, objId, i, opacity);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs on a worker task started by DrawModel and builds the whole scene under the model's
        /// segments: plate sections become shells or detector images in per-surface and per-object
        /// segments, extended lines become per-object line segments or hidden hit boxes, plain
        /// lines become rays grouped by color, circles and points follow, and bounds are computed
        /// last. Everything created is recorded in sd for DrawModel to hand to the model. It stops
        /// once sd.IsDisposing turns true.
        /// </summary>
        private static void GenerateScene(HAlvanorBaseModel alvanorModel, HoopsData data, List<ExtendedLineData> directLineData, SceneData sd)
        {
            try
            {
                HCS_KEY alvanorModelsSegment = alvanorModel.AlvanorModelsSegment;

                // Surface property colors used for plate codes 3 and up and for positive ray, line
                // and circle codes outside the special ranges.
                AlvanorColor[] colorList = LensDataEditorManaged.getSurfacePropertySurfaceColorList();
                // Palette colors are scaled by 0.6 for plates, so a palette channel of 255 becomes
                // 0.6 and 128 becomes about 0.30.
                float brightness = 0.6f;  // corresponding to normal HOOPS brightness

                Dictionary<int, List<PlateData>> plateGroups = null;
                int numPlates = 0, numLines = 0, numLinesEx = 0, numCircles = 0;
                List<ExtendedLineData> linesEx = null;
                List<LineData> lines = null;
                List<CircleData> circles = null;
                // Sequential data supplies every kind of geometry; direct line data supplies only
                // extended lines, with empty plate and line collections so the later steps still
                // have lists to work on; with neither the method returns and the finally still
                // signals DrawHandle.
                if (data != null)
                {
                    plateGroups = data.GetPlates();
                    numPlates = data.NumPlates;
                    numLines = data.NumLines;
                    numLinesEx = data.NumLinesEx;
                    numCircles = data.NumCircles;
                    linesEx = data.GetLinesEx();
                    circles = data.GetCircles();
                    lines = data.GetLines();
                    // An empty list keeps lines.AddRange and lines.Count usable when surfaceless
                    // extended lines are appended later.
                    if (lines == null)
                        lines = new List<LineData>();
                }
                else if (directLineData != null)
                {
                    plateGroups = new Dictionary<int, List<PlateData>>();
                    numPlates = 0;
                    numLines = 0;
                    numLinesEx = directLineData.Count;
                    linesEx = directLineData;
                    lines = new List<LineData>();
                }
                else
                {
                    return;
                }

                // Collect basic extruded faces
                // In Alvanor's world these faces are called 'plates'.
                int vertCount = 0;
                // Vertex indexes of the current triangle; v is only used by the quadrilateral
                // branch and stays -1.
                int r = -1, s = -1, u = -1, v = -1;
                // Vertices, face list and per-triangle colors accumulate for one plate section and
                // are cleared after it is emitted, so indexes in fList are relative to that
                // section's shell.
                List<Triplet> pList = new List<Triplet>();
                List<int> fList = new List<int>();
                List<ColorInfo> cList = new List<ColorInfo>();
                // Counter shared by all detector images of the scene; AddAlvanorFace increments it
                // through ref.
                int imageNum = 1;

                if (numPlates > 0)
                {
                    // iterate over each surface and alvanor object
                    // read chunks of plate data at a time.
                    // partition those plates into types (entity numbers)
                    // Then extract data from these uniform data chunks.
                    var plateReader = new PlateReader(plateGroups);
                    // Current surface and object ids and segment keys persist across sections, so
                    // consecutive sections of one surface and object share segments; -1 forces a
                    // new surface segment for the first section.
                    int curSurf = -1;
                    int curObj = -1;
                    bool lastIsReflector = false;
                    HCS_KEY curSurfKey = 0;
                    HCS_KEY curObjKey = 0;
                    
                    // Each section holds plates of one configuration, surface, object and entity,
                    // as partitioned by PlateReader; cfg is passed on to look up detector image
                    // data.
                    foreach (var item in plateReader.GetPlateSections())
                    {
                        int cfg = item.Item1;
                        var plates = item.Item2;
                        var it = plates.GetEnumerator();
                        var plateData = new PlateData();
                        int numPolys = 0;
                        bool isImage = false;
                        
                        while (it.MoveNext())
                        {
                            if (sd.IsDisposing) return;

                            // plateData keeps the last plate after the loop, and that plate's ids
                            // and color code are used for the whole section.
                            plateData = it.Current;
                            bool isReflector = false;
                            for (int i = 0; i < 3; ++i) 
                            {
                                // Three vertices are appended per plate with consecutive indexes;
                                // with two plates in a section the face list becomes
                                // 3,0,1,2,3,3,4,5, the HOOPS shell format of a vertex count
                                // followed by that many indexes.
                                if (i == 0) r = vertCount++;
                                if (i == 1) s = vertCount++;
                                if (i == 2) u = vertCount++;

                                Triplet p = new Triplet();
                                p.x = (float)plateData.x[i];
                                p.y = (float)plateData.y[i];
                                p.z = (float)plateData.z[i];
                                if (i == 0) 
                                {
                                    // Normals are negated as they are copied, so the shell uses
                                    // the opposite of each stored normal direction.
                                    p.xN = (float)-plateData.normal_0[0];
                                    p.yN = (float)-plateData.normal_0[1];
                                    p.zN = (float)-plateData.normal_0[2];
                                }
                                if (i == 1) 
                                {
                                    p.xN = (float)-plateData.normal_1[0];
                                    p.yN = (float)-plateData.normal_1[1];
                                    p.zN = (float)-plateData.normal_1[2];
                                }
                                if (i == 2) 
                                {
                                    p.xN = (float)-plateData.normal_2[0];
                                    p.yN = (float)-plateData.normal_2[1];
                                    p.zN = (float)-plateData.normal_2[2];
                                }
                                pList.Add(p);
                            }

                            // isReflector is set to false just above, so each plate adds one
                            // three-vertex face and numPolys counts triangles.
                            if (!isReflector) 
                            {
                                fList.Add(3);
                                fList.Add(r);
                                fList.Add(s);
                                fList.Add(u);
                                ++numPolys;
                            }
                            else 
                            {
                                fList.Add(4);
                                fList.Add(r);
                                fList.Add(s);
                                fList.Add(u);
                                fList.Add(v);
                                ++numPolys;
                            }

                            float R, G, B;
                            // Per-triangle color from the plate's code: -1 takes the plate's own
                            // R, G and B bytes, 0 to 2 are fixed colors, 3 takes palette entry 1,
                            // and 4 and up take palette entry code minus 3 when it exists, else a
                            // fixed blue. Code 5 with a ten-entry palette uses entry 2 times 0.6.
                            int c = plateData.color;
                            switch (c)
                            {
                                case -1:
                                    R = plateData.R / 255.0f;
                                    G = plateData.G / 255.0f;
                                    B = plateData.B / 255.0f;
                                    break;
                                default:
                                    if (c >= 3 && c - 3 < colorList.Length)
                                    {
                                        R = brightness * colorList[c - 3].color.R / 255.0f;
                                        G = brightness * colorList[c - 3].color.G / 255.0f;
                                        B = brightness * colorList[c - 3].color.B / 255.0f;
                                    }
                                    else
                                    {
                                        R = 0.25f;
                                        G = 0.25f;
                                        B = 0.6f;
                                    }
                                    break;
                                case 0:
                                    R = 0.35f;
                                    G = 0.35f;
                                    B = 0.4f;
                                    break;
                                case 1:
                                    R = 0.25f;
                                    G = 0.6f;
                                    B = 0.25f;
                                    break;
                                case 2:
                                    R = 0.26f;
                                    G = 0.26f;
                                    B = 0.26f;
                                    break;
                                case 3:
                                    R = brightness * colorList[1].color.R / 255.0f;
                                    G = brightness * colorList[1].color.G / 255.0f;
                                    B = brightness * colorList[1].color.B / 255.0f;
                                    break;
                            }
                            // ColorInfo carries the code, the 1-based count of triangles so far
                            // and the color. AddAlvanorFace expects one entry per triangle, in
                            // vertex order.
                            cList.Add(new ColorInfo(c, numPolys, R, G, B));
                        }//while polys

                        // Empty sections add nothing and leave the current segments untouched.
                        if (pList.Count > 0)
                        {
                            int surf = plateData.surf;
                            int obj = plateData.object_num;
                            int face = plateData.face_num;
                            int entity = plateData.entity_num;

                            SurfaceInfo surface = data.GetSurfaceInfo(surf);
                            float R, G, B;
                            R = 0.35f;
                            G = 0.35f;
                            B = 0.4f;
                            int objectOpacity = 0;
                            // Surface opacity counts tenths of transparency: surf_opacity 3 gives
                            // 0.7. For surface code 78 the object's opacity for this face is used
                            // instead; negative values would exceed 1 and are clamped.
                            float opacity = 1.0f - 0.1f * surface.surf_opacity;
                            //image surfaces should use the object opacity rather than surface opacity
                            if (surface.code == 78)
                            {
                                objectOpacity = data.GetObjectOpacity(surf, plateData.object_num, face);
                                opacity = 1.0f - 0.1f * objectOpacity;
                            }
                            if (opacity > 1) opacity = 1;  // full output opacity

                            // override all this code with the opacity algorithm selected
                            if (sd.opacity_algorithm == 2) opacity = 0.5F;
                            // Algorithm 2 forces half transparency and 0 full opacity; other
                            // values keep the computed opacity. The value comes from the SceneData
                            // snapshot, so a change during generation takes effect on the next
                            // draw.
                            if (sd.opacity_algorithm == 0) opacity = 1.0f;  // make all surfaces opaque
                            
                            // Section color uses the same mapping as the per-triangle colors,
                            // applied to the last plate; AddAlvanorFace uses it when all triangles
                            // share one color.
                            int c = plateData.color;
                            switch (c)
                            {
                                case -1:
                                    R = plateData.R / 255.0f;
                                    G = plateData.G / 255.0f;
                                    B = plateData.B / 255.0f;
                                    break;
                                default:
                                    if (c >= 3 && c - 3 < colorList.Length)
                                    {
                                        R = brightness * colorList[c - 3].color.R / 255.0f;
                                        G = brightness * colorList[c - 3].color.G / 255.0f;
                                        B = brightness * colorList[c - 3].color.B / 255.0f;
                                    }
                                    else
                                    {
                                        R = 0.25F;
                                        G = 0.25F;
                                        B = 0.6F;
                                    }
                                    break;
                                case 0:
                                    R = 0.35f;
                                    G = 0.35f;
                                    B = 0.4f;
                                    break;
                                case 1:
                                    R = 0.25F;
                                    G = 0.6F;
                                    B = 0.25F;
                                    break;
                                case 2:
                                    R = 0.26F;
                                    G = 0.26F;
                                    B = 0.26F;
                                    break;
                                case 3:
                                    R = brightness * colorList[1].color.R / 255.0f;
                                    G = brightness * colorList[1].color.G / 255.0f;
                                    B = brightness * colorList[1].color.B / 255.0f;
                                    break;
                            }

                            // Vertices and normals are flattened into parallel x, y, z float
                            // arrays for HOOPS.
                            float[] points = new float[pList.Count * 3];
                            float[] normals = new float[pList.Count * 3];
                            int n = 0;
                            for (int i = 0; i < pList.Count; i++)
                            {
                                normals[n] = (float)pList[i].xN;
                                points[n++] = (float)pList[i].x;
                                normals[n] = (float)pList[i].yN;
                                points[n++] = (float)pList[i].y;
                                normals[n] = (float)pList[i].zN;
                                points[n++] = (float)pList[i].z;
                            }

                            if (sd.IsDisposing) return;
                            // A new surface id opens a new object segment under the models segment
                            // with this section's opacity and resets curObj to -1, so a section
                            // with a non-negative object number then gets its own child object
                            // segment.
                            if (surf != curSurf)
                            {
                                curSurf = surf;
                                curSurfKey = sd.AddAlvanorObject(alvanorModelsSegment, opacity);
                                curObj = -1;
                                lastIsReflector = false;
                                isImage = false;
                            }
                            // A negative face or entity marks a reflector section; a change of
                            // object, or a switch between reflector and non-reflector sections of
                            // the same object, starts a new object segment, and reflector segments
                            // are made unselectable.
                            bool isReflector = face < 0 || entity < 0;
                            if (obj != curObj || ((isReflector ^ lastIsReflector)))
                            {
                                curObj = obj;
                                curObjKey = sd.AddAlvanorObject(curSurfKey, opacity);
                                // isImage is read once per object segment and then applies to all
                                // sections added to it.
                                isImage = data.GetObjectisImage(surf, obj);
                                if (isReflector)
                                {
                                    HCS.Open_Segment_By_Key(curObjKey);
                                    HCS.Set_Selectability("everything = off");
                                    HCS.Close_Segment();
                                }
                            }
                            // isImage selects the detector-image path in AddAlvanorFace. imageNum
                            // is shared across the whole scene, so each image gets a distinct
                            // name.
                            sd.AddAlvanorFace(curObjKey, cfg, new HAlvanorBaseModel.FaceID(surf, obj, entity, face), 
                                pList.Count, points, fList.Count, fList.ToArray(), pList.Count, normals, 
                                R, G, B, opacity, cList, isImage, ref imageNum, data);
                            // Reset per section so the next section builds its own shell with
                            // indexes starting at 0.
                            fList.Clear();
                            pList.Clear();
                            cList.Clear();
                            vertCount = 0;
                            lastIsReflector = isReflector;
                        }//if pList.Count>0
                    }//for each plate it
                }//plates

                // Color tables indexed by code minus 1001 for codes 1001 to 1451, so each needs at
                // least 451 entries.
                double[] lambda_R = HoopsData.GetLambda_R();
                double[] lambda_G = HoopsData.GetLambda_G();
                double[] lambda_B = HoopsData.GetLambda_B();

                // Setup linedata
                HCS_KEY plotLinesSegment = 0;
                HCS_KEY plotCircleSegment = 0;

                // Creates or reopens plot_lines without lighting and with the snapshot line
                // thickness, and plot_circles with marker size LineThickness/2 + 0.25 and line
                // weight LineThickness + 1.25: thickness 2 gives markers of 1.25 and lines of 3.25
                // points.
                HCS.Open_Segment_By_Key(alvanorModelsSegment);
                plotLinesSegment = HCS.Open_Segment("plot_lines");
                HCS.Set_Rendering_Options("no lighting");
                HCS.Set_Variable_Line_Weight(FormatString("{0} points", sd.LineThickness));
                HCS.Close_Segment();

                plotCircleSegment = HCS.Open_Segment("plot_circles");
                HCS.Set_Marker_Size(sd.LineThickness / 2.0 + 0.25);
                HCS.Set_Variable_Line_Weight(FormatString("{0} points", sd.LineThickness+1.25));
                HCS.Close_Segment();

                HCS.Close_Segment();

                // Plot color is always contrasting against the background.
                double plotColor = 0.0;
                // plotColor becomes the preference foreground shade only when there are extended
                // lines, where code-0 line segments use it; code-0 rays below are drawn black
                // regardless.
                if (numLinesEx > 0)
                {
                    List<string> typeFaces = new List<string>();
                    List<int> typeSurfs = new List<int>();
                    GetBackgroundForegroundShade(out plotColor, out var light);

                    //Drawing multiple lines using a single call is much faster than sending each draw being driven per call
                    //There are multiple pieces of data that need to be passed per color type so we separate 
                    //colors into arrays to pass to Hoops to update and draw.
                    //This method avoids any need to push on and pop off color commands within the Hoops system
                    Dictionary<int, HCS_KEY> lineObj = new Dictionary<int, HCS_KEY>();

                    // Each extended line entry is keyed by surface and object as 10000*surf + obj,
                    // so surface 3 object 12 maps to 30012; lineObj holds the line segment created
                    // for each key.
                    for (int i = 0; i < numLinesEx; ++i)
                    {
                        if (sd.IsDisposing) return;

                        var lineData = linesEx[i];
                        int surf = lineData.surf;
                        int obj = lineData.obj;
                        int key = 10000 * surf + obj;

                        // A hit volume only adds geometry when an earlier non-hit-volume entry
                        // with the same key already created its line segment; entries that come
                        // first, or lack a centroid, axes or deltas, are skipped.
                        if (lineData.isHitVolume)
                        {
                            double[] c = lineData.centroid;
                            double[,] a = lineData.axes;
                            double[,] d = lineData.deltas;
                            if (c != null && a != null && d != null)
                            {
                                if (lineObj.ContainsKey(key))
                                {
                                    HCS_KEY parent = lineObj[key];
                                    float[] boxPoints = new float[24];
                                    int n = 0;
                                    // The eight corners are the centroid plus, along each axis row
                                    // of a, the low or high delta chosen by the bits of k: bit 2
                                    // picks the first axis delta, bit 1 the second and bit 0 the
                                    // third. k = 5 uses d[0,1], d[1,0] and d[2,1].
                                    for (int k = 0; k < 8; ++k)
                                    {
                                        int i0 = k < 4 ? 0 : 1;
                                        int i1 = (k % 4) < 2 ? 0 : 1;
                                        int i2 = (k % 2) == 0 ? 0 : 1;
                                        for (int j = 0; j < 3; ++j)
                                        {
                                            boxPoints[n++] = (float)(c[j] + d[0, i0] * a[0, j] + d[1, i1] * a[1, j] + d[2, i2] * a[2, j]);
                                        }
                                    }
                                    // Six quads in shell face-list form, a 4 followed by four
                                    // corner indexes, 30 ints in all; corners 0 to 3 share the low
                                    // first-axis delta and 4 to 7 the high one.
                                    int[] boxFaces = new int[] { 4, 0, 1, 3, 2, 4, 4, 5, 1, 0, 4, 0, 2, 6, 4, 4, 6, 7, 5, 4, 4, 2, 3, 7, 6, 4, 5, 7, 3, 1 };
                                    // The box is a red shell in its own segment under plot_lines,
                                    // registered with FaceID(surf, obj, 0, 0); it is made
                                    // invisible but selectable, while the line segment itself is
                                    // made unselectable with its selectability locked, so picks
                                    // near these lines land on the box.
                                    HCS_KEY highlightFace = sd.AddAlvanorObject(plotLinesSegment, 1.0f);
                                    sd.AddAlvanorFace(highlightFace, 0, new HAlvanorBaseModel.FaceID(surf, obj, 0, 0), 8, 
                                        boxPoints, 30, boxFaces, 0, null, 
                                        1.0f, 0.0f, 0.0f, 1.0f, null, false, ref imageNum, data);
                                    HCS.Open_Segment_By_Key(highlightFace);
                                    HCS.Set_Visibility("everything=off");
                                    HCS.Set_Selectability("everything=on!");
                                    HCS.Close_Segment();
                                    HCS.Open_Segment_By_Key(parent);
                                    HCS.Set_Selectability("everything=off");
                                    HCS.Set_Rendering_Options("attribute lock=selectability");
                                    HCS.Close_Segment();
                                } //key
                            } //surf
                        }//is hit volume
                        else
                        {
                            // Entries with a null or empty line list add nothing.
                            var lineList = lineData.Lines;
                            if (lineList != null && lineList.Count > 0)
                            {
                                // Lines without a surface are drawn later together with the rays.
                                if (surf < 0)
                                {
                                    lines.AddRange(lineList);
                                }
                                else
                                {
                                    HCS_KEY lineParent;
                                    // The first entry for a key creates the segment and registers
                                    // the segment key itself, not a geometry key, as a face so
                                    // picking its lines maps back to the surface and object.
                                    if (!lineObj.TryGetValue(key, out lineParent))
                                    {
                                        lineParent = sd.AddAlvanorObject(plotLinesSegment, 1.0f);
                                        sd.AddFace(lineParent, new HAlvanorBaseModel.FaceID(surf, obj, 0, 0));
                                        lineObj.Add(key, lineParent);
                                    }

                                    HCS.Open_Segment_By_Key(lineParent);
                                    var first = lineList[0];
                                    // The whole list takes the color of its first line, set as a
                                    // segment attribute; a later entry with the same key reopens
                                    // the segment and its color replaces the earlier one for every
                                    // line there.
                                    GetHOOPSColor(first.color, first.RGBColor, lambda_R, lambda_G, lambda_B,
                                        colorList, plotColor, out double R, out double G, out double B);
                                    HCS.Set_Color(FormatString("lines = R={0} G={1} B={2}", R, G, B));
                                    for (int j = 0; j < lineList.Count; ++j)
                                    {
                                        LineData segment = lineList[j];
                                        HCS.Insert_Line(segment.x1, segment.y1, segment.z1, segment.x2, segment.y2, segment.z2);
                                    }
                                    HCS.Close_Segment();
                                }
                            } //lines
                        } //hitvolume

                    } // for each extended line

                    // Update surface and obj counts after shuffling
                    numLines = lines.Count;
                }

                // Setup rays
                if (numLines > 0)
                {
                    // Every line here, including surfaceless extended lines moved in above,
                    // becomes a ray: codes 5004 and 1001 to 1451 are grouped by exact RGB through
                    // AddAlvanorRayRGB, code 0 is drawn black, other positive codes go to the
                    // model's indexed ray segments, and negative codes only trip the debug assert
                    // and are not drawn.
                    List<LineData> tempLines = lines;

                    for (int i = 0; i < numLines; ++i)
                    {
                        if (sd.IsDisposing) return;

                        LineData line = tempLines[i];
                        GetHOOPSColor(line.color, line.RGBColor, lambda_R, lambda_G, lambda_B,
                            colorList, plotColor, out double R, out double G, out double B);

                        int rayColor = line.color;
                        if (rayColor == 5004)
                            sd.AddAlvanorRayRGB(R, G, B,
                                (float)line.x1, (float)line.y1, (float)line.z1,
                                (float)line.x2, (float)line.y2, (float)line.z2);
                        else if (rayColor >= 1001 && rayColor <= 1451)
                            sd.AddAlvanorRayRGB(R, G, B,
                                (float)line.x1, (float)line.y1, (float)line.z1,
                                (float)line.x2, (float)line.y2, (float)line.z2);
                        else if (rayColor == 0)
                            sd.AddAlvanorRayRGB(0, 0, 0,
                                (float)line.x1, (float)line.y1, (float)line.z1,
                                (float)line.x2, (float)line.y2, (float)line.z2);
                        else if (rayColor > 0)
                            sd.AddAlvanorRay(rayColor,
                                (float)line.x1, (float)line.y1, (float)line.z1,
                                (float)line.x2, (float)line.y2, (float)line.z2);
                        else
                            System.Diagnostics.Debug.Assert(false);
                    }
                }

                //Sequential-only
                if (numCircles > 0)
                {
                    // Circles come only from sequential data; numCircles stays 0 for direct line
                    // data.
                    List<CircleData> tempCircles = circles;
                    // AddAlvanorCircle opens its segments under whatever segment is open, so
                    // plot_circles must stay open for the whole loop.
                    HCS.Open_Segment_By_Key(plotCircleSegment);

                    // Setup circles
                    for (int i = 0; i < numCircles; ++i)
                    {
                        if (sd.IsDisposing) return;

                        // If no color is specified (color<=0), use RGB
                        // Else use default-specified colors

                        double R;
                        double G;
                        double B;
                        // A positive code is mapped like a line color; zero or negative falls back
                        // to code 5004, which decodes the packed RGBColor.
                        if (tempCircles[i].color > 0)
                        {
                            GetHOOPSColor(tempCircles[i].color, tempCircles[i].RGBColor,
                                lambda_R, lambda_G, lambda_B,
                                colorList, plotColor, out R, out G, out B);
                        }
                        else
                        {
                            GetHOOPSColor(5004, tempCircles[i].RGBColor,
                                lambda_R, lambda_G, lambda_B,
                                colorList, plotColor, out R, out G, out B);
                        }

                        // Circle segment names come from this SceneData's counter, so they restart
                        // at Circle: 0 for each scene.
                        sd.AddAlvanorCircle(tempCircles[i], R, G, B);
                    }//for each circle
                    HCS.Close_Segment();
                }//circles

                // Points also come only from data; with direct line data plotPoints is null and
                // the count is 0.
                var plotPoints = data?.GetPoints();
                int numPnts = plotPoints?.Count ?? 0;

                if (numPnts > 0)
                {
                    HCS_KEY plotPointSegment = 0;

                    // plot_points shows vertices only, with lighting, faces, edges and images off,
                    // so the shells built by AddPointList appear as colored markers.
                    HCS.Open_Segment_By_Key(alvanorModelsSegment);
                    plotPointSegment = HCS.Open_Segment("plot_points");
                    HCS.Set_Rendering_Options("no lighting");
                    HCS.Set_Visibility("edges = off, markers only = off, faces = off, vertex = on, images = off, lights = off");
                    HCS.Close_Segment();

                    HCS.Close_Segment();

                    HCS_KEY alvanorPointsSegment = sd.AddAlvanorObject(plotPointSegment, 1f);

                    // Points are grouped by markerSize and each group becomes one shell in a PS
                    // segment for that size, because the marker size is set per segment.
                    Dictionary<int, List<PointData>> pointDict = SeparateByCategory(plotPoints, cP => cP.markerSize);
                    foreach (var kvp in pointDict)
                    {
                        var markerSizeOfParticles = kvp.Key;
                        plotPoints = kvp.Value;
                        numPnts = plotPoints.Count;

                        float[] pointCoords = new float[3 * numPnts];
                        var pointColors = new List<ColorInfo>();
                        int n = 0;

                        for (int i = 0; i < numPnts; ++i)
                        {
                            if (sd.IsDisposing) return;

                            var plotPoint = plotPoints[i];
                            pointCoords[n++] = (float)plotPoint.x;
                            pointCoords[n++] = (float)plotPoint.y;
                            pointCoords[n++] = (float)plotPoint.z;

                            // One ColorInfo per point carries its byte color scaled to 0..1;
                            // AddPointList applies them as vertex colors in point order.
                            pointColors.Add(new ColorInfo(0, 0, plotPoint.R / 255.0f,
                                plotPoint.G / 255.0f, plotPoint.B / 255.0f));
                        }

                        sd.AddPointList(alvanorPointsSegment, markerSizeOfParticles, numPnts, pointCoords, pointColors, data);
                    }
                }

                // The bounding box of everything under the models segment, plot lines, circles and
                // points included, is stored in sd; DrawModel copies it to ModelBoundMin and
                // ModelBoundMax on the UI thread.
                float[] min = new float[3];
                float[] max = new float[3];
                HCS.Open_Segment_By_Key(alvanorModelsSegment);
                HCS.Compute_Circumcuboid(".", min, max);
                HCS.Close_Segment();
                sd.ModelBoundMin = min;
                sd.ModelBoundMax = max;
            }
            finally
            {
                // Runs on every exit, including the disposal returns, the no-input return and
                // exceptions, so a Dispose waiting on DrawHandle is released.
                sd.DrawHandle.Set();
            }
        }

        /// <summary>
        /// Groups items by key while keeping input order inside each group; groups come out in
        /// dictionary order. Points with marker sizes 10, 20, 10 give [p1, p3] under 10 and [p2]
        /// under 20.
        /// </summary>
        private static Dictionary<T, List<U>> SeparateByCategory<T, U>(IEnumerable<U> items, Func<U, T> categorizer)
        {
            var categories = new Dictionary<T, List<U>>();
            foreach (var item in items)
            {
                T category = categorizer(item);
                if (!categories.TryGetValue(category, out var list))
                {
                    list = new List<U>();
                    categories[category] = list;
                }
                list.Add(item);
            }
            return categories;
        }

        /// <summary>
        /// Append-only list stored in chunks of ChunkSize items, so large plate sections grow
        /// without one large backing array and can be released chunk by chunk while they are read.
        /// </summary>
        private class ChunkedList<T>
        {
            private List<List<T>> Data;
            private int ChunkSize;
            private List<T> CurChunk;

            public ChunkedList(int chunkSize=1000)
            {
                Data = new List<List<T>>();
                ChunkSize = chunkSize;
                // The first chunk exists from the start, so Add always has a current chunk.
                CurChunk = new List<T>(chunkSize);
                Data.Add(CurChunk);
            }

            public void Add(T item)
            {
                CurChunk.Add(item);
                // A new chunk starts as soon as one fills, so 2000 items with size 1000 leave
                // three chunks, the last one empty, which enumeration passes over.
                if (CurChunk.Count == ChunkSize)
                {
                    CurChunk = new List<T>(ChunkSize);
                    Data.Add(CurChunk);
                }
            }

            /// <summary>
            /// Enumerate all items while removing them from the data structure.
            /// The idea is that the garbage collector can be reactive to large, unused data structures.
            /// </summary>
            /// <returns>An enumeration of all the data</returns>
            public IEnumerable<T> DestructiveEnumerate()
            {
                int i = 0;
                while (i < Data.Count)
                {
                    var chunk = Data[i];
                    // Each chunk slot is nulled before its items are yielded, so the list can be
                    // enumerated once only; a second pass would hit a null chunk.
                    Data[i] = null;
                    foreach (var item in chunk)
                        yield return item;
                    ++i;
                }
            }
        }

        /// <summary>
        /// Splits plate groups into sections for GenerateScene: within each configuration group,
        /// consecutive plates with the same surface and object form a run, and each run is split by
        /// entity number into one section per entity.
        /// </summary>
        private class PlateReader
        {
            private Dictionary<int, List<PlateData>> Plates;
            private bool IsFinished;

            public PlateReader(Dictionary<int, List<PlateData>> plates)
            {
                this.Plates = plates;
                IsFinished = false;
            }

            /// <summary>
            /// Yields (configuration, plates) pairs lazily. A whole run is read and partitioned
            /// before its first section is yielded, and a run's sections follow the dictionary
            /// order of their entity ids. Plates of one surface and object that are not adjacent in
            /// the list form separate runs.
            /// </summary>
            public IEnumerable<Tuple<int, IEnumerable<PlateData>>> GetPlateSections()
            {
                foreach (var cfgKVP in Plates)
                {
                    int cfg = cfgKVP.Key;
                    // List<PlateData>.Enumerator is a struct; passing it to PlateReaderHelper
                    // boxes it as an IEnumerator so the helper's MoveNext calls advance one shared
                    // copy, and the advanced position is unboxed back after each run.
                    var it = cfgKVP.Value.GetEnumerator();

                    // An empty group is finished at once and yields nothing.
                    IsFinished = !it.MoveNext();

                    while (!IsFinished)
                    {
                        var plate = it.Current;
                        int curSurf = plate.surf;
                        int curObj = plate.object_num;

                        var cObjMap = new Dictionary<int, ChunkedList<PlateData>>();
                        var helper = new PlateReaderHelper(it, curSurf, curObj);

                        foreach (var plateOfType in helper.GetPlatesByType())
                        {
                            int entityId = plateOfType.entity_num;
                            
                            if (!cObjMap.TryGetValue(entityId, out var data))
                            {
                                data = new ChunkedList<PlateData>();
                                cObjMap.Add(entityId, data);
                            }

                            data.Add(plateOfType);
                        }

                        IsFinished = helper.IsFinished;
                        // The copied-back enumerator stands on the first plate of the next run, or
                        // past the end when IsFinished is set.
                        it = (List<PlateData>.Enumerator)helper.it;

                        foreach (var data in cObjMap.Values)
                        {
                            // Each entity's chunked list is enumerated destructively by
                            // GenerateScene, so each section can be read only once.
                            yield return new Tuple<int, IEnumerable<PlateData>>(cfg, data.DestructiveEnumerate());
                        }
                    }
                }
            }

            /// <summary>
            /// Yields one run of plates sharing surface and object from the shared enumerator,
            /// starting at its current plate.
            /// </summary>
            private class PlateReaderHelper
            {
                private int curSurf;
                private int curObj;
                public System.Collections.IEnumerator it;
                public bool IsFinished;

                public PlateReaderHelper(System.Collections.IEnumerator it, int surf, int obj)
                {
                    this.it = it;
                    this.curSurf = surf;
                    this.curObj = obj;
                    this.IsFinished = false;
                }

                /// <summary>
                /// The first differing plate ends the run without advancing, so it stays current
                /// and starts the next run; reaching the end of the list sets IsFinished. For
                /// surfaces 1, 1, 2 it yields two plates and stops on the third.
                /// </summary>
                public IEnumerable<PlateData> GetPlatesByType()
                {
                    do
                    {
                        PlateData plate = (PlateData)it.Current;
                        if (plate.surf != curSurf || plate.object_num != curObj)
                        {
                            yield break;
                        }

                        yield return plate;

                        IsFinished = !it.MoveNext();
                    }
                    while (!IsFinished);
                }
            }
        }

        /// <summary>
        /// Snapshot and collector for one scene generation: the constructor copies the view's
        /// settings on the UI thread, the Add methods create HOOPS segments and geometry from the
        /// worker and record their keys, and Finish hands the new model, face, custom color and
        /// point lists to the model. Ray and circle lists are the model's own and are filled in
        /// place.
        /// </summary>
        private class SceneData
        {
            public OpSysMan OS;
            public ManualResetEvent DrawHandle;
            public int opacity_algorithm;
            public double LineThickness;
            public float[] ModelBoundMin { get; set; }
            public float[] ModelBoundMax { get; set; }

            private AlvanorShadedModelView Parent;
            private List<HCS_KEY> _alvanorModelList;
            private Dictionary<HCS_KEY, HAlvanorBaseModel.FaceID> _alvanorFaceList;
            private List<RGBTriple> _alvanorCustomColorList;
            private List<HCS_KEY> _alvanorRayList;
            private List<HCS_KEY> _alvanorPointList;
            private List<HCS_KEY> _alvanorCircleList;
            private HCS_KEY _alvanorModelsSegment, _alvanorRaysSegment;
            private int CoreDataId;
            private HAlvanorBaseModel Model;
            private int circleCount;

            public SceneData(AlvanorShadedModelView parent, HAlvanorBaseModel model)
            {
                Parent = parent;
                OS = parent.OS;
                DrawHandle = parent.DrawHandle;
                // Opacity algorithm, line thickness and CoreDataId are copied here, so the worker
                // uses the values current when DrawModel started.
                opacity_algorithm = parent.OpacityAlgorithm;
                LineThickness = parent.LineThickness;
                this._alvanorModelList = new List<HCS_KEY>();
                this._alvanorFaceList = new Dictionary<HCS_KEY, HAlvanorBaseModel.FaceID>();
                this._alvanorCustomColorList = new List<RGBTriple>();
                this._alvanorPointList = new List<HCS_KEY>();
                // These two lists are the model's own list objects, assigned by reference, and
                // DrawModel's flush calls run before SceneData is built.
                _alvanorRayList = model._alvanorRayList;
                _alvanorCircleList = model._alvanorCircleList;
                _alvanorModelsSegment = model.AlvanorModelsSegment;
                _alvanorRaysSegment = model.AlvanorRaysSegment;
                Model = model;
                CoreDataId = parent.CoreDataId;
            }

            /// <summary>
            /// Called by DrawModel on the UI thread after generation, including when generation
            /// threw partway, so the model receives whatever was recorded.
            /// </summary>
            public void Finish()
            {
                Model.SetSceneData(_alvanorModelList, _alvanorFaceList, _alvanorCustomColorList, _alvanorPointList);
            }

            /// <summary>
            /// Test for if the parent has started disposal
            /// </summary>
            public bool IsDisposing => Parent.IsDisposing;

            /// <summary>
            /// Creates an unnamed child segment under parent with a mid-gray face color, records it
            /// as a model segment and applies the opacity with the segment flag set.
            /// </summary>
            public HCS_KEY AddAlvanorObject(HCS_KEY parent, float opacity)
            {
                string color = FormatString("faces = R={0} G={1} B={2}", 0.5, 0.5, 0.5);
                HCS.Open_Segment_By_Key(parent);
                HCS_KEY seg = HCS.Open_Segment("");
                HCS.Set_Color(color);
                HCS.Close_Segment();
                HCS.Close_Segment();

                _alvanorModelList.Add(seg);

                HAlvanorBaseModel.SetOpacity(seg, opacity, true);

                return seg;

            }

            /// <summary>
            /// Adds one section's geometry to obj and registers it under id. Detector sections
            /// become a textured quad when image data exists; otherwise, or when the image size is
            /// empty, the triangles become a shell with normals and either one color or per-face
            /// colors. Returns 0 when nothing was added.
            /// </summary>
            public HCS_KEY AddAlvanorFace(HCS_KEY obj, int cfg, HAlvanorBaseModel.FaceID id, int pCount, float[] points, int fCount, int[] fList, int nCount, float[] normals, float R, float G, float B, float opacity, List<ColorInfo> cList, bool isDetector, ref int imageNum, HoopsData data)
            {
                bool hasImage = false;

                string tempString = FormatString("faces = R={0} G={1} B={2}", R, G, B);

                HCS_KEY key = 0;

                HCS.Open_Segment_By_Key(obj);

                if (isDetector) // This image will always be the result of a rectangular detector
                {
                    // The name combines 1000*surface + object, CoreDataId and the running
                    // imageNum, so surface 2, object 3 in data 7 gives image2003_7_1 for the
                    // scene's first image; imageNum keeps names distinct within a scene.
                    string name = FormatString("image{0}_{1}_{2}", 1000 * id.Surface + id.Object, CoreDataId, imageNum++);
                    HCS.Set_Visibility("edges = off, markers = off, faces = on, images = off, lights = off");
                    HCS.Set_Rendering_Options("no color interpolation, no color index interpolation");
                    HCS.Set_Rendering_Options("no simple shadow");

                    int numX;
                    int numY;
                    double[,] dataCoordinateCharacs;
                    // Without image data, or with fewer than three points, the segment is closed
                    // and 0 returned, so the section is neither drawn nor registered.
                    if (!(data.GetImageData(cfg, id.Surface, id.Object, out numX, out numY, out dataCoordinateCharacs) && pCount >= 3))
                    {
                        HCS.Close_Segment();
                        return key;
                    }

                    //CTypes.DATA_COL_V is not valid from ELVERIA so we manipulate indices here
                    Vector3D forward = new Vector3D();
                    forward.X = dataCoordinateCharacs[2, 0];
                    forward.Y = dataCoordinateCharacs[1, 0];
                    forward.Z = -dataCoordinateCharacs[0, 0];
                    Vector3D right = new Vector3D();
                    right.X = dataCoordinateCharacs[2, 1];
                    right.Y = dataCoordinateCharacs[1, 1];
                    right.Z = -dataCoordinateCharacs[0, 1];
                    Point3D origin = new Point3D();
                    // The first vertex is the origin of the plane spanned by forward and right.
                    origin.X = points[0];
                    origin.Y = points[1];
                    origin.Z = points[2];

                    //min and max of the x and y coordinates of each points
                    double maxX = double.MinValue;
                    double maxY = double.MinValue;
                    double minX = double.MaxValue;
                    double minY = double.MaxValue;
                    //list of control points (we get 3 vertices from ELVERIA but each polygon should have 4
                    //control points). We need the x and y coordinates of each point.
                    List<double> controlPointsX = new List<double>();
                    List<double> controlPointsY = new List<double>();
                    // Every vertex is projected onto forward and right relative to the origin,
                    // giving 2D coordinates and their bounds. The vectors are not normalized here,
                    // so the coordinates scale with their lengths.
                    for (int i = 0; i < points.Length; i += 3)
                    {
                        Vector3D vector = new Vector3D(points[i] - origin.X, points[i + 1] - origin.Y, points[i + 2] - origin.Z);
                        //The projection onto the forward and right directions and store all projected values.
                        double x = Vector3D.DotProduct(vector, forward);
                        double y = Vector3D.DotProduct(vector, right);
                        controlPointsX.Add(x);
                        controlPointsY.Add(y);
                        if (x < minX)
                        {
                            minX = x;
                        }
                        if (x > maxX)
                        {
                            maxX = x;
                        }
                        if (y < minY)
                        {
                            minY = y;
                        }
                        if (y > maxY)
                        {
                            maxY = y;
                        }
                    }
                    //4 control points to define the bounding box
                    Point3D b0 = origin + (minX * forward) + (minY * right);
                    Point3D b1 = origin + (maxX * forward) + (maxY * right);
                    Point3D b2 = origin + (minX * forward) + (maxY * right);
                    Point3D b3 = origin + (maxX * forward) + (minY * right);
                    {
                        // Corner order b3, b1, b0, b2 fills the 2 by 2 mesh, and the uv table
                        // below gives one triple per mesh vertex in this same order.
                        float[] boundingBox = {
                            (float)b3.X, (float)b3.Y, (float)b3.Z,
                            (float)b1.X, (float)b1.Y, (float)b1.Z,
                            (float)b0.X, (float)b0.Y, (float)b0.Z,
                            (float)b2.X, (float)b2.Y, (float)b2.Z };
                        //mesh composed of 2 polygons defined on the bounding box with 4 control points
                        key = HCS.Insert_Mesh(2, 2, boundingBox);
                        //scaling factors between bounding box and detector
                        double scaleX = numX / (maxX - minX);
                        // Pixels per projected unit on each axis: a width of 10 units over 100
                        // pixels gives 10.
                        double scaleY = numY / (maxY - minY);
                        // With an empty image size the quad gets no texture and the section falls
                        // through to the shell path below, whose key replaces the mesh key.
                        if (numX > 0 && numY > 0)
                        {
                            int pixRowWidth = numX * 3;
                            byte[] pixels = new byte[pixRowWidth * numY];
                            double shiftX = -minX;
                            double shiftY = -minY;
                            //project polygons onto the detector
                            int n2 = controlPointsX.Count / 3;
                            int index = 0;
                            // Each triangle colors one pixel, the one under its centroid: with
                            // minX 0, scaleX 10 and a centroid x of 4.27 the column is 42. Indexes
                            // are clamped into the image, a later triangle overwrites an earlier
                            // one in the same pixel, and pixels no centroid reaches stay black.
                            for (int i = 0; i < n2; ++i)
                            {
                                double x = 0;
                                double y = 0;
                                for (int nn = 0; nn < 3; ++nn)
                                {
                                    x += controlPointsX[index];
                                    y += controlPointsY[index];
                                    index++;
                                }
                                double centerX = x / 3.0;
                                double centerY = y / 3.0;
                                int affectedPixelI = (int)((centerX + shiftX) * scaleX);
                                int affectedPixelJ = (int)((centerY + shiftY) * scaleY);
                                if (affectedPixelI < 0)
                                {
                                    affectedPixelI = 0;
                                }
                                else if (affectedPixelI >= numX)
                                {
                                    affectedPixelI = numX - 1;
                                }

                                if (affectedPixelJ < 0)
                                {
                                    affectedPixelJ = 0;
                                }
                                else if (affectedPixelJ >= numY)
                                {
                                    affectedPixelJ = numY - 1;
                                }

                                
                                // Rows are numX*3 bytes of R, G, B, so pixel (i, j) starts at
                                // j*3*numX + 3*i; channels are cast, so 0.5 becomes 127.
                                int k = affectedPixelJ * pixRowWidth + 3 * affectedPixelI;
                                // cList is indexed by triangle, so it needs one entry per triangle
                                // of the section.
                                var pColor = cList[i];
                                pixels[k++] = (byte)(255 * pColor.R);
                                pixels[k++] = (byte)(255 * pColor.G);
                                pixels[k] = (byte)(255 * pColor.B);
                            }

                            // One (u, v, w) triple per mesh vertex, four in all, matching the
                            // count and width passed to MSet_Vertex_Parameters.
                            float[] uvs = {1, 1, 0, 1, 0, 0, 0, 1, 0, 0, 0, 0};
                            // The pixels are inserted as a named RGB image and set up as a texture
                            // with uv parameterization and no filtering, then the segment's face
                            // color names that image so the quad shows it.
                            HCS.Edit_Image_Options(
                                HCS.Insert_Image(
                                    0, 0, 0,
                                    FormatString("RGB, discard, name = {0}", name),
                                    numX, numY, pixels),
                                "texture options = (parameterization source= uv, no interpolation filter, decimation filter=off)");
                            HCS.MSet_Vertex_Parameters(key, 0, 4, 3, uvs);
                            HCS.Set_Color(FormatString("faces = {0}", name));
                            hasImage = true;
                        }
                    }
                }

                if (!hasImage)
                {
                    // allSameColors stays true when cList is null or has one entry; a single
                    // differing channel switches the shell to per-face colors.
                    bool allSameColors = true;
                    if (cList != null && cList.Count > 1)
                    {
                        var c0 = cList[0];
                        for (int j = 1; j < cList.Count; j++)
                        {
                            var c = cList[j];
                            if (c0.R != c.R || c0.G != c.G || c0.B != c.B)
                            {
                                allSameColors = false;
                                break;
                            }
                        }
                    }

                    key = HCS.Insert_Shell(pCount, points, fCount, fList);
                    if (key != 0)
                    {
                        if (nCount > 0 && normals != null)
                        {
                            HCS.MSet_Vertex_Normals(key, 0, nCount, normals);
                        }

                    // A single color is set on the shell itself; per-face colors take cList in
                    // triangle order, so its count must match the shell's face count.
                    if (allSameColors)
                    {
                        HCS.Open_Geometry(key);
                        HCS.Set_Color(tempString);
                        HCS.Close_Geometry();
                    }
                        else
                        {
                            var colorCount = cList.Count;
                            float[] pColors = new float[colorCount * 3];
                            int pColorIndex = 0;
                            for (int i = 0; i < colorCount; i++)
                            {
                                var c = cList[i];
                                pColors[pColorIndex++] = c.R;
                                pColors[pColorIndex++] = c.G;
                                pColors[pColorIndex++] = c.B;
                            }
                            HCS.MSet_Face_Colors_By_Value(key, "faces", 0, "RGB", colorCount, pColors);
                        }
                    }
                }

                HCS.Close_Segment();

                // Registering the key lets picks map back to surface, object, entity and face; a
                // duplicate key makes Dictionary.Add throw, which is swallowed together with any
                // opacity failure. The geometry gets the opacity with the flag false, where
                // AddAlvanorObject passes true for its segment.
                try
                {
                    if (key != 0)
                    {
                        _alvanorFaceList.Add(key, id);
                        HAlvanorBaseModel.SetOpacity(key, opacity, false);
                    }
                }
                catch
                {
                }

                return key;
            }

            /// <summary>
            /// Registers a segment key rather than a geometry key; Dictionary.Add throws on a key
            /// already present, so GenerateScene calls it only when it creates a new line segment.
            /// </summary>
            public void AddFace(HCS_KEY obj, HAlvanorBaseModel.FaceID id)
            {
                _alvanorFaceList.Add(obj, id);
            }

            /// <summary>
            /// Creates a child of the models segment holding one colored shell with normals set for
            /// pCount vertices, records the segment and applies the opacity with the segment flag
            /// set, as AddAlvanorObject does.
            /// </summary>
            public HCS_KEY AddAlvanorModel(int pCount, float[] points, int fCount, int[] fList, int nCount, float[] normals, float R, float G, float B, float opacity)
            {
                string tString = FormatString("faces = R={0} G={1} B={2}", R, G, B);
                HCS.Open_Segment_By_Key(_alvanorModelsSegment);
                HCS_KEY seg = HCS.Open_Segment("");
                HCS.Set_Color(tString);
                HCS.MSet_Vertex_Normals(HCS.Insert_Shell(pCount, points, fCount, fList), 0, pCount, normals);
                HCS.Close_Segment();
                HCS.Close_Segment();

                _alvanorModelList.Add(seg);

                HAlvanorBaseModel.SetOpacity(seg, opacity, true);

                return seg;
            }

            /// <summary>
            /// Groups rays by exact color: each distinct R, G, B gets one child segment of the rays
            /// segment with that line color, and later rays of that color go into it. Comparison is
            /// exact double equality, so 0.5 and 0.5000001 get separate segments, and the search is
            /// linear in the number of colors seen.
            /// </summary>
            public HCS_KEY AddAlvanorRayRGB(double R, double G, double B, float x1, float y1, float z1, float x2, float y2, float z2)
            {
                HCS_KEY key;
                int HCS_RGBkeyIndex = -1;
                RGBTriple HCS_RGBkey;

                HCS_RGBkey.R = 0;
                HCS_RGBkey.G = 0;
                HCS_RGBkey.B = 0;
                HCS_RGBkey.key = 0;

                // The loop does not stop at a match, but each color is added only once, so at most
                // one entry matches.
                for (int j = 0; j < _alvanorCustomColorList.Count; j++)
                {
                    RGBTriple testTriple = _alvanorCustomColorList[j];
                    if (testTriple.R == R && testTriple.G == G && testTriple.B == B)
                    {
                        HCS_RGBkey.R = testTriple.R;
                        HCS_RGBkey.G = testTriple.G;
                        HCS_RGBkey.B = testTriple.B;
                        HCS_RGBkey.key = testTriple.key;
                        HCS_RGBkeyIndex = j;
                    }
                }

                if (HCS_RGBkeyIndex > -1)
                {
                    HCS.Open_Segment_By_Key(HCS_RGBkey.key);
                    key = HCS.Insert_Line(x1, y1, z1, x2, y2, z2);
                    HCS.Close_Segment();
                }
                else
                {
                    HCS_RGBkey.R = R;
                    HCS_RGBkey.G = G;
                    HCS_RGBkey.B = B;

                    HCS.Open_Segment_By_Key(_alvanorRaysSegment);

                    HCS_RGBkey.key = HCS.Open_Segment("");

                    HCS.Set_Color(FormatString("lines = R={0} G={1} B={2}", R, G, B));

                    key = HCS.Insert_Line(x1, y1, z1, x2, y2, z2);

                    HCS.Close_Segment();
                    HCS.Close_Segment();

                    _alvanorCustomColorList.Add(HCS_RGBkey);
                }

                return key;
            }

            /// <summary>
            /// Puts the line into one of the model's predefined ray segments. Positive codes wrap
            /// into 1..Count-1: with 8 entries, 7 stays 7, 8 maps to 1 and 9 to 2. Entry 0 is only
            /// reached with a non-positive code, and an empty list draws nothing and returns 0.
            /// </summary>
            public HCS_KEY AddAlvanorRay(int colorIndex, float x1, float y1, float z1, float x2, float y2, float z2)
            {
                int numOfColors = _alvanorRayList.Count;

                if (numOfColors > 0)
                {
                    if (colorIndex > 0)
                    {
                        colorIndex = 1 + (colorIndex - 1) % (numOfColors - 1);
                    }
                    HCS.Open_Segment_By_Key(_alvanorRayList[colorIndex]);
                    HCS_KEY key = HCS.Insert_Line(x1, y1, z1, x2, y2, z2);
                    HCS.Close_Segment();
                    return key;
                }
                else
                {
                    return 0;
                }
            }

            public HCS_KEY AddAlvanorCircle(CircleData circle, double R, double G, double B)
            {
                // The new segment's key goes into the model's circle list, and all geometry below
                // is inserted into it.
                _alvanorCircleList.Add(HCS.Open_Segment(FormatString("Circle: {0}", circleCount++)));
                HCS_KEY key;
                float[] center = { circle.centerX, circle.centerY, circle.centerZ };
                float[] minor = { circle.minorX, circle.minorY, circle.minorZ };
                float[] major = { circle.majorX, circle.majorY, circle.majorZ };
                float arcMin = circle.arcMin;
                float arcMax = circle.arcMax;

                // The geometry color is a segment attribute, so it covers the marker, ellipse or
                // arc inserted next: a point becomes a marker at the center, a solid circle a full
                // ellipse, and anything else an arc from arcMin to arcMax.
                HCS.Set_Color(FormatString("geometry = R={0} G={1} B={2}", R, G, B));
                if (circle.point)
                {
                    HCS.Set_Visibility("on");
                    HCS.Set_Marker_Symbol("(*)");
                    key = HCS.Insert_Marker(center[0], center[1], center[2]);
                }
                else if (circle.solid)
                {
                    key = HCS.Insert_Ellipse(center, major, minor);
                }
                else
                {
                    key = HCS.Insert_Elliptical_Arc(center, major, minor, arcMin, arcMax);
                }

                HCS.Close_Segment();

                return key;
            }

            /// <summary>
            /// Builds one shell from the points so they show as vertex markers. The face list
            /// covers consecutive triples: 7 points give i = 2 and faces 0,1,2 and 3,4,5, while
            /// point 6 is still a shell vertex. Callers pass 3*pCount floats, so the rounding-up
            /// branch adds no face.
            /// </summary>
            public HCS_KEY AddPointList(HCS_KEY obj, int markerSize, int pCount, float[] points, List<ColorInfo> cList, HoopsData data)
            {
                HCS_KEY key = 0;

                int i = pCount / 3;
                if (points.Length % 3 != 0)
                {
                    i++;
                }

                int[] fList = new int[i * 4];
                int fListIndex = 0;
                int pListIndex = 0;
                for (int j = 0; j < i; ++j)
                {
                    fList[fListIndex++] = 3;
                    fList[fListIndex++] = pListIndex++ % points.Length;
                    fList[fListIndex++] = pListIndex++ % points.Length;
                    fList[fListIndex++] = pListIndex++ % points.Length;
                }

                int fCount = i * 4;

                HCS.Open_Segment_By_Key(obj);
                // Each marker size gets its own segment named PS plus the size, with a marker size
                // of size/10 points: 25 becomes 2.50 pt.
                HCS_KEY pointSpecificSegment = HCS.Open_Segment($"PS{markerSize}");
                HCS.Set_Variable_Marker_Size(FormatString("{0:f2} pt", ((float)markerSize) / 10f));
                key = HCS.Insert_Shell(pCount, points, fCount, fList);
                if (key != 0)
                {
                    int colorCount = cList.Count;
                    float[] pColors = new float[colorCount * 3];
                    int pColorIndex = 0;
                    for (int k = 0; k < colorCount; k++)
                    {
                        var pColor = cList[k];
                        pColors[pColorIndex++] = pColor.R;
                        pColors[pColorIndex++] = pColor.G;
                        pColors[pColorIndex++] = pColor.B;
                    }
                    // Vertex colors by value, one RGB per point in cList order, so cList must hold
                    // one entry per point.
                    HCS.MSet_Vertex_Colors_By_Value(key, "vertex", 0, "RGB", colorCount, pColors);
                }
                HCS.Close_Segment();
                HCS.Close_Segment();

                try
                {
                    if (key != 0)
                    {
                        // Recorded so Finish passes the point shell to the model.
                        _alvanorPointList.Add(key);
                    }
                }
                catch
                {
                }

                return key;
            }
        }

        /// <summary>
        /// Searches everything under the scene for includes; when one is found, remembers the owner
        /// of the first one returned, deletes that include and clears the view's include link key.
        /// </summary>
        private void FindIncludeParent()
        {
            HCS.Open_Segment_By_Key(View.GetSceneKey());
            HCS.Begin_Contents_Search("...", "includes");
            if (HCS.Find_Contents(new StringBuilder(), out var dummyKey))
            {
                var tempStr = new StringBuilder(1000);
                IncludeParentSegment = HCS.Show_Owner_By_Key(dummyKey, tempStr);
                HCS.Delete_By_Key(dummyKey);
                hImage.View.SetIncludeLinkKey(0);
            }
            HCS.Close_Segment();
        }

        /// <summary>
        /// Replaces every include in the remembered owner segment with one for newSegment, or
        /// leaves it empty when newSegment is 0, and tells the view the new include key; the driver
        /// segment's display is updated in every case.
        /// </summary>
        private void RelinkIncludeSegment(HCS_KEY newSegment)
        {
            if (IncludeParentSegment is HCS_KEY h)
            {
                HCS.Open_Segment_By_Key(h);
                HCS.Flush_Contents(".", "includes");
                if (newSegment != 0)
                {
                    var newLink = HCS.Include_Segment_By_Key(newSegment);
                    hImage.View.SetIncludeLinkKey(newLink);
                }
                else
                {
                    hImage.View.SetIncludeLinkKey(0);
                }

                HCS.Close_Segment();
            }

            HCS.Open_Segment(hImage.DriverSegment);
            HCS.Update_One_Display(".");
            HCS.Close_Segment();
        }

        /// <summary>
        /// Runs on the dispatcher thread: the synchronous part deselects, unlinks the displayed
        /// tree, zeroes the world size and flushes the model's old content, then GenerateScene runs
        /// on a worker. The continuation returns to the dispatcher, publishes the results and
        /// finishes annotations, camera, world size, selection and drop shadow. A request made
        /// during generation is parked in RegenAction and run once the current one completes.
        /// </summary>
        private async void DrawModel(HoopsData data, List<ExtendedLineData> directLineData, Action aRenderComplete)
        {
            try
            {
                var alvanorModel = Model as HAlvanorBaseModel;
                if (alvanorModel == null)
                {
                    return;
                }

                // Only the newest waiting request is kept; its lambda carries its own data and
                // callback, and a replaced request's callback is never called.
                if (IsGeneratingScene)
                {
                    Action a = () => DrawModel(data, directLineData, aRenderComplete);
                    RegenAction = a;
                    return;
                }
                IsGeneratingScene = true;

                // Existing selections refer to keys about to be flushed, so they are cleared
                // first.
                if (View.GetSelection().GetSize() > 0)
                    View.GetSelection().DeSelectAll();

                // The displayed tree is unlinked before its content is flushed, and world size 0
                // redraws the scale bar for an empty scene.
                RelinkIncludeSegment(0);
                SetWorldSize(0, true);

                // Clears the model's segments and lists so the new scene starts empty; SceneData
                // is created after this and shares the emptied ray and circle lists.
                alvanorModel.FlushAlvanorModels();
                alvanorModel.FlushRays();
                alvanorModel.FlushCustomRayColors();
                alvanorModel.FlushAlvanorAnnotations();
                alvanorModel.FlushAlvanorCircles();
                alvanorModel.BeingNewIt();
                alvanorModel.ClearLastIt();

                var sd = new SceneData(this, alvanorModel);
                // Reset before the worker starts, so a Dispose arriving during generation blocks
                // until GenerateScene's finally sets it.
                DrawHandle.Reset();
                // Exceptions from GenerateScene are swallowed on the worker, so the continuation
                // still runs and publishes whatever was built before the failure.
                await Task.Run(() =>
                    {
                        try
                        {
                            GenerateScene(alvanorModel, data, directLineData, sd);
                        }
                        catch
                        {
                        }
                    }
                );
                IsGeneratingScene = false;

                // Once disposal has started nothing is published to the view and Finish is not
                // called.
                if (IsDisposing)
                    return;

                // Bounds are copied from the worker's result; they become null when generation
                // returned before computing them.
                ModelBoundMin = sd.ModelBoundMin;
                ModelBoundMax = sd.ModelBoundMax;

                sd.Finish();

                // A parked request starts its own draw at once; annotations, relinking, camera,
                // selection and the completion callback of this draw are skipped, and the parked
                // draw runs through those steps when it completes.
                if (RegenAction is var regenAction && regenAction != null)
                {
                    RegenAction = null;
                    regenAction();
                    UpdateScaleBar();
                    return;
                }

                DrawFilterAnnotation();
                
                if (CoreDataId > 0)
                    UpdateAnnotations(CoreDataId);

                // Counts as drawn whenever either input was given, even if it produced no
                // geometry.
                HasDrawnModel = data != null || directLineData != null;

                // This call queries driver options
                ReadDriverData();

                // needs to be done after model is drawn; occurs in helper method
                if (alvanorModel.CurrentIt is HCS_KEY curIt)
                    RelinkIncludeSegment(curIt);

                // The default camera is applied while FirstView is set: FirstView stays true until
                // SetDefaultCamera succeeds on a drawn model.
                if (FirstView && HasDrawnModel)
                    FirstView = !SetDefaultCamera();

                // The view is updated before the world extent is computed and passed to
                // SetWorldSize, and the stored selection is replayed afterwards.
                hImage.ForceUpdate();
                var extent = CalcWorldExtent();

                // This sets us to the new size
                SetWorldSize(extent);
                SetSelection();
                // Soft shadow mode gets no drop shadow; other modes draw one from the bounds just
                // copied.
                UpdateDropShadow(View.GetShadowMode() != HShadowMode.HShadowSoft);
                
                // close our curtain here
                if (aRenderComplete != null) aRenderComplete();
            }
            catch (OutOfMemoryException)
            {
            }
            // Reached after a completed draw and after an OutOfMemoryException, but not after the
            // returns inside the try; the parked-request path calls it itself.
            UpdateScaleBar();
        }

        /// <summary>
        /// Passes the size to the operator only when it is an HOpAlvanorManipulate, and redraws its
        /// scale bar.
        /// </summary>
        public void SetWorldSize(float sceneSize, bool updateBar = true)
        {
            // WorldSize is stored on the view in every case; only an HOpAlvanorManipulate operator
            // also gets the size and redraws its scale bar.
            WorldSize = sceneSize;
            if (hImage.HOperator is HOpAlvanorManipulate op)
            {
                op.WorldSize = sceneSize;
                op.DrawScaleBar();
            }
        }

        /// <summary>
        /// Keeps a single text in the window-space FilterAnnotation segment: old geometry is always
        /// flushed, and a non-empty FilterAnnotation is drawn in red at the bottom-right corner.
        /// </summary>
        private void DrawFilterAnnotation()
        {
            string annotation = FilterAnnotation;
            if (string.IsNullOrEmpty(annotation))
            {
                HCS.Open_Segment_By_Key(View.GetWindowspaceKey());
                HCS.Open_Segment("FilterAnnotation");
                HCS.Flush_Geometry(".");
                HCS.Close_Segment();
                HCS.Close_Segment();
            }
            else
            {
                HCS.Open_Segment_By_Key(View.GetWindowspaceKey());
                HCS.Open_Segment("FilterAnnotation");
                HCS.Flush_Geometry(".");
                HCS.Set_Color("red");
                HCS.Compute_Text_Extent(".", annotation, out var width, out var height);
                // Window space runs from -1 to 1, so the text is set in by its measured extent
                // plus a 0.02 margin from the right and bottom edges: a width of 0.3 gives x =
                // 0.68.
                HCS.Insert_Text(1.0 - width - 0.02, -1.0 + height + 0.02, 0.0, annotation);
                HCS.Close_Segment();
                HCS.Close_Segment();
            }
        }

        /// <summary>
        /// Gets the background foreground colors used by the plot preferences to determine what those shades
        /// should be.
        /// Intentionally only set for plot - this is definitive.
        /// </summary>
        private static void GetBackgroundForegroundShade(out double foreShade, out double backShade)
        {
            // Indexes 1 to 5 pick a background and contrasting foreground; any other index keeps a
            // white background and black foreground. Only the red channel becomes the shade, which
            // equals the gray level for these colors: Gray gives 128/255, about 0.50, with
            // foreground 1.
            PreferencesGraphics preferencesGraphics = (PreferencesGraphics)PreferencesManaged.getGraphics();
            var index = preferencesGraphics.backgroundIndex;
            var foregroundColor = System.Windows.Media.Colors.Black;
            var backgroundColor = System.Windows.Media.Colors.White;

            switch (index)
            {
                case 1:
                    backgroundColor = System.Windows.Media.Colors.White;
                    foregroundColor = System.Windows.Media.Colors.Black;
                    break;
                case 2:
                    backgroundColor = System.Windows.Media.Colors.LightGray;
                    foregroundColor = System.Windows.Media.Colors.Black;
                    break;
                case 3:
                    backgroundColor = System.Windows.Media.Colors.DarkGray;
                    foregroundColor = System.Windows.Media.Colors.Black;
                    break;
                case 4:
                    backgroundColor = System.Windows.Media.Colors.Gray;
                    foregroundColor = System.Windows.Media.Colors.White;
                    break;
                case 5:
                    backgroundColor = System.Windows.Media.Colors.Black;
                    foregroundColor = System.Windows.Media.Colors.White;
                    break;
            }

            foreShade = foregroundColor.R / 255f;
            backShade = backgroundColor.R / 255f;
        }

        /// <summary>
        /// Maps a line, ray or circle color code to RGB in 0..1. Code 5004 unpacks RGBColor with
        /// its low byte as red, middle byte as green and high byte as blue, then scales so the
        /// brightest channel is 1: 0x102040 gives R 1, G 0.5, B 0.25. Codes 1001 to 1451 read the
        /// lambda tables, 0 uses plotColor, other positive codes wrap into the palette and negative
        /// codes give black.
        /// </summary>
        private static void GetHOOPSColor(int color, int RGBColor, double[] lambda_R, double[] lambda_G, double[] lambda_B, AlvanorColor[] colorList, double plotColor, out double R, out double G, out double B)
        {
            if (color == 5004)
            {
                int rshift = RGBColor >> 16;
                int B2 = rshift;
                int blue = RGBColor - (rshift = rshift << 16);
                int G2 = rshift = blue >> 8;
                int red = blue - (rshift = rshift << 8);
                R = red;
                G = G2;
                B = B2;
                double maxValue = Math.Max(R, Math.Max(G, B));
                if (maxValue > 0)
                {
                    R = R / maxValue;
                    G = G / maxValue;
                    B = B / maxValue;
                }
                return;
            }
            // Code 1001 reads entry 0 and 1451 reads entry 450 of each table.
            if (color >= 1001 && color <= 1451)
            {
                R = lambda_R[color - 1001];
                G = lambda_G[color - 1001];
                B = lambda_B[color - 1001];
                return;
            }
            if (color == 0)
            {
                R = G = B = plotColor;
                return;
            }
            if (color > 0)
            {
                // Surface Code or Property
                if (colorList != null && colorList.Length > 0)
                {
                    //Calculate color legal range of difined in colorList[]
                    color = 1 + (color - 1) % (colorList.Length - 1);
                    // The wrap keeps indexes in 1..Length-1: with 11 palette entries, 12 maps to 2
                    // and 10 stays 10, and entry 0 is never chosen here.
                    var selectColor = colorList[color];
                    R = selectColor.color.R / 255f;
                    G = selectColor.color.G / 255f;
                    B = selectColor.color.B / 255f;
                }
                else
                {
                    R = G = B = 0.0;
                }
                return;
            }
            R = G = B = 0.0;
        }

        /// <summary>
        /// Forces a full redraw of the view, then writes the model segment's tree to a HOOPS
        /// metafile at filename.
        /// </summary>
        private void SaveModelFile(string filename)
        {
            //Must Attach to the top segments below the model's top
            HCS.Control_Update_By_Key(View.GetViewKey(), "redraw everything");

            HCS.Open_Segment_By_Key(View.GetModelKey());
            HCS.Write_Metafile(".", filename, "");
            HCS.Close_Segment();
        }

        /// <summary>
        /// Stores the driver type reported for the image's driver segment in Driver.
        /// </summary>
        private void ReadDriverData()
        {
            StringBuilder strNames = new StringBuilder();
            HCS.Show_Device_Info(hImage.DriverSegment, "driver type", strNames);

            this.Driver = strNames.ToString();
        }

        /// <summary>
        /// Queues the stored selection on the application dispatcher without waiting, so it runs
        /// after the current draw work; it is skipped once the view is disposed and its exceptions
        /// are swallowed.
        /// </summary>
        private void SetSelection()
        {
            if (LastSelection is var selection && selection != null)
            {
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    try
                    {
                        if (IsDisposed)
                            return;
                        selection();
                    }
                    catch
                    {
                    }
                }));

            }
        }

        /// <summary>
        /// Sets the color of everything in the currently open segment, so callers open the target
        /// segment first.
        /// </summary>
        private void SetColor(double r, double g, double b)
        {
            HCS.Set_Color(FormatString("everything=(r={0} g={1} b={2})", r, g, b));
        }

        /// <summary>
        /// Makes the view's selection equal to the given keys by set difference: with {A, B}
        /// selected and {B, C} requested, A is deselected and C selected. The highlight style gets
        /// the preference color for faces and lines each time, and the view is pushed and redrawn
        /// only when something changed.
        /// </summary>
        private void UpdateSelection(IEnumerable<HCS_KEY> selection)
        {
            SortedSet<HCS_KEY> targetSelection = new SortedSet<HCS_KEY>(selection);
            var view = View;
            HSelectionSet viewSelection = view.GetSelection();
            var preferenceColor = (PreferencesColor)PreferencesManaged.getColor();
            HCS.Open_Segment_By_Key(viewSelection.GetHighlightStyle());
            HCS.Set_Color(FormatString("faces = lines = (r = {0} g = {1} b = {2})",
                preferenceColor.hightlightColor.R / 255.0f,
                preferenceColor.hightlightColor.G / 255.0f,
                preferenceColor.hightlightColor.B / 255.0f));
            HCS.Close_Segment();

            uint count = viewSelection.GetSize();
            SortedSet<HCS_KEY> targetKeys = new SortedSet<HCS_KEY>();
            for (uint i = 0; i < count; ++i)
            {
                //target keys are identifiers used by Hoops to determine unique identifiers.
                targetKeys.Add((HCS_KEY)viewSelection.GetAt(i));
            }

            bool updateView = false;
            foreach (HCS_KEY k in targetKeys)
            {
                if (!targetSelection.Contains(k))
                {
                    viewSelection.DeSelect(k);
                    updateView = true;
                }
            }
            foreach (HCS_KEY k in targetSelection)
            {
                if (!targetKeys.Contains(k))
                {
                    //selection objects need the key that identifies what we're interested in collecting.
                    viewSelection.Select(k, 0, null);
                    //we don't need multiple entries for multiple selections.
                    updateView = true;

                }
            }
            //while the call to this method will select one primitive of a model
            //we only need to update and calculate when we've actually made a selection.
            if (updateView)
            {
                View.SetSelection(viewSelection);
                //forces a redraw
                hImage.ForceUpdate();
            }
        }

        /// <summary>
        /// Clears the whole selection and sets only the face highlight color from preferences;
        /// UpdateSelection later colors lines as well.
        /// </summary>
        private HSelectionSet ResetSelection()
        {
            var view = View;
            HSelectionSet viewSelection = view.GetSelection();

            // This wipes out existing highlights that hoops automatically creates
            viewSelection.DeSelectAll();

            var pc = PreferencesManaged.getColor();
            PreferencesColor preferenceColor = (PreferencesColor)pc;
            HCS.Open_Segment_By_Key(viewSelection.GetHighlightStyle());
            HCS.Set_Color(FormatString("faces = (r = {0} g = {1} b = {2})",
                preferenceColor.hightlightColor.R / 255.0f,
                preferenceColor.hightlightColor.G / 255.0f,
                preferenceColor.hightlightColor.B / 255.0f));
            HCS.Close_Segment();
            return viewSelection;
        }

        /// <summary>
        /// Selects every registered face key on the given surface; an unknown surface leaves an
        /// empty selection.
        /// </summary>
        public void SetSelectedSurface(int surface)
        {
            LastSelection = () => 
            {
                var dict = ((HAlvanorBaseModel)Model)._alvanorFaceList;
                List<HCS_KEY> keys = new List<HCS_KEY>();
                foreach (var kvp in dict)
                {
                    if (kvp.Value.Surface == surface)
                        keys.Add(kvp.Key);
                }
                UpdateSelection(keys);
            };
            SetSelection();
        }

        /// <summary>
        /// Selects face keys matching both surface and object.
        /// </summary>
        public void SetSelectedObject(int surface, int obj)
        {
            LastSelection = () =>
            {
                var keys = new List<HCS_KEY>();
                var dict = ((HAlvanorBaseModel)Model)._alvanorFaceList;
                foreach (var kvp in dict)
                {
                    if (kvp.Value.Surface == surface && kvp.Value.Object == obj)
                        keys.Add(kvp.Key);
                }
                UpdateSelection(keys);
            };
            SetSelection();
        }
        /// <summary>
        /// Matches only the Face field, across all surfaces and objects, so face 3 on two surfaces
        /// selects both; the ids are copied into a set now, so later changes to the argument have
        /// no effect.
        /// </summary>
        public void SetSelectedFaces(IEnumerable<int> selectedFaces)
        {
            var sFaces = new SortedSet<int>(selectedFaces);
            LastSelection = () => 
            {
                try
                {
                    var keys = new List<HCS_KEY>();
                    var dict = ((HAlvanorBaseModel)Model)._alvanorFaceList;
                    foreach (var kvp in dict)
                    {
                        if (sFaces.Contains(kvp.Value.Face))
                            keys.Add(kvp.Key);
                    }
                    UpdateSelection(keys);
                }
                catch
                {
                }
            };
            SetSelection();
        }

        /// <summary>
        /// Matches only the Entity field across all surfaces and objects; exceptions inside this
        /// closure reach SetSelection's catch.
        /// </summary>
        public void SetSelectedEntities(IEnumerable<int> selectedEntities)
        {
            var sEntities = new SortedSet<int>(selectedEntities);
            LastSelection = () =>
            {
                var keys = new List<HCS_KEY>();
                var dict = ((HAlvanorBaseModel)Model)._alvanorFaceList;
                foreach (var kvp in dict)
                {
                    if (sEntities.Contains(kvp.Value.Entity))
                        keys.Add(kvp.Key);
                }
                UpdateSelection(keys);
            };
            SetSelection();
        }

        /// <summary>
        /// Method for returning the current annotation size of a window
        /// </summary>
        /// <param name="winnum">window whose annotations are being queried</param>
        /// <returns>The current annotation size for a given window</returns>
        public float GetAnnotationScale(int winnum)
        {
            // Falls back to 50 when the model is not an HAlvanorBaseModel or no transform exists
            // for the window.
            var alvanorModel = Model as HAlvanorBaseModel;
            if (alvanorModel != null)
            {
                HAlvanorBaseModel.AnnotationTransform t = alvanorModel.GetAnnotTransform(winnum, !IsViewFixed, UseZYX);
                if (t != null)
                {
                    return (float)t.GetBaseScale();
                }
            }
            return 50.0f;
        }

        /// <summary>
        /// Method for mapping 3d structure to a 2d layout like a text string
        /// </summary>
        /// <param name="annot">The 3d image that needs to be mappable</param>
        /// <param name="winnum">The annotation window this is being mapped to (annotations are per window).</param>
        /// <returns>A mapped string</returns>
        public string Annotation3Dto2D(string annot, int winnum)
        {
            // Returns the first non-blank line the model's de-translation yields, or the input
            // unchanged when there is none or no such model.
            var alvanorModel = Model as HAlvanorBaseModel;
            if (alvanorModel != null)
            {
                HAlvanorBaseModel.AnnotationTransform t = alvanorModel.GetAnnotTransform(winnum, !IsViewFixed, UseZYX);
                foreach (string anStr in alvanorModel.GetDeTranslatedAnnotations(annot, t))
                {
                    if (!string.IsNullOrWhiteSpace(anStr))
                        return anStr;
                }
            }

            return annot;
        }

        /// <summary>
        /// Annotation colors reuse the background color codes; callers pass the annotation's color
        /// minus 1, so code 1 means GetColors(0), white, and 3 means red. Gradient codes leave the
        /// segment's color as it was.
        /// </summary>
        private void SetAnnotColor(int color)
        {
            float R1 = 0.0f, G1 = 0.0f, B1 = 0.0f, R2 = 0.0f, G2 = 0.0f, B2 = 0.0f;
            bool isGradient;
            GetColors(color, out isGradient, out R1, out G1, out B1, out R2, out G2, out B2);
            if (!isGradient)
                SetColor(R1, G1, B1);
        }

        /// <summary>
        /// Method for updating annotations of a given window.
        /// </summary>
        /// <param name="winnum">The window number for all of these annotations.</param>
        public void UpdateAnnotations(int winnum)
        {
            UpdateAnnotations(winnum, View);
        }

        /// <summary>
        /// Updates the annotations for a given view.
        /// </summary>
        /// <param name="winnum">The window number for all annotations.</param>
        /// <param name="view">The given view with these annotations.</param>
        public void UpdateAnnotations(int winnum, HBaseView view)
        {
            // A null view is ignored; calls from other threads re-enter on the application
            // dispatcher and block until done.
            if (view == null)
            {
                return;
            }
            if (!Application.Current.Dispatcher.CheckAccess())
            {
                Application.Current.Dispatcher.Invoke(new Action(() =>
                {
                    UpdateAnnotations(winnum, view);
                }));
                return;
            }

            // Counts segments currently open so the catch can close exactly those and leave
            // HOOPS's open-segment stack balanced after a failure.
            int openCount = 0;
            try
            {
                var alvanorModel = Model as HAlvanorBaseModel;
                if (alvanorModel == null)
                {
                    return;
                }

                // Annotation geometry is rebuilt from scratch: every child segment is flushed, and
                // the annotation segment's color is set to the plot foreground shade, which each
                // annotation line's segment inherits unless its own color field is given.
                HCS.Open_Segment_By_Key(alvanorModel.AlvanorAnnotationsSegment);
                openCount++;
                HCS.Flush_Contents("...", "segment");

                GetBackgroundForegroundShade(out var foreShade, out var backShade);
                SetColor(foreShade, foreShade, foreShade);
                // Nothing is drawn for window 0 or below, or when annotations are off for the
                // window; the segment stays flushed.
                if (OS.Feature.GetUseAnnotations(winnum) && winnum > 0)
                {
                    string aText = OS.Feature.GetAnnotations(winnum);
                    int n = 0;
                    StringBuilder normAnnot = new StringBuilder();
                    // The transform supplies both the translation of the stored text and the base
                    // scale used for text sizes.
                    HAlvanorBaseModel.AnnotationTransform t = alvanorModel.GetAnnotTransform(winnum, !IsViewFixed, UseZYX);
                    double baseScale = t.GetBaseScale();
                    foreach (string line in alvanorModel.GetTranslatedAnnotations(aText, t))
                    {
                        // Fields are space separated; field 0 is the command and its arguments sit
                        // at fixed positions, with each point read as three fields.
                        string[] items = line.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);
                        if (items.Length == 0) continue;

                        // Each annotation line gets its own unnamed segment with cutting planes
                        // off, so the color and line weight set for one line stay local to it.
                        var key = HCS.Open_Segment(string.Empty);
                        openCount++;
                        HCS.Set_Visibility("cutting planes=off");

                        // Every non-empty translated line is kept, unknown commands included, and
                        // written back to the feature unless the view is fixed.
                        normAnnot.AppendLine(line);
                        string cmd = items[0].ToUpper().Trim();

                        switch (cmd)
                        {
                             case "BOX3D":
                                // Fields 1, 4 and 7 are the corners P0, P2 and P5; field 10 is an
                                // optional color.
                                float[] boxPoint0 = HAlvanorBaseModel.GetPoint(items, 1);
                                float[] boxPoint2 = HAlvanorBaseModel.GetPoint(items, 4);
                                float[] boxPoint5 = HAlvanorBaseModel.GetPoint(items, 7);
                                if (boxPoint0 == null || boxPoint2 == null || boxPoint5 == null)
                                    break;

                                // axes
                                float[] wVec = HOOPSUtils.Subtract(boxPoint5, boxPoint0);    // x
                                // The closed path is P0, P2, P2 + (P5 - P0), P5 and back to P0:
                                // with P0 at the origin, P2 = (0,1,0) and P5 = (2,0,0) the fourth
                                // corner is (2,1,0), a 2 by 1 rectangle.
                                float[] dVec = HOOPSUtils.Add(boxPoint2, wVec);    // y
                                // hVec  = BoxPoint[4] - Point[0] is not used to draw a closed box.
                                // Use the path: P0->P2->P3->P5->P0 only
                                HCS.Insert_Polyline(5, new float[] { boxPoint0[0], boxPoint0[1], boxPoint0[2],
                                                                            boxPoint2[0], boxPoint2[1], boxPoint2[2],
                                                                            dVec[0], dVec[1], dVec[2],
                                                                            boxPoint5[0], boxPoint5[1], boxPoint5[2],
                                                                            boxPoint0[0], boxPoint0[1], boxPoint0[2] });

                                int boxColor;
                                // Needs at least eleven fields; a color of 0 or an unparsable one
                                // keeps the inherited foreground color.
                                if (items.Length >= 11 && int.TryParse(items[10], out boxColor) && boxColor > 0)
                                {
                                    SetAnnotColor(boxColor - 1);
                                }

                                break;

                            case "LINE3D":
                                float[] linePoint0 = HAlvanorBaseModel.GetPoint(items, 1);
                                float[] linePoint1 = HAlvanorBaseModel.GetPoint(items, 4);

                                if (linePoint0 == null || linePoint1 == null)
                                    break;

                                HCS.Insert_Line(linePoint0[0], linePoint0[1], linePoint0[2], linePoint1[0], linePoint1[1], linePoint1[2]);

                                int lineColor;
                                // Field 7 is the optional color after the two points.
                                if (items.Length >= 8 && int.TryParse(items[7], out lineColor) && lineColor > 0)
                                {
                                    SetAnnotColor(lineColor - 1);
                                }

                                break;

                            case "ARROW3D":
                                // Fields 1 and 4 are start and end and field 7 an optional
                                // reference point; a zero-length arrow is skipped.
                                float[] arrowStart = HAlvanorBaseModel.GetPoint(items, 1);
                                float[] arrowEnd = HAlvanorBaseModel.GetPoint(items, 4);
                                float[] arrowRef = HAlvanorBaseModel.GetPoint(items, 7);
                                if (arrowStart == null || arrowEnd == null)
                                    break;

                                float[] arrowDelta = HOOPSUtils.Subtract(arrowEnd, arrowStart);
                                float arrowLength = HOOPSUtils.Magnitude(arrowDelta);
                                float arrowWidth = 1.0f;
                                if (!(arrowLength > 0))
                                    break;

                                // Without a usable reference point, one is built from a point
                                // offset from the start and replaced by the cross product of the
                                // arrow direction with it; the width field is not read on this
                                // path, so the head uses width 1.
                                if (arrowRef == null || (arrowRef[0] == 0 && arrowRef[1] == 0 && arrowRef[2] == 0))
                                {
                                    // derive a reference point off the arrow's line
                                    float[] perpendicular;
                                    if (arrowDelta[1] != 0 || arrowDelta[2] != 0)
                                    {
                                        perpendicular = new float[] { arrowDelta[0], -arrowDelta[2], arrowDelta[1] };
                                    }
                                    else
                                    {
                                        perpendicular = new float[] { 0, arrowDelta[0], 0 };
                                    }
                                    arrowRef = new float[] { arrowStart[0] + perpendicular[0], arrowStart[1] + perpendicular[1], arrowStart[2] + perpendicular[2] };
                                    arrowRef = HOOPSUtils.Cross(arrowDelta, arrowRef);
                                }
                                else
                                {
                                    // A given reference point becomes a vector from the start, and
                                    // field 10 may scale the head; a non-positive width falls back
                                    // to 1.
                                    arrowRef = HOOPSUtils.Subtract(arrowRef, arrowStart);
                                    if (items.Length >= 11)
                                    {
                                        HAlvanorBaseModel.ParseFloat(items[10], out arrowWidth);
                                    }
                                }

                                if (arrowWidth <= 0)
                                {
                                    arrowWidth = 1.0f;
                                }

                                int headColor;
                                if (items.Length >= 12 && int.TryParse(items[11], out headColor) && headColor > 0)
                                {
                                    SetAnnotColor(headColor - 1);
                                }

                                arrowDelta[0] /= arrowLength;
                                arrowDelta[1] /= arrowLength;
                                arrowDelta[2] /= arrowLength;

                                // arrow head with 30 degree half angle
                                float[] arrowSide = HOOPSUtils.Normalize(HOOPSUtils.Cross(arrowDelta, arrowRef));
                                // The head barbs are 5% of the arrow length times the width, at 30
                                // degrees: length 10 and width 1 give a half-width of 0.25 and a
                                // head length of about 0.433, set back from the tip on both sides
                                // along arrowSide.
                                float headHalfWidth = arrowWidth * arrowLength * 0.05f * (float)Math.Sin(Math.PI / 6.0);
                                float headLength = arrowWidth * arrowLength * 0.05f * (float)Math.Cos(Math.PI / 6.0);
                                float[] headBase = HOOPSUtils.Add(arrowEnd, HOOPSUtils.Scale(arrowDelta, -headLength));
                                float[] head1 = HOOPSUtils.Add(headBase, HOOPSUtils.Scale(arrowSide, headHalfWidth));
                                float[] head2 = HOOPSUtils.Add(headBase, HOOPSUtils.Scale(arrowSide, -headHalfWidth));
                                HCS.Insert_Line(arrowStart[0], arrowStart[1], arrowStart[2], arrowEnd[0], arrowEnd[1], arrowEnd[2]);
                                HCS.Insert_Line(arrowEnd[0], arrowEnd[1], arrowEnd[2], head1[0], head1[1], head1[2]);
                                HCS.Insert_Line(arrowEnd[0], arrowEnd[1], arrowEnd[2], head2[0], head2[1], head2[2]);

                                break;

                            case "MEASURE3D":
                                // Fields 1 and 4 are the end points, 7 an optional normal point,
                                // 10 the text size and 11 the color.
                                float[] arrowPoint0 = HAlvanorBaseModel.GetPoint(items, 1);
                                float[] arrowPoint1 = HAlvanorBaseModel.GetPoint(items, 4);
                                float[] arrowNormal = HAlvanorBaseModel.GetPoint(items, 7);
                                if (arrowPoint0 == null || arrowPoint1 == null)
                                    break;

                                var delT = HOOPSUtils.Subtract(arrowPoint1, arrowPoint0);
                                var mag = HOOPSUtils.Magnitude(delT);

                                float ymag;
                                // ymag measures the length with the y component divided by YSkew:
                                // (3, 4, 0) with YSkew 2 gives the length of (3, 2, 0), about
                                // 3.61, while mag stays 5. The label shows ymag.
                                if (t.YSkew == 1.0)
                                {
                                    ymag = mag;
                                }
                                else
                                {
                                    ymag = HOOPSUtils.Magnitude(new float[] { delT[0], (float)(delT[1]/t.YSkew), delT[2] });
                                }

                                float width = 1.0f;
                                if (mag > 0)
                                {
                                    float[] sideDir = null;

                                    // We need a normal
                                    if (arrowNormal == null || (arrowNormal[0] == 0 && arrowNormal[1] == 0 && arrowNormal[2] == 0))
                                    {
                                        // derive normal automatically. We need a permutation of X and Y
                                        float[] v = new float[3];
                                        // Without a normal, the window origin and unit points are
                                        // mapped to world space, giving the screen x and y
                                        // directions in world coordinates.
                                        float[] normalW = new float[3];
                                        float[] normalU = new float[3];
                                        HCS.Open_Segment_By_Key(view.GetSceneKey());
                                        openCount++;
                                        HCS.Compute_Coordinates(".", "local window", new float[] { 0, 0, 0 }, "world", v);
                                        HCS.Compute_Coordinates(".", "local window", new float[] { 0, 1, 0 }, "world", normalW);
                                        HCS.Compute_Coordinates(".", "local window", new float[] { 1, 0, 0 }, "world", normalU);
                                        HCS.Close_Segment();
                                        openCount--;

                                        float[] xDir = HOOPSUtils.Normalize(HOOPSUtils.Subtract(normalU, v));
                                        float[] yDir = HOOPSUtils.Normalize(HOOPSUtils.Subtract(normalW, v));
                                        float dot = HOOPSUtils.Dot(delT, xDir) / mag;
                                        bool reversed = false;
                                        // dot is the cosine between the measurement and screen x.
                                        // Near 0 the normal comes from screen x, otherwise from
                                        // screen y. The direction is reversed when the measurement
                                        // points left, or, in the near-zero case, when it points
                                        // up on screen, and the reversal swaps the end points so
                                        // delT and the label run the other way.
                                        if (Math.Abs(dot) < 1e-3)
                                        {
                                            // parallel
                                            if (HOOPSUtils.Dot(delT, yDir) < 0)
                                            {
                                                arrowNormal = HOOPSUtils.Cross(xDir, delT);
                                            }
                                            else
                                            {
                                                arrowNormal = HOOPSUtils.Cross(xDir, delT);
                                                reversed = true;
                                            }
                                            sideDir = HOOPSUtils.Cross(arrowNormal, delT);                                            
                                        }
                                        else if (dot < 0)
                                        {
                                            // anti align
                                            arrowNormal = HOOPSUtils.Cross(yDir, delT);
                                            sideDir = HOOPSUtils.Cross(arrowNormal, delT);
                                            reversed = true;
                                        }
                                        else
                                        {
                                            // align
                                            arrowNormal = HOOPSUtils.Cross(yDir, delT);
                                            sideDir = HOOPSUtils.Cross(arrowNormal, delT);
                                        }
                                        arrowNormal = HOOPSUtils.Normalize(arrowNormal);
                                        sideDir = HOOPSUtils.Normalize(sideDir);
                                        if (reversed)
                                        {
                                            delT = new float[] { -delT[0], -delT[1], -delT[2] };
                                            var p = arrowPoint1;
                                            arrowPoint1 = arrowPoint0;
                                            arrowPoint0 = p;
                                        }
                                    }
                                    else
                                    {
                                        // A given normal point becomes a vector from the first end
                                        // point; the tick direction is perpendicular to it and to
                                        // the measurement.
                                        arrowNormal = HOOPSUtils.Subtract(arrowNormal, arrowPoint0);
                                        sideDir = HOOPSUtils.Normalize(HOOPSUtils.Cross(arrowNormal, delT));
                                    }

                                    if (width <= 0)
                                    {
                                        width = 1.0f;
                                    }

                                    delT[0] /= mag;
                                    delT[1] /= mag;
                                    delT[2] /= mag;

                                    // 5% factor is a scaling factor, so it may not be the exact 5% of mag
                                    float tW = width * mag * 0.05f;
                                    // Draws the measured line and a tick of half-length tW across
                                    // each end along sideDir: a length of 20 gives ticks reaching
                                    // 1 to each side.
                                    HCS.Insert_Line(arrowPoint0[0], arrowPoint0[1], arrowPoint0[2],
                                                   arrowPoint1[0], arrowPoint1[1], arrowPoint1[2]);
                                    var h1 = HOOPSUtils.Add(arrowPoint0, HOOPSUtils.Scale(sideDir, tW));
                                    var h2 = HOOPSUtils.Add(arrowPoint0, HOOPSUtils.Scale(sideDir, -tW));
                                    HCS.Insert_Line(h1[0], h1[1], h1[2], h2[0], h2[1], h2[2]);
                                    var f1 = HOOPSUtils.Add(arrowPoint1, HOOPSUtils.Scale(sideDir, tW));
                                    var f2 = HOOPSUtils.Add(arrowPoint1, HOOPSUtils.Scale(sideDir, -tW));
                                    HCS.Insert_Line(f1[0], f1[1], f1[2], f2[0], f2[1], f2[2]);

                                    // c is the midpoint, where the label segment is moved.
                                    var c = HOOPSUtils.Add(arrowPoint0, HOOPSUtils.Scale(delT, 0.5f*mag));

                                    float textSize = 1.0f;
                                    // Field 10 is a text size in twelfths: 24 gives 2, then 2 *
                                    // 0.75 * baseScale. A missing or non-positive field gives 1,
                                    // which is scaled the same way.
                                    if (items.Length >= 11)
                                    {
                                        HAlvanorBaseModel.ParseFloat(items[10], out textSize);
                                        if (textSize > 0)
                                        {
                                            textSize /= 12;
                                        }
                                        else
                                        {
                                            textSize = 1.0f;
                                        }
                                    }

                                    textSize *= 0.75F * (float)baseScale;

                                    int arrowColor;
                                    if (items.Length >= 12 && int.TryParse(items[11], out arrowColor) && arrowColor > 0)
                                    {
                                        SetAnnotColor(arrowColor - 1);
                                    }

                                    {
                                        // A child segment for the label; a font size of half the
                                        // scaled value is set only when the scaled size differs
                                        // from 1.
                                        var textKey = (HCS.Open_Segment(string.Empty));
                                        openCount++;
                                        if (textSize != 1)
                                        {
                                            HCS.Set_Text_Font(FormatString("transforms=on,size={0} oru", textSize*0.5));
                                        }
                                        HCS.Close_Segment();
                                        openCount--;

                                        string unitMagnitude = "MM";
                                        double viewScale = 1;
                                        HOpAlvanorManipulate op = hImage.HOperator as HOpAlvanorManipulate;
                                        if (op != null)
                                        {
                                            unitMagnitude = op.ScaleUnits;
                                            viewScale = op.ViewScale;
                                        }

                                        // The label is ymag times the operator's view scale plus
                                        // its units, formatted to 5 significant digits, so
                                        // 12.345678 reads "12.346 MM". Without an
                                        // HOpAlvanorManipulate operator the scale is 1 and the
                                        // units are "MM".
                                        double SI_Mag = ymag * viewScale;

                                        string annot = string.Format("{0:g5} {1}", SI_Mag, unitMagnitude);
                                        // The text extent is measured along the path label
                                        // segment, annotation segment and scene, and the label is
                                        // inserted one text height above its origin.
                                        HCS.Compute_Text_Extent_By_Path(3, HCS_KEY.GetKeyPath(new HCS_KEY[] { textKey, alvanorModel.AlvanorAnnotationsSegment, (HCS_KEY)view.GetSceneKey() }), annot, out float width2, out float height2);
                                        float offsetY = height2;

                                        HCS.Open_Segment_By_Key(textKey);
                                        openCount++;
                                        HCS.Insert_Text(0, offsetY, 0, annot);
                                        // The label segment is rotated so its axes follow sideDir
                                        // and delT, then moved to the midpoint.
                                        HOOPSUtils.SetSegmentRotationUR(textKey, sideDir, delT);
                                        HCS.Translate_Object(c[0], c[1], c[2]);
                                        HCS.Close_Segment();
                                        openCount--;
                                        // Applied to the annotation line's own segment, open again
                                        // after the label segment closed, so the measure lines use
                                        // LineThickness; SetPlotLineThickness rebuilds annotations
                                        // for this reason.
                                        HCS.Set_Variable_Line_Weight(FormatString("{0} points", LineThickness));
                                    }
                                }

                                break;

                            case "TEXT3D":
                                // GetStringAndArgs splits off the text and replaces items with the
                                // numeric fields: position at 0, normal at 3, orientation at 6,
                                // angle at 9, size at 10 and color at 11.
                                if (!HAlvanorBaseModel.GetStringAndArgs(line, out string text, out items))
                                    break;

                                float[] position = HAlvanorBaseModel.GetPoint(items, 0);
                                float[] atNormal = HAlvanorBaseModel.GetPoint(items, 3);
                                float[] atOrient = HAlvanorBaseModel.GetPoint(items, 6);
                                if (position == null || atNormal == null || atOrient == null)
                                    break;

                                float angle;
                                if (items.Length >= 10)
                                {
                                    HAlvanorBaseModel.ParseFloat(items[9], out angle);
                                    // A non-zero angle in degrees rotates the two vectors into
                                    // each other: at 90 degrees the new normal is the old
                                    // orientation and the new orientation is the negated old
                                    // normal.
                                    if (angle != 0)
                                    {
                                        float sinValue = (float)Math.Sin(angle * Math.PI / 180.0);
                                        float cosValue = (float)Math.Cos(angle * Math.PI / 180.0);
                                        float[] atOrientRot = HOOPSUtils.Add(HOOPSUtils.Scale(atNormal, cosValue), HOOPSUtils.Scale(atOrient, sinValue));
                                        float[] atNormalRot = HOOPSUtils.Add(HOOPSUtils.Scale(atOrient, cosValue), HOOPSUtils.Scale(atNormal, -sinValue));
                                        atNormal = atOrientRot;
                                        atOrient = atNormalRot;
                                    }
                                }

                                // Size in twelfths times baseScale: 36 gives 3 * baseScale, and
                                // without the field the size is baseScale.
                                float size = 1.0f;
                                if (items.Length >= 11)
                                {
                                    HAlvanorBaseModel.ParseFloat(items[10], out size);
                                    if (size > 0)
                                    {
                                        size /= 12;
                                    }
                                    else
                                    {
                                        size = 1.0f;
                                    }
                                }

                                size *= (float)baseScale;

                                int txtColor;
                                if (items.Length >= 12 && int.TryParse(items[11], out txtColor) && txtColor > 0)
                                {
                                    SetAnnotColor(txtColor - 1);
                                }

                                // This sets the point annotation -- NOTE TEST FOR -- MUST HAVE A GEOMETRY FOR WINDOW TO GET PROER SIZE;
                                HCS.Insert_Line(0, 0, 0, 0, 0, 0);

                                {
                                    HCS_KEY textSegKey = HCS.Open_Segment(string.Empty);
                                    openCount++;
                                    if (size != 1)
                                    {
                                        HCS.Set_Text_Font(FormatString("transforms=on,size={0} oru", size*0.5));
                                    }
                                    HCS.Close_Segment();
                                    openCount--;
                                    HCS.Compute_Text_Extent_By_Path(3, HCS_KEY.GetKeyPath(new HCS_KEY[] { textSegKey, alvanorModel.AlvanorAnnotationsSegment, (HCS_KEY)view.GetSceneKey() }), text, out float width2, out float height2);
                                    // The text is inserted offset by half its width in x and minus
                                    // half its height in y within its segment, which is then
                                    // rotated by the two vectors and moved to position.
                                    float offsetX = 0.5f * width2;
                                    float offsetY = -0.5f * height2;

                                    HCS.Open_Segment_By_Key(textSegKey);
                                    openCount++;
                                    HCS.Insert_Text(offsetX, offsetY, 0, text);
                                    HOOPSUtils.SetSegmentRotationUR(textSegKey, atNormal, atOrient);
                                    HCS.Translate_Object(position[0], position[1], position[2]);
                                    HCS.Close_Segment();
                                    openCount--;
                                }
                                break;
                        }
                        ++n;
                        // Closes the line's segment opened at the top of the loop; a break out of
                        // the switch still reaches here.
                        HCS.Close_Segment();
                        openCount--;
                    }
                    // The normalized text is stored back only when the view is not fixed.
                    if (!IsViewFixed)
                        OS.Feature.SetAnnotations(winnum, normAnnot.ToString());
                }

                HCS.Close_Segment();
                openCount--;
            }
            catch
            {
                // Closes every segment this call left open, the annotation segment included,
                // before the exception is dropped.
                while (openCount > 0)
                {
                    HCS.Close_Segment();
                    openCount--;
                }
            }
        }

        /// <summary>
        /// Sets the rotation of our model in the view, regardless of the driving settings.
        /// </summary>
        /// <param name="X">The X angle of rotation in radians.</param>
        /// <param name="Y">The Y angle of rotation in radians.</param>
        /// <param name="Z">The Z angle of rotation in radians.</param>
        public void SetFixedView(double X, double Y, double Z)
        {
            // SetModelRotation returns early while the view is fixed, so the flag is cleared for
            // the rotation and set again after hiding the axis; an HOpAlvanorManipulate operator
            // is then switched to its fixed view.
            IsViewFixed = false;
            SetModelRotation(X, Y, Z);
            ShowAxis(false);
            IsViewFixed = true;

            if (hImage.HOperator is HOpAlvanorManipulate op)
            {
                op.SetFixedView();
            }
        }

        /// <summary>
        /// Sets what our ScaleBar/Scale rulers display and how they scale based on our zoom level.
        /// </summary>
        /// <param name="drawBar">True if we should draw scale bar.</param>
        /// <param name="scale">The value in converted units of our model/world units.</param>
        /// <param name="units">The converted units of our coordinate system in our model/world.</param>
        /// <param name="c">The color of our scale bar operator.</param>
        public void SetDrawScaleBar(bool drawBar, double scale, string units, System.Drawing.Color c)
        {
            // Stored on the view first so UpdateOpScaleSettings, here and in
            // EnableAlvanorManipulateTool, can push them to the current or a later operator.
            DrawScaleBar = drawBar;
            ViewScale = scale;
            ScaleUnits = units;
            ScaleBarColor = c;
            UpdateOpScaleSettings();
        }

        /// <summary>
        /// Method for updating the scale bar on our cameras if we have a scale bar.
        /// </summary>
        protected void UpdateOpScaleSettings()
        {
            // Runs on the application dispatcher, blocking a calling thread until done; only an
            // HOpAlvanorManipulate operator receives the settings, and failures are swallowed.
            if (!Application.Current.Dispatcher.CheckAccess())
            {
                Application.Current.Dispatcher.Invoke(new Action(() => 
                {
                    UpdateOpScaleSettings();
                }));
                return;
            }

            try
            {
                if (hImage.HOperator is HOpAlvanorManipulate op)
                {
                    op.SetDrawScaleBar(DrawScaleBar, ViewScale, ScaleBarColor, ScaleUnits);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Redraws the drop-shadow for the view.
        /// This should be called whenever the camera changes. model drawing is called.
        /// </summary>
        /// <param name="drawShadow">True if we want to draw a drop shadow.</param>
        public void UpdateDropShadow(bool drawShadow)
        {
            //The Y negative axis is always facing away from us in a alvanor world for the y axis.
            //The height is along the z axis too (in files we're using).
            (View as HSimpleView).UpdateDropShadow(drawShadow, ModelBoundMin, ModelBoundMax, HSimpleView.Axis.YNeg);
        }

        #endregion
    }
}
