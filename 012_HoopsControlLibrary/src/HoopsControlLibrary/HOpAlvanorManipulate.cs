/*
 * Turns mouse events on a 3D view into camera navigation, picking, annotation drawing, a pivot
 * marker and an on-screen scale bar. The current left-button mode, switched only through
 * SetLBMode, picks which of five helper operators (orbit, pan, roll, aperture select, move handle)
 * or which annotation insertion operator gets each event. Annotation modes share one cutting plane
 * that is created on entry, aligned to face the camera, and whose geometry is flushed when a
 * non-annotation mode is chosen. A press that does not travel past a small threshold is treated as
 * a click: on release it picks objects and raises selection events, while drags raise
 * CameraRotated and redraw the scale bar. Once SetFixedView has been called, rotation-type modes
 * become panning.
 */
using System;
using System.Windows.Input;
using System.Collections.Generic;
using System.Drawing;

namespace HoopsControlLibrary
{
    /// <summary>
    /// Operator handling mouse input on the 3D view: camera orbit, pan and roll, object selection,
    /// annotation creation on an annotation cutting plane, the rotation point marker and the scale bar.
    /// </summary>

    public class HOpAlvanorManipulate : HOpAlvanorBase
    {
        #region Variable Declarations

        /// <summary>
        /// Compared against the squared pixel distance from the press point, not the distance
        /// itself. A move of (4, 4) gives 32 and still counts as a click; a move of (6, 0) gives 36
        /// and turns the press into a drag.
        /// </summary>
        public const double MouseSelectionMoveThreshold = 35;
        /// <summary>
        /// Name of the subsegment under the view's windowspace segment that holds the scale bar
        /// lines and label; SetDrawScaleBar and DrawScaleBar both flush and refill it.
        /// </summary>
        private const string ScaleBarSegment = "scale_bar";

        /// <summary>
        /// Delegate to enable rotation from right mouse button
        /// </summary>
        private HOpCameraRelativeOrbit m_pHOpCameraOrbit;
        /// <summary>
        /// Delegate to handle selection
        /// </summary>
        private HOpSelectAperture m_pHOpSelectAperature;
        /// <summary>
        /// Delegate to enable aperture selection and move handle movement
        /// </summary>
        private HOpMoveHandle m_pHOpMoveHandle;
        /// <summary>
        /// Delegate to pan from middle mouse
        /// </summary>
        private HOpCameraPan m_pHOpPan;
        /// <summary>
        /// Delegate to roll via ctrl right mouse button
        /// </summary>
        private HOpCameraRoll m_pHOpRoll;

        // RightButton details
        private Boolean _rbWasCtrlPressed;
        /// <summary>
        /// Ctrl and Shift states seen at the last right-button event in an annotation mode.
        /// OnRButtonDownAndMove compares them with the current states to end one navigation action
        /// and start another when keys change mid-drag, and OnRButtonUp uses them to know which
        /// action to finish.
        /// </summary>
        private Boolean _rbWasShftPressed;
        /// <summary>
        /// Window position of the mouse when a Shift+right-button plane drag started; only its x
        /// value feeds DoMovePlane. Null when no plane drag is active.
        /// </summary>
        private Single[] _rbWindowPos;
        /// <summary>
        /// Plane origin (the translation part of the plane's matrix) captured at the start of a
        /// plane drag. DoMovePlane offsets from this fixed start point, so the movement does not
        /// accumulate from one move event to the next.
        /// </summary>
        private Single[] _rbHandlePos;

        /// <summary>
        /// Set on left-button press when the press hits a move handle; while true, drag and release
        /// events go to the move-handle operator instead of the mode's operator.
        /// </summary>
        private Boolean _moveHandleSelected;

        /// <summary>
        /// True while the pivot icon is shown; stops StartRotation from placing it twice and tells
        /// RemoveMarker whether there is anything to hide.
        /// </summary>
        private Boolean markerExists;

        /// <summary>
        /// Raised on a left click in Rotate mode when Selectable is set and the pick hit something,
        /// with the hit keys and the keyboard modifiers read at that moment.
        /// </summary>
        public event ObjectSelectionHandler ObjectSelected;
        /// <summary>
        /// Raised through OnCameraChanged after drags, except in a fixed view.
        /// </summary>
        public event CameraRotationHandler CameraRotated;
        /// <summary>
        /// Raised when a rectangle annotation is completed on left-button release; the rectangle
        /// operator is reset only when a handler is attached.
        /// </summary>
        public event RectangleCreatedHandler RetangleCreated;
        public event LineCreatedHandler LineCreated;
        /// <summary>
        /// Arrow, line and measurement creation share one handler type and are told apart only by
        /// the mode active at release.
        /// </summary>
        public event LineCreatedHandler ArrowCreated;
        public event LineCreatedHandler MeasurementCreated;
        public event TextCreatedHandler TextCreated;
        /// <summary>
        /// Raised on right-button release outside annotation modes if the press was not dragged;
        /// the view's selection is put back before handlers run.
        /// </summary>
        public event ObjectSelectionHandler ObjectRightClickSelected;

        #endregion // variable declarations

        #region Properties

        // Model Segment where the aperture is inserted
        public HCS_KEY ModelSegment { get; private set; }

        /// <summary>
        /// When true, StartRotation places the pivot icon at the rotation center for the duration
        /// of the rotation.
        /// </summary>
        public Boolean ShowRotationPoint { get; set; }

        /// <summary>
        /// When true, a gray marker is shown with the pivot icon, sized from the icon's pixel size;
        /// when false only the icon is made visible.
        /// </summary>
        public Boolean ShowMarker { get; set; }

        /// <summary>
        /// Changed only through SetLBMode, which ends and starts the per-mode operators; assigning
        /// it directly would skip that.
        /// </summary>
        public ShadedModel.HOOPSLeftMouseMode LBMode { get; private set; }

        /// <summary>
        /// Gates left-click picking on release; picking also needs Rotate mode.
        /// </summary>
        public Boolean Selectable { get; set; }

        /// <summary>
        /// Becomes true through SetFixedView and is not reset anywhere in this class. In a fixed
        /// view left drags pan, rotation calls return early and CameraRotated is not raised.
        /// </summary>
        public Boolean IsFixedView { get; private set; }

        /// <summary>
        /// Multiplier from world length to the unit shown on the scale bar; the bar's label value
        /// is this times the world length it spans.
        /// </summary>
        public double ViewScale { get; private set; }

        public Boolean ShowScaleBar { get; private set; }

        public Color ScaleBarColor { get; private set; }

        /// <summary>
        /// Label suffix for the scale bar, "??" until SetDrawScaleBar supplies units.
        /// </summary>
        public String ScaleUnits { get; private set; }

        /// <summary>
        /// Modify the world_size of the HOOPS model.  This is defaulted sensibly on loading
        /// a model, but if a different system is loaded that particular fob may have to remain
        /// loaded while the systems are switched.
        /// </summary>
        public Single WorldSize { get; set; }

        #endregion // properties

        #region Events and Delegates

        /// <summary>
        /// Receives the picked segment keys and the keyboard modifiers current when the event
        /// fires.
        /// </summary>
        public delegate void ObjectSelectionHandler(IEnumerable<HCS_KEY> keys, ModifierKeys mk);
        /// <summary>
        /// p1 and p2 are the line end points from the line insertion operator; for measurements p1
        /// has been swapped, if needed, to be the one further left on screen.
        /// </summary>
        public delegate void LineCreatedHandler(HOpAlvanorManipulate op, Single[] p1, Single[] p2, Single[] v, Single objHeight);
        /// <summary>
        /// Note that OnLButtonUp passes up before right here, while the text operator's GetText
        /// writes right before up.
        /// </summary>
        public delegate void TextCreatedHandler(HOpAlvanorManipulate op, Single[] loc, Single[] up, Single[] right, String text, Single objHeight);
        /// <summary>
        /// Three corners of the rectangle, as returned by the rectangle operator's GetRectangle.
        /// </summary>
        public delegate void RectangleCreatedHandler(HOpAlvanorManipulate op, Single[] tl, Single[] tr, Single[] bl);
        public delegate void CameraRotationHandler();

        #endregion // delegates and events

        #region Constructor and Construct

        static HOpAlvanorManipulate()
        {
            // Default message drawn in place of the scale bar when the view is zoomed too far from
            // WorldSize; the static property can be replaced, for example with translated text.
            S_MaximumZoomReached = "Maximum zoom has been reached";
        }

        public HOpAlvanorManipulate(HBaseView view, HCS_KEY modelSegment)
            : base(view)
        {
            // The helper operators are built once here and reused for every event; Dispose
            // releases them.
            m_pHOpCameraOrbit = new HOpCameraRelativeOrbit(view);
            m_pHOpSelectAperature = new HOpSelectAperture(view);
            m_pHOpMoveHandle = new HOpMoveHandle(view);
            m_pHOpPan = new HOpCameraPan(view);
            m_pHOpRoll = new HOpCameraRoll(view);

            // A scale of zero and "??" units stay in effect until SetDrawScaleBar is called; the
            // bar itself is hidden until then because ShowScaleBar starts false.
            this.ViewScale = 0;
            this.ScaleUnits = "??";

            this.ModelSegment = modelSegment;
            this.markerExists = false;

            this.ShowRotationPoint = false;
            this.ShowMarker = false;
            // Starting mode is Rotate, assigned directly so no annotation plane or operator is
            // created at construction.
            LBMode = ShadedModel.HOOPSLeftMouseMode.Rotate;            
            // The pivot icon and marker are built under the model segment; this open is balanced
            // by the last Close_Segment below.
            HCS.Open_Segment_By_Key(view.GetModelKey());
            // The icon bitmap is made transparent before its pixels are read so the transparency
            // carries into the image data.
            System.Drawing.Bitmap pRotationBitmap = HoopsControlLibrary.Properties.Resources.rot_img1;
            pRotationBitmap.MakeTransparent();
            
            // Stored as the larger bitmap side in pixels; StartRotation scales the gray marker
            // from it.
            this.markerSize = Math.Max(pRotationBitmap.Width, pRotationBitmap.Height);
            Byte[] pImageData = ShadedModel.ShadedModelView.GetImageData( pRotationBitmap );

            // Creates a subsegment that holds the icon and marker; it starts hidden and is shown
            // only while a rotation with ShowRotationPoint is in progress.
            this.imageSegKey = (HCS_KEY) HCS.Open_Segment( "" );
            HCS.Set_Visibility( "off" );
            HCS.Open_Segment( "icon" );
                // Limits the icon to a narrow slice of the depth range so that it is drawn in
                // relation to the model differently from ordinary geometry.
                HCS.Set_Rendering_Options( "Depth Range = (0, 0.01)" );
                // Inserted at the origin; StartRotation moves it to the rotation center with
                // Move_Image instead of reinserting it.
                this.imageKey = (HCS_KEY) HCS.Insert_Image( 0, 0, 0, "argb", pRotationBitmap.Width, pRotationBitmap.Height, pImageData );
            HCS.Close_Segment();
            // Holds marker attributes only; the marker itself is inserted in StartRotation and
            // deleted in RemoveMarker.
            HCS.Open_Segment( "marker" );
                HCS.Set_Color("gray");
                HCS.Set_Marker_Symbol( "(*)" );
            // Three closes: the marker subsegment, the hidden parent segment, and the model
            // segment opened by key.
            HCS.Close_Segment();
            HCS.Close_Segment();
            HCS.Close_Segment();
        }

        #endregion // constructors and construct

        /// <summary>
        /// Sets the flag before changing mode so that SetLBMode applies the fixed-view remapping,
        /// then aligns the camera to the axes.
        /// </summary>
        public void SetFixedView()
        {
            IsFixedView = true;
            SetLBMode(ShadedModel.HOOPSLeftMouseMode.Zoom);
            AlignCameraToAxes();
        }

        public void AlignCameraToAxes()
        {
            HOOPSUtils.AlignViewToAxes(this.GetView());
        }

        /// <summary>
        /// Copies the selection set into a list so it can be restored after the set is cleared for
        /// a temporary pick.
        /// </summary>
        private static List<HCS_KEY> GetSelectedItems( HSelectionSet sel )
        {
            List<HCS_KEY> items = new List<HCS_KEY>();
            for( UInt32 i = 0; i < sel.GetSize(); i++ )
            {
                items.Add( (HCS_KEY) sel.GetAt( i ) );
            }
            return items;
        }

        /// <summary>
        /// The five annotation modes; SetLBMode uses this to decide whether the annotation plane
        /// geometry must be removed.
        /// </summary>
        private static Boolean IsAnnotationMode(ShadedModel.HOOPSLeftMouseMode mode)
        {
            return mode == ShadedModel.HOOPSLeftMouseMode.AddText ||
                mode == ShadedModel.HOOPSLeftMouseMode.AddRectangle ||
                mode == ShadedModel.HOOPSLeftMouseMode.AddLine ||
                mode == ShadedModel.HOOPSLeftMouseMode.AddArrow ||
                mode == ShadedModel.HOOPSLeftMouseMode.AddMeasure;
        }

        public void SetLBMode( ShadedModel.HOOPSLeftMouseMode mode )
        {
            if( IsFixedView )
            {
                // In a fixed view None, Rotate and Roll are turned into Pan; other modes, such as
                // the Zoom requested by SetFixedView, pass through unchanged.
                if( mode == ShadedModel.HOOPSLeftMouseMode.None
                    || mode == ShadedModel.HOOPSLeftMouseMode.Rotate
                    || mode == ShadedModel.HOOPSLeftMouseMode.Roll )
                {
                    mode = ShadedModel.HOOPSLeftMouseMode.Pan;
                }
            }

            // Asking for the current mode again does nothing, so an existing annotation operator
            // and its partial input are kept.
            if( mode != LBMode )
            {
                Boolean wasAnnot = IsAnnotationMode( LBMode );
                Boolean isAnnot = IsAnnotationMode( mode );
                // Both flags are computed before LBMode is assigned, because EndCurrentOps needs
                // the old mode and BeginCurrentOps reads the new one.
                EndCurrentOps( wasAnnot, isAnnot ); LBMode = mode; BeginCurrentOps();
            }
        }

        private void EndCurrentOps( Boolean wasAnnot, Boolean isAnnot )
        {
            // The plane geometry is removed only when going from an annotation mode to a
            // non-annotation mode; switching between two annotation modes keeps the same plane,
            // and clearing annotationPlane makes the next annotation mode create a new one.
            if( wasAnnot && !isAnnot && this.annotationPlane != null )
            {
                // remove plane geometry, but retain manip
                HCS.Open_Segment_By_Key( this.m_pView.GetCuttingPlanesKey() );
                    // Reopens the plane by its generated name under the cutting planes segment
                    // rather than by the stored key.
                    HCS.Open_Segment( GetAnnotationPlane( planeNumber ) ); // ensure we haven't lost the reference
                        HCS.Flush_Contents( "...", "geometry, cutting plane" );
                    HCS.Close_Segment();
                HCS.Close_Segment();

                this.annotationPlane = null;
            }

            // The insertion operator is disposed on every mode change, including between
            // annotation modes; BeginCurrentOps builds the one for the new mode.
            if( this.annotationOp != null )
            {
                annotationOp.Dispose();
                annotationOp = null;
            }
            this.m_pView.Update();
        }

        /// <summary>
        /// Builds the plane name from its number padded to three digits: 7 gives "AnnotCP_007", and
        /// 1234 gives "AnnotCP_1234" since PadLeft does not shorten.
        /// </summary>
        private String GetAnnotationPlane( Int32 planeNum )
        {
            return "AnnotCP_" + planeNum.ToString().PadLeft( 3, '0' );
        }

        private void BeginCurrentOps()
        {
            switch( LBMode )
            {
                case ShadedModel.HOOPSLeftMouseMode.AddText:
                case ShadedModel.HOOPSLeftMouseMode.AddArrow:
                case ShadedModel.HOOPSLeftMouseMode.AddLine:
                case ShadedModel.HOOPSLeftMouseMode.AddRectangle:
                case ShadedModel.HOOPSLeftMouseMode.AddMeasure:                                                                                                                                                         // annotation insertion, begin by creating annotation plane if doesn't already exist
                    // A plane is created only if none is held and the view is not fixed; otherwise
                    // the existing plane, or null, is handed to the insertion operator below.
                    if( this.annotationPlane == null && !IsFixedView )
                    {
                        // Picks the lowest number whose name is not yet a cutting plane: if 1 and
                        // 2 exist, the new plane is number 3.
                        Int32 planeNum = 1;
                        while( this.m_pView.GetCuttingPlanesExist( GetAnnotationPlane( planeNum ) ) )
                        {
                            planeNum++;
                        }

                        String sPlaneName = GetAnnotationPlane( planeNum );

                        this.annotationPlane = (HCS_KEY) HUtilityGeometryCreation.CreateCuttingPlane( this.m_pView, sPlaneName, true );
                        this.planeNumber = planeNum;
                        // Attaches the cutting plane manipulator, which the Flush in EndCurrentOps
                        // leaves in place when the plane geometry is removed.
                        HUtilityGeomHandle.SetupCuttingPlaneManipulator( (Int64) this.annotationPlane.Value, this.m_pView );

                        HCS.Open_Segment_By_Key( (Int64) this.annotationPlane.Value );
                        HCS.Open_Segment( "cp" );
                        HCS.Set_Color( "face=(diffuse = light blue, transmission = blue),edge=white" );
                        HCS.Close_Segment();
                        HCS.Close_Segment();

                        HCS.Open_Segment_By_Key( this.GetView().GetSceneKey() );

                        Single[] origin = new Single[3];
                        Single[] colPoint = new Single[3];
                        Single[] rowPoint = new Single[3];

                        // Maps the window centre at depth 0 and -1, and one unit along window x,
                        // into world space to find the screen's depth direction and horizontal
                        // direction.
                        HCS.Compute_Coordinates( ".", "local window", new Single[] { 0, 0, 0 }, "world", origin );
                        HCS.Compute_Coordinates( ".", "local window", new Single[] { 0, 0, -1 }, "world", colPoint );
                        HCS.Compute_Coordinates( ".", "local window", new Single[] { 1, 0, 0 }, "world", rowPoint );

                        // compute bases
                        Single[] zBasis = HOOPSUtils.Normalize( HOOPSUtils.Subtract( origin, colPoint ) );
                        // yBasis is the screen's horizontal direction in world space; xBasis is
                        // perpendicular to it and to zBasis.
                        Single[] yBasis = HOOPSUtils.Normalize( HOOPSUtils.Subtract( rowPoint, origin ) );
                        Single[] xBasis = HOOPSUtils.Cross( zBasis, yBasis );

                        // now set matrix
                        Single[] oldMatrix = HOOPSUtils.GetNetModelMatrix( this.annotationPlane.Value );
                        // Writes the new axes into the rotation rows of the plane's current net
                        // matrix while leaving its translation entries 12 to 14 in place.
                        oldMatrix[0] = xBasis[0];
                        oldMatrix[1] = xBasis[1];
                        oldMatrix[2] = xBasis[2];

                        oldMatrix[4] = zBasis[0];
                        oldMatrix[5] = zBasis[1];
                        oldMatrix[6] = zBasis[2];

                        // zBasis goes into the second row and yBasis into the third, matching how
                        // ReadCPData's outputs are used afterwards.
                        oldMatrix[8] = yBasis[0];
                        oldMatrix[9] = yBasis[1];
                        oldMatrix[10] = yBasis[2];

                        HCS.Open_Segment_By_Key( (Int64) this.annotationPlane.Value );
                        HCS.UnSet_Modelling_Matrix();
                        HCS.Set_Modelling_Matrix( oldMatrix );
                        HCS.Close_Segment();

                        // Reads the plane data back after the matrix change; the output variables
                        // are reused, with zBasis now holding the direction used as the plane
                        // normal below.
                        HOOPSUtils.ReadCPData( this.annotationPlane.Value, out oldMatrix, out yBasis, out zBasis );

                        // get coordinate
                        HCS.Compute_Coordinates( ".", "local window", new Single[] { 0, 0, -1 }, "world", colPoint );
                        // Unit vector from the window centre at depth 0 toward depth -1, in world
                        // space.
                        Single[] camDir = HOOPSUtils.Normalize( HOOPSUtils.Subtract( colPoint, origin ) );

                        // use camDir and old cp to intersect a plane
                        Single[] intersectPoint = HOOPSUtils.IntersectPlane( oldMatrix, zBasis, origin, camDir );

                        // translate
                        Single dx = intersectPoint[0] - oldMatrix[12];
                        // Difference between that hit point and the plane's current origin, used
                        // to slide the plane so it passes through the hit point.
                        Single dy = intersectPoint[1] - oldMatrix[13];
                        Single dz = intersectPoint[2] - oldMatrix[14];

                        HCS.Open_Segment_By_Key( (Int64) this.annotationPlane.Value );
                        // The translation is backed off by one millionth along camDir, so the
                        // plane is offset very slightly from the computed point instead of lying
                        // exactly on it.
                        Single eps = 0.000001f;
                        HCS.Translate_Object( dx - eps * camDir[0], dy - eps * camDir[1], dz - eps * camDir[2] );
                        HCS.Close_Segment();
                        // Closes the scene segment opened before the coordinate computations,
                        // balancing the Open_Segment_By_Key on the scene key.
                        HCS.Close_Segment(); // close Scene key
                    }

                    // Arrow, line and measure share the line operator; OnLButtonUp later decides
                    // which event to raise from the mode.
                    switch( LBMode )
                    {
                        case ShadedModel.HOOPSLeftMouseMode.AddRectangle:
                            this.annotationOp = new HOpInsertAnnotationRectangle( this.m_pView, this.annotationPlane );
                            break;
                        case ShadedModel.HOOPSLeftMouseMode.AddLine:
                        case ShadedModel.HOOPSLeftMouseMode.AddArrow:
                        case ShadedModel.HOOPSLeftMouseMode.AddMeasure:
                            this.annotationOp = new HOpInsertAnnotationLine( this.m_pView, this.annotationPlane );
                            break;
                        case ShadedModel.HOOPSLeftMouseMode.AddText:
                            this.annotationOp = new HOpInsertAnnotationText( this.m_pView, this.annotationPlane );
                            break;
                    }
                    break;
            }
        }

        #region Event Handlers

        public override int OnLButtonDown( HEventInfo hevent )
        {
            // Recorded before anything else so OnMouseMove can clear it on a drag and OnLButtonUp
            // can tell a click from a drag.
            this.mouseDownPos = new HPoint( hevent.GetMousePixelPos() );

            // A hit on a move handle takes priority over every mode; FindHandle returns -1 when
            // the press is not on a handle.
            if( (Int64) (HCS_KEY) m_pHOpMoveHandle.FindHandle( hevent ) != -1 )
            {
                this._moveHandleSelected = true;
                return m_pHOpMoveHandle.OnLButtonDown( hevent );
            }

            this._moveHandleSelected = false;
            Int32 result = -1;
            switch( LBMode )
            {
                case ShadedModel.HOOPSLeftMouseMode.AddRectangle:
                case ShadedModel.HOOPSLeftMouseMode.AddArrow:
                case ShadedModel.HOOPSLeftMouseMode.AddText:
                case ShadedModel.HOOPSLeftMouseMode.AddLine:
                case ShadedModel.HOOPSLeftMouseMode.AddMeasure:

                    // In annotation modes the insertion operator consumes the press; if no
                    // operator exists the press falls through to navigation.
                    if( this.annotationOp != null )
                    {
                        return this.annotationOp.OnLButtonDown( hevent );
                    }
                    break;
            }

            // Modes with no branch here, such as Zoom, leave result at -1.
            if( IsFixedView || LBMode == ShadedModel.HOOPSLeftMouseMode.Pan )
            {
                result = m_pHOpPan.OnLButtonDown( hevent );
            }
            else if( LBMode == ShadedModel.HOOPSLeftMouseMode.Rotate )
            {
                result = this.StartRotation( hevent );
            }
            else if( LBMode == ShadedModel.HOOPSLeftMouseMode.Roll )
            {
                result = m_pHOpRoll.OnLButtonDown( hevent );
            }

            return result;
        }

        public override int OnMButtonDown( HEventInfo hevent )
        {
            // The middle button always pans, whatever the left-button mode, by driving the pan
            // operator's left-button handlers.
            return m_pHOpPan.OnLButtonDown( hevent );
        }

        public override int OnMButtonDownAndMove( HEventInfo hevent )
        {
            return m_pHOpPan.OnLButtonDownAndMove( hevent );
        }

        public override int OnMButtonUp( HEventInfo hevent )
        {
            return m_pHOpPan.OnLButtonUp( hevent );
        }

        /// <summary>
        /// Picks the orbit pivot, starts the orbit operator on it and, if enabled, shows the pivot
        /// icon. Returns 0 without doing anything in a fixed view.
        /// </summary>
        public Int32 StartRotation( HEventInfo hevent )
        {
            if( this.IsFixedView )
            {
                return 0;
            }

            // work out where to put the rotation point

            // start with WP origin
            Single[] center = new Single[3] { 0, 0, 0 };
            Single sphereRadius;

            // work out the circumsphere
            HCS.Open_Segment_By_Key( this.m_pView.GetModelKey() );
            // Finds the model's circumsphere; its centre supplies the depth for the fallback
            // pivot.
            HCS.Compute_Circumsphere( "....", center, out sphereRadius );
            HCS.Close_Segment();

            Single[] spherePnt = new Single[3];

            HCS.Open_Segment_By_Key( this.m_pView.GetSceneKey() );

            // First check if we are pointing at something
            HPoint pPnt = hevent.GetMousePixelPos();
            Single[] wpCoord = new Single[3] { pPnt.x, pPnt.y, 0 };
            Single[] camCoord = new Single[3];
            // Converts the mouse pixel position to local window coordinates for the pick test
            // below.
            HCS.Compute_Coordinates( ".", "local pixels", wpCoord, "local window", camCoord );
            // Projects the sphere centre to pixels to get its depth, then the x and y are replaced
            // with the mouse position and the point is mapped back to world: the result lies under
            // the cursor at the depth of the model's centre.
            HCS.Compute_Coordinates( ".", "world", center, "local pixels", wpCoord );
            wpCoord[0] = pPnt.x;
            wpCoord[1] = pPnt.y;
            HCS.Compute_Coordinates( ".", "local pixels", wpCoord, "world", spherePnt );

            // If something is under the cursor, the hit position replaces the fallback point, so
            // the orbit turns about the surface the user clicked on.
            if( HCS.Compute_Selection( ".", ".", "v", camCoord[0], camCoord[1] ) != 0 )
            {
                Single x;
                Single y;
                Single z;
                Single f;
                Single i;
                Single j;
                // The last three outputs are the values taken as the hit point in world space.
                HCS.Show_Selection_Position( out x, out y, out z, out f, out i, out j );
                spherePnt[0] = f;
                spherePnt[1] = i;
                spherePnt[2] = j;
            }

            HCS.Close_Segment();

            // Start orbit
            Int32 result = m_pHOpCameraOrbit.OnLButtonDown( hevent );

            // Set the centre for the orbit
            m_pHOpCameraOrbit.SetCenter( new HPoint( spherePnt[0], spherePnt[1], spherePnt[2] ) );

            // Store the view
            this.m_pView.OnLButtonDown( hevent );

            // move marker
            // Work out absolute position of rotation point for marker position
            
            HPoint razPnt = m_pHOpCameraOrbit.GetCenter();
            
            // The centre is read back from the orbit operator, so the icon sits where the operator
            // actually pivots.
            spherePnt[0] = razPnt.x;
            spherePnt[1] = razPnt.y;
            spherePnt[2] = razPnt.z;

            // The icon is placed once per rotation; markerExists stays true until RemoveMarker
            // runs on release.
            if( !this.markerExists && this.ShowRotationPoint)
            {
                HCS.Move_Image( (Int64) this.imageKey, spherePnt[0], spherePnt[1], spherePnt[2] );

                HCS.Open_Segment_By_Key( (Int64) this.imageSegKey );
                    this.markerExists = true;

                    // With ShowMarker the whole segment becomes visible, icon and marker;
                    // otherwise only images, which shows just the icon.
                    if(ShowMarker)
                        HCS.Set_Visibility( "on" );
                    else
                        HCS.Set_Visibility("images = on");

                    if(ShowMarker)
                    {
                        HCS.Open_Segment( "marker" );
                        // Converts the marker's pixel size into the marker size unit. Example: a
                        // 32-pixel icon gives 57.6 pixels; if GetYSize returned 800, that is 24
                        // pixels per unit, so the size is 2.4.
                        Single sceneYSize = m_pView.GetYSize();
                        Single markerPixels = 1.8f * this.markerSize;
                        Single pixelsPerWorldSize = sceneYSize * 0.03f;
                        Single newMarkerSize = markerPixels / pixelsPerWorldSize;
                        HCS.Set_Marker_Size( newMarkerSize );
                        this.markerKey = (HCS_KEY) HCS.Insert_Marker( spherePnt[0], spherePnt[1], spherePnt[2] );
                        HCS.Close_Segment();
                    }
                HCS.Close_Segment();
            }

            return result;
        }

        /// <summary>
        /// Hides the pivot icon and releases the orbit operator; does nothing in a fixed view.
        /// </summary>
        public void EndRotation( HEventInfo hevent )
        {
            if( this.IsFixedView )
            {
                return;
            }

            // remove the marker and cursor from the screen
            RemoveMarker();

            m_pHOpCameraOrbit.OnLButtonUp( hevent );
        }

        /// <summary>
        /// Rebuilds the event with the same type and pixel position but with the Ctrl and Shift
        /// flags cleared, so the aperture pick sees a plain click. The position is truncated to
        /// whole pixels.
        /// </summary>
        public static HEventInfo StripModifierKeys( HEventInfo he )
        {
            HPoint pos = he.GetMousePixelPos();
            HEventInfo he2 = new HEventInfo( he.GetView() );
            he2.SetPoint( he.GetEventType(), (Int32) pos.x, (Int32) pos.y, RemoveModFlags( he.GetFlags() ) );
            return he2;
        }

        // Removes modifier keys (shift and ctrl)
        private static UInt32 RemoveModFlags( UInt32 flags )
        {
            // Clears just the two flag bits; all other event flags are kept.
            return flags & ~( (UInt32) ( HCSMVO.MVO_CONTROL | HCSMVO.MVO_SHIFT ) );
        }

        /// <summary>
        /// Reads the live keyboard state through WPF rather than the event flags. Only the left Alt
        /// key sets Alt.
        /// </summary>
        public static System.Windows.Input.ModifierKeys GetCurrentModifiers()
        {
            ModifierKeys currentModifiers = ModifierKeys.None;
            if( Keyboard.IsKeyDown( Key.LeftCtrl ) || Keyboard.IsKeyDown( Key.RightCtrl ) )
            {
                currentModifiers |= ModifierKeys.Control;
            }

            if( Keyboard.IsKeyDown( Key.LeftShift ) || Keyboard.IsKeyDown( Key.RightShift ) )
            {
                currentModifiers |= ModifierKeys.Shift;
            }

            if( Keyboard.IsKeyDown( Key.LeftAlt ) )
            {
                currentModifiers |= ModifierKeys.Alt;
            }
            return currentModifiers;
        }

        public override int OnLButtonUp( HEventInfo hevent )
        {
            // Runs on every left release whatever the mode, so a pivot icon shown by StartRotation
            // is always hidden.
            this.EndRotation( hevent );

            Int32 result = 0;

            // The annotation result comes first, then the navigation operator for the mode; when a
            // handle was grabbed, only the move-handle operator is released.
            if( !this._moveHandleSelected )
            {
                switch( LBMode )
                {
                    case ShadedModel.HOOPSLeftMouseMode.AddRectangle:
                        {
                            if( this.annotationOp != null )
                            {
                                result = this.annotationOp.OnLButtonUp( hevent );

                                HOpInsertAnnotationRectangle op = this.annotationOp as HOpInsertAnnotationRectangle;

                                Single[] topLeft;
                                Single[] topRight;
                                Single[] botLeft;

                                // An event is raised only when the operator reports a finished
                                // rectangle, and the operator is reset only if a handler received
                                // it, so an unhandled rectangle stays in the operator.
                                if( op.GetRectangle( out topLeft, out topRight, out botLeft ) )
                                {
                                    RectangleCreatedHandler handler = this.RetangleCreated;
                                    if( handler != null )
                                    {
                                        handler( this, topLeft, topRight, botLeft );
                                        op.Reset();
                                    }
                                }
                            }
                            break;
                        }
                    case ShadedModel.HOOPSLeftMouseMode.AddLine:
                    case ShadedModel.HOOPSLeftMouseMode.AddArrow:
                    case ShadedModel.HOOPSLeftMouseMode.AddMeasure:
                        {
                            if( this.annotationOp != null )
                            {
                                result = this.annotationOp.OnLButtonUp( hevent );

                                HOpInsertAnnotationLine op = this.annotationOp as HOpInsertAnnotationLine;

                                Single[] p1;
                                Single[] p2;
                                Single[] vec;
                                Single height;

                                if( op.GetLine( out p1, out p2, out vec, out height ) )
                                {
                                    if( p1 != null && p2 != null )
                                    {
                                        // Compares the two ends in window x and swaps them when p2
                                        // is further left. Example: p1 at window x 0.3 and p2 at
                                        // -0.2 are swapped, so p1 becomes the left end.
                                        if( this.LBMode == ShadedModel.HOOPSLeftMouseMode.AddMeasure )
                                        {
                                            // for measures, p1 must be at the left.  Modify if not
                                            HCS.Open_Segment_By_Key( this.GetView().GetSceneKey() );
                                            Single[] left = new Single[3];
                                            Single[] right = new Single[3];

                                            HCS.Compute_Coordinates( ".", "world", p1, "local window", left );
                                            HCS.Compute_Coordinates( ".", "world", p2, "local window", right );
                                            HCS.Close_Segment();

                                            if( right[0] < left[0] )
                                            {
                                                Single[] temp = p1;
                                                p1 = p2;
                                                p2 = temp;
                                            }
                                        }

                                        // The same line result goes to ArrowCreated,
                                        // MeasurementCreated or LineCreated depending on the mode
                                        // at release.
                                        LineCreatedHandler linesHandler = null;
                                        if( this.LBMode == ShadedModel.HOOPSLeftMouseMode.AddArrow )
                                        {
                                            linesHandler = this.ArrowCreated;
                                        }
                                        else if( this.LBMode == ShadedModel.HOOPSLeftMouseMode.AddMeasure )
                                        {
                                            linesHandler = this.MeasurementCreated;
                                        }
                                        else
                                        {
                                            linesHandler = this.LineCreated;
                                        }
                                        if( linesHandler != null )
                                        {
                                            linesHandler( this, p1, p2, vec, height );
                                            op.Reset();
                                        }
                                    }
                                }
                            }
                            break;
                        }
                    case ShadedModel.HOOPSLeftMouseMode.AddText:
                        {
                            if( this.annotationOp != null )
                            {
                                result = this.annotationOp.OnLButtonUp( hevent );

                                Single[] loc;
                                Single[] up;
                                Single[] right;
                                Single textHeight;

                                // Unlike the other annotations the text operator is not reset
                                // here; the new note always carries the text "New Note".
                                if( ( this.annotationOp as HOpInsertAnnotationText ).GetText( out loc, out right, out up, out textHeight ) )
                                {

                                    TextCreatedHandler handler = this.TextCreated;
                                    if( handler != null )
                                    {
                                        handler( this, loc, up, right, "New Note", textHeight );
                                    }
                                }
                            }
                            break;
                        }
                }

                // Annotation modes also reach this step and fall into the default branch, which
                // releases the orbit operator.
                if( IsFixedView )
                {
                    result = m_pHOpPan.OnLButtonUp( hevent );
                }
                else
                {
                    switch( LBMode )
                    {
                        // Pan and Roll return straight away, skipping the selection step below and
                        // leaving mouseDownPos as it is.
                        case ShadedModel.HOOPSLeftMouseMode.Pan:
                            return m_pHOpPan.OnLButtonUp( hevent );
                        case ShadedModel.HOOPSLeftMouseMode.Roll:
                            return m_pHOpRoll.OnLButtonUp( hevent );
                        case ShadedModel.HOOPSLeftMouseMode.Rotate:
                        default:
                            result = m_pHOpCameraOrbit.OnLButtonUp( hevent );
                            break;
                    }
                }
            }
            else
            {
                // Deselect move handle
                _moveHandleSelected = false;
                result = m_pHOpMoveHandle.OnLButtonUp( hevent );
            }

            // do selection
            if( this.mouseDownPos != null &&
                this.Selectable &&
                LBMode == ShadedModel.HOOPSLeftMouseMode.Rotate )
            {
                HSelectionSet hSel = m_pView.GetSelection();

                // save previous selection
                List<HCS_KEY> selPrevItems = HOpAlvanorManipulate.GetSelectedItems( hSel );

                // DeSelect all
                hSel.DeSelectAll();

                // Select aperture
                result = m_pHOpSelectAperature.OnLButtonDown( HOpAlvanorManipulate.StripModifierKeys( hevent ) );

                // The pick runs on a cleared selection so the list holds only what is under the
                // cursor.
                List<HCS_KEY> selectedItems = HOpAlvanorManipulate.GetSelectedItems( hSel );

                // An empty pick restores the earlier selection rather than leaving nothing
                // selected, and no event is raised.
                if( selectedItems.Count == 0 )
                {
                    this.SetSelection( selPrevItems );
                    m_pView.Update();
                }
                else
                {
                    if(ObjectSelected != null)
                        ObjectSelected( selectedItems, GetCurrentModifiers() );
                }
            }

            // Cleared after every release that reaches this point, so the next click needs a fresh
            // press.
            this.mouseDownPos = null;
            return result;
        }

        /// <summary>
        /// Replaces the view's selection with exactly the given keys, in order, and pushes it back
        /// to the view.
        /// </summary>
        private void SetSelection( IEnumerable<HCS_KEY> items )
        {
            HSelectionSet hSel = m_pView.GetSelection();

            hSel.DeSelectAll();

            foreach( HCS_KEY k in items )
            {
                hSel.Select( (Int64) k, 0, null );
            }

            m_pView.SetSelection( hSel );
        }

        public override int OnMouseMove( HEventInfo hevent )
        {
            // just incase we are about to set it to nothing
            List<HCS_KEY> selPrevItems = HOpAlvanorManipulate.GetSelectedItems( this.m_pView.GetSelection() );
            Int32 result = 0;

            try
            {
                base.OnMouseMove( hevent );

                Boolean wasAnnotation = false;

                switch( LBMode )
                {
                    case ShadedModel.HOOPSLeftMouseMode.AddText:
                    case ShadedModel.HOOPSLeftMouseMode.AddRectangle:
                    case ShadedModel.HOOPSLeftMouseMode.AddLine:
                    case ShadedModel.HOOPSLeftMouseMode.AddArrow:
                    case ShadedModel.HOOPSLeftMouseMode.AddMeasure:
                        // In annotation modes the move is also offered to the insertion operator,
                        // and the flag stops the orbit operator from handling the same move.
                        result = this.annotationOp.OnMouseMove( hevent );
                        wasAnnotation = true;
                        break;
                }


                // Once the pointer travels past the threshold the press stops counting as a click,
                // so release will not pick.
                if( this.mouseDownPos != null )
                {
                    HPoint point = hevent.GetMousePixelPos();

                    double dx = point.x - this.mouseDownPos.x;
                    double dy = point.y - this.mouseDownPos.y;

                    double r2 = dx * dx + dy * dy;

                    // 5 pixels radius
                    if( r2 >= MouseSelectionMoveThreshold )
                    {
                        this.mouseDownPos = null;
                    }
                }

                // A grabbed handle takes the move exclusively; the finally block still restores
                // the selection.
                if( this._moveHandleSelected )
                {
                    return m_pHOpMoveHandle.OnMouseMove( hevent );
                }

                if( this.IsFixedView )
                {
                    result = m_pHOpPan.OnMouseMove( hevent );
                }
                else
                {
                    switch( LBMode )
                    {
                        case ShadedModel.HOOPSLeftMouseMode.Pan:
                            result = m_pHOpPan.OnMouseMove( hevent );
                            break;
                        case ShadedModel.HOOPSLeftMouseMode.Roll:
                            result = m_pHOpRoll.OnMouseMove( hevent );
                            break;
                        case ShadedModel.HOOPSLeftMouseMode.Rotate:
                        // The default branch also covers annotation, Zoom and None modes; the
                        // scale bar is redrawn here for all of them.
                        default:
                            if(!wasAnnotation)
                                result = m_pHOpCameraOrbit.OnMouseMove( hevent );

                            DrawScaleBar();
                            break;
                    }
                }

                // CameraRotated is requested while the left button is down, or while the right
                // button is down in an annotation mode, where right drags navigate.
                if( hevent.LButton() || ( wasAnnotation && hevent.RButton() ) )
                {
                    OnCameraChanged();
                }
            }
            finally
            {
                SetSelection( selPrevItems );
            }

            return result;
        }

        protected void OnCameraChanged()
        {
            CameraRotationHandler handler = this.CameraRotated;
            // Suppressed in a fixed view even when a handler is attached.
            if( handler != null && !IsFixedView )
            {
                handler();
            }
        }

        /// <summary>
        /// Stores the settings, clears the bar segment and, when drawing, sets its colour, line
        /// weight and font, then redraws the bar. With draw false the segment is left empty and
        /// DrawScaleBar returns at once.
        /// </summary>
        public void SetDrawScaleBar( Boolean draw, double scale, Color barColor, String units )
        {
            this.ScaleBarColor = barColor;
            this.ShowScaleBar = draw;
            this.ViewScale = scale;
            this.ScaleUnits = units;

            HCS.Open_Segment_By_Key( this.GetView().GetWindowspaceKey() );
            HCS.Open_Segment( ScaleBarSegment );
            HCS.Flush_Geometry( "." );

            if( draw )
            {
                // Colour channels are scaled from 0–255 to 0–1; a channel of 255 becomes 1.
                float r = (float) barColor.R / 255;
                float g = (float) barColor.G / 255;
                float b = (float) barColor.B / 255;
                HCS.Set_Color( HCustomBaseModel.FormatString( "R={0} G={1} B={2}", r, g, b ) );
                HCS.Set_Line_Weight( 2 );
                HCS.Set_Text_Font( "size=.03 sru,bold=on" );
            }

            HCS.Close_Segment();
            HCS.Close_Segment();

            DrawScaleBar();
        }

        /// <summary>
        /// Draws a bar whose length is rounded down to a value from the 1, 2, 5 series, labelled
        /// with that value and the units, or a message when the view is zoomed too far from
        /// WorldSize.
        /// </summary>
        public void DrawScaleBar()
        {
            if( !this.ShowScaleBar )
            {
                return;
            }

            float xScale = (float) this.ViewScale;
            // The candidate bar spans 80% of the window width, centred, near the bottom edge at y
            // = -0.95 in local window units.
            float xLocalSize = 0.8f;
            float yLocalTopPos = -0.95f;

            // define the local window points
            Single[] pStartLocal = new Single[3] { -1 * xLocalSize / 2, yLocalTopPos, 0 };
            Single[] pEndLocal = new Single[3] { xLocalSize / 2, yLocalTopPos, 0 };

            Single[] pStartWorld = new Single[3];
            Single[] pEndWorld = new Single[3];

            HCS.Open_Segment_By_Key( this.m_pView.GetSceneKey() );
            HCS.Compute_Coordinates( ".", "local window", pStartLocal, "world", pStartWorld );
            HCS.Compute_Coordinates( ".", "local window", pEndLocal, "world", pEndWorld );
            HCS.Close_Segment();

            // World length of the candidate span; viewLength is that length in display units after
            // multiplying by ViewScale.
            Single[] wLocalSize = HOOPSUtils.Subtract( pEndWorld, pStartWorld );
            Single worldUnitLength = HOOPSUtils.Magnitude( wLocalSize );
            Single viewLength = xScale * worldUnitLength;

            // get scale factor to control back to 1 - 2 - 5
            Single factor = (Single) Math.Log10( viewLength );
            factor = (Int32) factor;
            if( viewLength < 1 )
                factor--; // 0.5 will return 0 otherwise

            Single niceValue = (Single) Math.Pow( 10, factor );
            if( 5 * niceValue <= viewLength )
                niceValue = 5 * niceValue;
            else if( 2 * niceValue <= viewLength )
                niceValue = 2 * niceValue;

            // Shrinks the world span by niceValue / viewLength; with 20 out of 37 the bar end
            // moves to 54% of the candidate length, then is mapped back to local window units.
            Single correction = niceValue / viewLength;
            pEndWorld = HOOPSUtils.Add( pStartWorld, HOOPSUtils.Scale( wLocalSize, correction ) );

            HCS.Open_Segment_By_Key( this.m_pView.GetSceneKey() );
            HCS.Compute_Coordinates( ".", "world", pEndWorld, "local window", pEndLocal );
            HCS.Close_Segment();

            HCS.Open_Segment_By_Key( this.GetView().GetWindowspaceKey() );
            // The g3 format keeps at most three significant digits, so 20 with units "mm" reads
            // "20 mm".
            String text = String.Format( "{0:g3} {1}", niceValue, this.ScaleUnits );

            HCS.Open_Segment( ScaleBarSegment );
            HCS.Flush_Geometry( "." );

            // Compares orders of magnitude: when WorldSize and the bar's world length differ by
            // five or more powers of ten, the message is shown instead. With WorldSize not above
            // zero neither branch runs and the segment is left empty.
            double logWorldSize = Math.Log10( this.WorldSize );
            double logVolume = Math.Log10( worldUnitLength );
            double zoomDistance = Math.Abs( logWorldSize - logVolume );
            bool tooZoomed = zoomDistance >= 5;

            if( this.WorldSize > 0 && tooZoomed )
            {
                HCS.Insert_Text( 0, yLocalTopPos, 0, HOpAlvanorManipulate.S_MaximumZoomReached );
            }
            else if( this.WorldSize > 0 && !tooZoomed )
            {
                HCS.Insert_Line( pStartLocal[0], pStartLocal[1], 0, pEndLocal[0], pStartLocal[1], 0 );
                // Five divisions give six ticks; the two end ticks reach 0.02 above and below the
                // bar and the four inner ones 0.01.
                int numDivisions = 5;
                double dx = ( pEndLocal[0] - pStartLocal[0] ) / numDivisions;
                for( int i = 0; i <= numDivisions; i++ )
                {
                    double dy = ( i == 0 || i == numDivisions ) ? 0.02 : 0.01;
                    double x = pStartLocal[0] + i * dx;
                    HCS.Insert_Line( x, pStartLocal[1] - dy, 0, x, pStartLocal[1] + dy, 0 );
                }

                Single hExtent;
                Single vExtent;
                HCS.Compute_Text_Extent( ".", text, out hExtent, out vExtent );

                // The label is placed beyond the bar's end, shifted right by a 0.02 gap plus the
                // text's computed width.
                HCS.Insert_Text( pEndLocal[0] + 0.02 + hExtent, pEndLocal[1], 0, text );
            }

            HCS.Close_Segment();
            HCS.Close_Segment();

            this.GetView().Update();
        }

        /// <summary>
        /// Message drawn in place of the scale bar when the zoom test fails; set by the static
        /// constructor and replaceable by callers.
        /// </summary>
        public static String S_MaximumZoomReached { get; set; }

        #endregion // event handlers

        public override int OnLButtonDownAndMove( HEventInfo hevent )
        {
            Int32 result = 0;
            // A grabbed handle takes the drag; otherwise annotation modes give it to the insertion
            // operator when one exists, and navigation handles it otherwise.
            if( !this._moveHandleSelected )
            {
                switch( LBMode )
                {
                    case ShadedModel.HOOPSLeftMouseMode.AddRectangle:
                    case ShadedModel.HOOPSLeftMouseMode.AddArrow:
                    case ShadedModel.HOOPSLeftMouseMode.AddText:
                    case ShadedModel.HOOPSLeftMouseMode.AddLine:
                    case ShadedModel.HOOPSLeftMouseMode.AddMeasure:
                        if( this.annotationOp != null )
                        {
                            return this.annotationOp.OnLButtonDownAndMove( hevent );
                        }
                        break;
                }
            }
            else
            {
                return m_pHOpMoveHandle.OnLButtonDownAndMove( hevent );
            }

            if( IsFixedView )
            {
                result = m_pHOpPan.OnLButtonDownAndMove( hevent );
            }
            else
            {
                switch( LBMode )
                {
                    case ShadedModel.HOOPSLeftMouseMode.Pan:
                        result = m_pHOpPan.OnLButtonDownAndMove( hevent );
                        break;
                    case ShadedModel.HOOPSLeftMouseMode.Roll:
                        result = m_pHOpRoll.OnLButtonDownAndMove( hevent );
                        break;
                    case ShadedModel.HOOPSLeftMouseMode.Rotate:
                    default:
                        result = m_pHOpCameraOrbit.OnLButtonDownAndMove( hevent );
                        DrawScaleBar();
                        break;
                }
            }

            // Raised after every navigation drag step, with OnCameraChanged itself ignoring it in
            // a fixed view.
            OnCameraChanged();

            return result;
        }

        /// <summary>
        /// Hides the pivot icon segment and deletes the marker only if ShowMarker is set at this
        /// moment, since the marker is inserted only in that case.
        /// </summary>
        private void RemoveMarker()
        {
            if( this.markerExists )
            {
                this.markerExists = false;
                if(ShowMarker)
                    HCS.Delete_By_Key( (Int64) this.markerKey );
                HCS.Open_Segment_By_Key( (Int64) this.imageSegKey );
                HCS.Set_Visibility( "off" );
                HCS.Close_Segment();
            }
        }

        /// <summary>
        /// Begins a Shift+right plane drag by recording the plane's origin and the mouse window
        /// position; with no plane, both are cleared so DoMovePlane does nothing.
        /// </summary>
        private void StartMovePlane( HEventInfo hevent )
        {
            if( this.IsFixedView )
            {
                return;
            }

            if( this.annotationPlane != null )
            {
                Single[] mat;
                Single[] dirY, dirZ;
                HOOPSUtils.ReadCPData( this.annotationPlane.Value, out mat, out dirY, out dirZ );

                this._rbHandlePos = new Single[] { mat[12], mat[13], mat[14] };

                HPoint p = hevent.GetMouseWindowPos();
                this._rbWindowPos = new Single[] { p.x, p.y, p.z };
            }
            else
            {
                this._rbHandlePos = null;
                this._rbWindowPos = null;
            }
        }

        /// <summary>
        /// Moves the annotation plane along its own normal by the world distance the mouse has
        /// moved horizontally since the drag started.
        /// </summary>
        private void DoMovePlane( HEventInfo hevent )
        {
            if( this.IsFixedView )
            {
                return;
            }

            if( this.annotationPlane != null && this._rbWindowPos != null && this._rbHandlePos != null )
            {
                HPoint pos = hevent.GetMouseWindowPos();
                // Only the horizontal mouse coordinate is used; both points sit at window y 0 so
                // their world distance reflects horizontal travel alone.
                Single[] mouse = new Single[3] { pos.x, 0, 0 };
                Single[] oldmouse = new Single[3] { this._rbWindowPos[0], 0, 0 };
                Single[] wpOldMouse = new Single[3];
                Single[] wpMouse = new Single[3];
                Single[] wpZero = new Single[3];

                HCS.Open_Segment_By_Key( this.GetView().GetSceneKey() );
                HCS.Compute_Coordinates( ".", "local window", oldmouse, "world", wpOldMouse );
                HCS.Compute_Coordinates( ".", "local window", mouse, "world", wpMouse );
                oldmouse[2] = -1;
                // A second point at window depth -1 under the start position gives the viewing
                // direction used to decide the sign.
                HCS.Compute_Coordinates( ".", "local window", oldmouse, "world", wpZero );
                HCS.Close_Segment();

                Single[] rayDir = HOOPSUtils.Subtract( wpMouse, wpOldMouse );
                Single[] viewLine = HOOPSUtils.Subtract( wpZero, wpOldMouse );


                Single sign;
                Single s = HOOPSUtils.Magnitude( rayDir );
                Single[] cpMatrix;
                Single[] oldOrigin;
                Single[] zAxis;

                // The second output is used here as the plane's current origin and the third as
                // its normal.
                HOOPSUtils.ReadCPData( this.annotationPlane.Value, out cpMatrix, out oldOrigin, out zAxis );

                // The direction of travel along the normal depends on the mouse direction and on
                // whether the normal points along the view line. Example: moving right with the
                // normal pointing against the view line negates s; moving right with it pointing
                // along the view line keeps s positive.
                sign = ( mouse[0] - oldmouse[0] ) >= 0 ? 1 : -1;
                Boolean signFlip = ( HOOPSUtils.Dot( zAxis, viewLine ) >= 0 );
                if( sign > 0 ^ signFlip )
                {
                    s *= -1;
                }

                Single[] newVec = HOOPSUtils.Scale( zAxis, s );
                // Offset from the origin recorded at drag start, then translated by the difference
                // from the current origin, so the plane lands at start plus offset however many
                // move events came before.
                Single[] newOrigin = HOOPSUtils.Add( this._rbHandlePos, newVec );

                HCS.Open_Segment_By_Key( (Int64) this.annotationPlane.Value );
                HCS.Translate_Object( newOrigin[0] - oldOrigin[0], newOrigin[1] - oldOrigin[1], newOrigin[2] - oldOrigin[2] );
                HCS.Close_Segment();
            }
        }

        /// <summary>
        /// Clears the drag start so later DoMovePlane calls do nothing until StartMovePlane runs
        /// again.
        /// </summary>
        private void EndMovePlane()
        {
            this._rbHandlePos = null;
            this._rbWindowPos = null;
        }

        /// <summary>
        /// In annotation modes the right button navigates: Ctrl+Shift orbits, Ctrl rolls, Shift
        /// moves the annotation plane and no modifier pans, or always pans in a fixed view. The
        /// press is then also passed to the insertion operator, whose result is returned.
        /// </summary>
        public override int OnRButtonDown( HEventInfo hevent )
        {
            this._rbWasCtrlPressed = false;
            this._rbWasShftPressed = false;

            switch( LBMode )
            {
                case ShadedModel.HOOPSLeftMouseMode.AddText:
                case ShadedModel.HOOPSLeftMouseMode.AddRectangle:
                case ShadedModel.HOOPSLeftMouseMode.AddArrow:
                case ShadedModel.HOOPSLeftMouseMode.AddLine:
                case ShadedModel.HOOPSLeftMouseMode.AddMeasure:
                     {
                        if( IsFixedView )
                        {
                            m_pHOpPan.OnLButtonDown( hevent );
                        }
                        else
                        {
                            Boolean ctrl = hevent.Control();
                            Boolean shift = hevent.Shift();

                            // store shortcut keys down for moving around
                            this._rbWasCtrlPressed = ctrl;
                            this._rbWasShftPressed = shift;

                            if( ctrl && shift )
                            {
                                StartRotation( hevent );
                            }
                            else if( ctrl )
                            {
                                m_pHOpRoll.OnLButtonDown( hevent );
                            }
                            else if( shift )
                            {
                                StartMovePlane( hevent );
                            }
                            else
                            {
                                m_pHOpPan.OnLButtonDown( hevent );
                            }
                        }

                        return this.annotationOp.OnRButtonDown( hevent );
                    }
            }

            // Outside annotation modes the press position is kept so OnRButtonUp can tell a right
            // click from a drag.
            this.mouseDownPos = new HPoint( hevent.GetMousePixelPos() );

            return base.OnRButtonDown(hevent);
        }

        public override int OnRButtonDownAndMove( HEventInfo hevent )
        {
            switch( LBMode )
            {
                case ShadedModel.HOOPSLeftMouseMode.AddText:
                case ShadedModel.HOOPSLeftMouseMode.AddRectangle:
                case ShadedModel.HOOPSLeftMouseMode.AddArrow:
                case ShadedModel.HOOPSLeftMouseMode.AddLine:
                case ShadedModel.HOOPSLeftMouseMode.AddMeasure:
                    {
                        if( IsFixedView )
                        {
                            return m_pHOpPan.OnLButtonDownAndMove( hevent );
                        }

                        // Compares the modifiers at the previous event with the current ones:
                        // first the action for the old state is finished if its keys were
                        // released, then the action for the new state is started or continued.
                        // Example: a drag begun with Shift that switches to Ctrl ends the plane
                        // move, then starts a roll with a fresh press.
                        Boolean oldCtrl = _rbWasCtrlPressed;
                        Boolean oldShift = _rbWasShftPressed;
                        Boolean newCtrl = hevent.Control();
                        Boolean newShift = hevent.Shift();

                        if( oldCtrl && oldShift )
                        {
                            if( !( newCtrl && newShift ) )
                            {
                                EndRotation( hevent );
                                m_pHOpCameraOrbit.OnLButtonUp( hevent );
                            }
                        }
                        else if( oldCtrl )
                        {
                            if( !newCtrl )
                            {
                                m_pHOpRoll.OnLButtonUp( hevent );
                            }
                        }
                        else if( oldShift )
                        {
                            if( !newShift )
                            {
                                EndMovePlane();
                            }
                        }
                        else
                        {
                            // Leaving the unmodified state means the pan under way is released
                            // before the new action starts.
                            if( newShift || newCtrl )
                            {
                                m_pHOpPan.OnLButtonUp( hevent );
                            }
                        }

                        // save key states
                        _rbWasCtrlPressed = newCtrl;
                        _rbWasShftPressed = newShift;

                        // Ctrl+Shift starts a rotation with a new pivot when first entered and
                        // continues the orbit on later moves.
                        if( newCtrl && newShift )
                        {
                            if( !( oldCtrl && oldShift ) )
                            {
                                StartRotation( hevent );
                                return m_pHOpCameraOrbit.OnLButtonDown( hevent );
                            }
                            else
                            {
                                return m_pHOpCameraOrbit.OnLButtonDownAndMove( hevent );
                            }
                        }
                        else if( newCtrl )
                        {
                            if( !oldCtrl )
                            {
                                return m_pHOpRoll.OnLButtonDown( hevent );
                            }
                            else
                            {
                                return m_pHOpRoll.OnLButtonDownAndMove( hevent );
                            }
                        }
                        else if( newShift )
                        {
                            // shift and move, start new press
                            if( !oldShift )
                            {
                                StartMovePlane( hevent );
                            }
                            else
                            {
                                DoMovePlane( hevent );
                            }
                            // Plane moves report 0 since no navigation operator handles them.
                            return 0;
                        }
                        else if( oldShift || oldCtrl )
                        {
                            // only have to start pan once, since it tracks offset
                            return m_pHOpPan.OnLButtonDown( hevent );
                        }
                        else
                        {
                            return m_pHOpPan.OnLButtonDownAndMove( hevent );
                        }
                    }
            }
            return base.OnRButtonDownAndMove( hevent );
        }

        public override int OnRButtonUp( HEventInfo hevent )
        {
            switch( LBMode )
            {
                case ShadedModel.HOOPSLeftMouseMode.AddText:
                case ShadedModel.HOOPSLeftMouseMode.AddRectangle:
                case ShadedModel.HOOPSLeftMouseMode.AddArrow:
                case ShadedModel.HOOPSLeftMouseMode.AddLine:
                case ShadedModel.HOOPSLeftMouseMode.AddMeasure:
                    {
                        if( IsFixedView )
                        {
                            m_pHOpPan.OnLButtonUp( hevent );
                        }
                        else
                        {
                            // Finishes whichever action the last recorded modifier state selected,
                            // then passes the release to the insertion operator.
                            if( _rbWasCtrlPressed && _rbWasShftPressed )
                            {
                                EndRotation( hevent );
                                m_pHOpCameraOrbit.OnLButtonUp( hevent );
                            }
                            else if( _rbWasCtrlPressed )
                            {
                                m_pHOpRoll.OnLButtonUp( hevent );
                            }
                            else if( _rbWasShftPressed )
                            {
                                EndMovePlane();
                            }
                            else
                            {
                                m_pHOpPan.OnLButtonUp( hevent );
                            }
                        }

                        return this.annotationOp.OnRButtonUp( hevent );
                    }
            }

            // request a selection event if the r button was not moved
            ObjectSelectionHandler handler = this.ObjectRightClickSelected;
            // Fires only when a handler is attached and the press was not dragged past the
            // threshold.
            if( handler != null && this.mouseDownPos != null )
            {
                HSelectionSet hSel = m_pView.GetSelection();

                // save previous selection
                List<HCS_KEY> selPrevItems = HOpAlvanorManipulate.GetSelectedItems( hSel );

                // DeSelect all
                hSel.DeSelectAll();

                // Select aperture
                m_pHOpSelectAperature.OnLButtonDown( HOpAlvanorManipulate.StripModifierKeys( hevent ) );

                List<HCS_KEY> selectedItems = HOpAlvanorManipulate.GetSelectedItems( hSel );

                // The earlier selection is put back before the handler runs, so a right click
                // reports what is under the cursor without changing the view's selection.
                SetSelection( selPrevItems );

                handler( selectedItems, GetCurrentModifiers() );
            }

            return base.OnRButtonUp(hevent);
        }

        /// <summary>
        /// The current orbit centre, as last set by StartRotation.
        /// </summary>
        public HPoint GetRotationPoint()
        {
            return this.m_pHOpCameraOrbit.GetCenter();
        }

        /// <summary>
        /// Rotates the camera about the orbit centre rather than its own target: it dollies by the
        /// viewpoint-space offset from target to centre, rolls and orbits, then dollies back by the
        /// negated offsets. Does nothing in a fixed view.
        /// </summary>
        public void DoRelativeYPR( double yaw, double pitch, double roll )
        {
            if( this.IsFixedView )
            {
                return;
            }

            HBaseView view = this.GetView();
            HCS.Open_Segment_By_Key( view.GetSceneKey() );

            HPoint razPnt = this.m_pHOpCameraOrbit.GetCenter();

            Single[] wpCenter = new Single[3] { razPnt.x, razPnt.y, razPnt.z };
            
            Single cameraX, cameraY, cameraZ;
            HCS.Show_Camera_Target( out cameraX, out cameraY, out cameraZ );
            Single[] cameraPos = new Single[3] { cameraX, cameraY, cameraZ };

            Single[] wvCamera = new Single[3];
            Single[] wvCenter = new Single[3];

            // Go from world to viewpoint
            HCS.Compute_Coordinates( ".", "world", cameraPos, "viewpoint", wvCamera );
            HCS.Compute_Coordinates( ".", "world", wpCenter, "viewpoint", wvCenter );

            //Dolly Camera to Camera target
            Double dollyX = wvCenter[0] - wvCamera[0];
            Double dollyY = wvCenter[1] - wvCamera[1];
            Double dollyZ = wvCenter[2] - wvCamera[2];

            HCS.Dolly_Camera( dollyX, dollyY, dollyZ );

            // do roll,pitch,yaw without updating the view
            view.SetSuppressUpdate( true );
            HCS.Roll_Camera( roll );
            HCS.Orbit_Camera( yaw, pitch );

            view.SetSuppressUpdate( false );

            //Dolly back out
            HCS.Dolly_Camera( -dollyX, -dollyY, -dollyZ );

            HCS.Close_Segment();
        }

        public override void Dispose()
        {
            // Deleting the segment created in the constructor removes the pivot icon and marker
            // attributes with it.
            HCS.Delete_By_Key( (Int64) this.imageSegKey );

            // Handlers are dropped before the sub-operators are disposed, so they no longer
            // reference subscribers.
            this.ObjectSelected = null;
            this.ObjectRightClickSelected = null;
            this.RetangleCreated = null;
            this.LineCreated = null;
            this.ArrowCreated = null;
            this.MeasurementCreated = null;
            this.CameraRotated = null;

            if( m_pHOpMoveHandle != null )
                m_pHOpMoveHandle.Dispose();
            m_pHOpMoveHandle = null;

            if( m_pHOpSelectAperature != null )
                m_pHOpSelectAperature.Dispose();
            m_pHOpSelectAperature = null;

            if( m_pHOpCameraOrbit != null )
                m_pHOpCameraOrbit.Dispose();
            m_pHOpCameraOrbit = null;

            if( m_pHOpPan != null )
                m_pHOpPan.Dispose();
            m_pHOpPan = null;

            if( m_pHOpRoll != null )
                m_pHOpRoll.Dispose();
            m_pHOpRoll = null;

            if( this.annotationOp != null )
            {
                this.annotationOp.Dispose();
                this.annotationOp = null;
            }

            base.Dispose();
        }

        /// <summary>
        /// Hidden segment holding the pivot icon and marker subsegments; shown only during a
        /// rotation.
        /// </summary>
        private HCS_KEY imageSegKey;
        private HCS_KEY imageKey;
        private HCS_KEY markerKey;
        /// <summary>
        /// Larger side of the pivot bitmap in pixels.
        /// </summary>
        private Int32 markerSize;
        /// <summary>
        /// Null when no annotation plane exists; cleared in EndCurrentOps when leaving annotation
        /// modes.
        /// </summary>
        private Nullable<HCS_KEY> annotationPlane;
        /// <summary>
        /// Number used in the current plane's generated name, so EndCurrentOps can reopen it by
        /// name.
        /// </summary>
        private Int32 planeNumber;
        /// <summary>
        /// Insertion operator for the current annotation mode; null outside annotation modes.
        /// </summary>
        private HBaseOperator annotationOp;
        /// <summary>
        /// Press position for click detection; null once the pointer has moved past the threshold
        /// or after a left release.
        /// </summary>
        private HPoint mouseDownPos;
    }
}
