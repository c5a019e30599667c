/// <summary>
/// Declares plain enumerations, with no methods, that name options for rendering, views, lighting,
/// shadows, animation keyframes, input events, file I/O results, graphs and selection. Most take
/// implicit values counting from 0, so their first member is also the default of an unset field.
/// Several set their first value to 1, which leaves 0 as an unnamed default, and a few give every
/// value explicitly. Values are positional, so inserting or reordering a member renumbers every
/// member after it, and any integer stored or exchanged for these names would then map to a
/// different one.
/// </summary>
public enum AbsoluteWindowType {
  RelativeLeft,
  RelativeRight,
  RelativeTop,
  RelativeBottom,
  NotRelative
}

public enum AxisMode {
  AxisOff,
  AxisSimple,
  AxisCenter,
  AxisOn
}

public enum ConstFRType {
  ConstFRNoSimpType,
  ConstFRNoSimpAAType,
  ConstFRWireframeBBoxType,
  ConstFRSolidBBoxType,
  ConstFRWireframeType,
  ConstFRLodClampType,
  ConstFRLodThresholdType,
  ConstFRUserType,
  ConstFRExtentType
}

public enum DetailChangeMode {
  NoDetailChange,
  AllowDetailChangeOnce,
  AllowDetailChange
}

public enum DisplayListType {
  DisplayListOff,
  DisplayListGeometry,
  DisplayListSegment
}

public enum FramerateMode {
  FramerateOff,
  FramerateFixed,
  FramerateTarget
}

public enum HANIChannelType {
  HANILinear,
  HANIHermiteSpline,
  HANIBezierSpline,
  HANIFollowPath,
  HANIDiscrete
}

public enum HANIKeyframeType {
  HANIChannel,
  HANIRotation,
  HANIString,
  HANI3String
}

public enum HANIRotationType {
  HANIAxisRotation,
  HANIQuatSlerpRotation,
  HANIQuatSquadRotation,
  HANIEulerRotation
}

public enum HActivityType {
  /// <summary>
  /// NoActivity is 0, the value an HActivityType field holds before any assignment.
  /// </summary>
  NoActivity,
  MovementActivity,
  CuttingPlaneActivity,
  GeneralActivity
}

public enum HBhvCameraType {
  NoCamera,
  CameraTarget,
  CameraPosition,
  CameraTargetFree,
  CameraPositionFree,
  CameraPositionTarget
}

public enum HBloomShape {
  RadialBloom,
  StarBloom
}

public enum HConstrainType {
  HConstrainNone,
  HConstrainToRay,
  HConstrainToRotationVector,
  HConstrainToPlane,
  HConstrainToViewplane,
  HConstrainToScale,
  HConstrainToOnOff
}

public enum HCutGeometryVisibility {
  HCutGeometryVisibilityNone,
  HCutGeometryVisibilityFaces,
  HCutGeometryVisibilityEdges,
  HCutGeometryVisibilityAll
}

public enum HDwgViewVector {
  DwgTopView,
  DwgIsoView,
  DwgViewportInherit,
  DwgSceneInherit
}

public enum HEventListenerType {
  HUserdefinerListenerType,
  HUpdateListenerType,
  HMouseListenerType,
  HAnimationListenerType,
  HSensorListenerType,
  HFitWorldListenerType,
  HObjectManipulationListenerType,
  HJoyStickListenerType
}

public enum HEventType {
  /// <summary>
  /// HE_NoEvent is 0 and the default, and the other event kinds count up by one in listing order,
  /// so HE_TouchesMove is 23.
  /// </summary>
  HE_NoEvent,
  HE_LButtonDown,
  HE_LButtonUp,
  HE_LButtonDblClk,
  HE_MButtonDown,
  HE_MButtonUp,
  HE_MButtonDblClk,
  HE_RButtonDown,
  HE_RButtonUp,
  HE_RButtonDblClk,
  HE_MouseMove,
  HE_MouseWheel,
  HE_MouseWheelUp,
  HE_MouseWheelDown,
  HE_Timer,
  HE_KeyDown,
  HE_KeyUp,
  HE_Selection,
  HE_JoyStickTranslate,
  HE_JoyStickRotate,
  HE_JoyStickButton,
  HE_TouchesDown,
  HE_TouchesUp,
  HE_TouchesMove
}

public enum HFileIOResult {
  /// <summary>
  /// Counting starts at 1, so HIO_OK is 1, HIO_Fail 3 and HIO_LibraryNotFound 8, and a
  /// zero-initialised HFileIOResult matches no named result, not even success.
  /// </summary>
  HIO_OK = 1,
  HIO_VersionMismatch,
  HIO_Fail,
  HIO_NotHandled,
  HIO_BadFileName,
  HIO_BadOptions,
  HIO_BadLicense,
  HIO_LibraryNotFound
}

public enum HGraphAxisScale {
  /// <summary>
  /// Starts at 1, so AxisScaleLogarithmic is 2 and 0 names no scale.
  /// </summary>
  AxisScaleLinear = 1,
  AxisScaleLogarithmic
}

public enum HGraphAxisSelection {
  /// <summary>
  /// Values are explicit, X_Axis 1 through Z_Axis 3, so 0 is unnamed.
  /// </summary>
  X_Axis = 1,
  Y_Axis = 2,
  Z_Axis = 3
}

public enum HGraphGridType {
  GridTypeNone = 1,
  GridTypeRectangular = 2,
  GridTypePolar = 3
}

public enum HGraphLegendEntryType {
  LegendEntryTypeLine = 1,
  LegendEntryTypeBox = 2
}

public enum HGraphPlotType {
  PlotTypeScatter = 1,
  PlotTypeLine = 2,
  PlotTypeBar = 3
}

public enum HGraphPointFormat {
  PointFormatCartesian = 1,
  PointFormatPolarDegrees = 2,
  PointFormatPolarRadians = 3
}

public enum HIMCG_Body_Type {
  HIM_CUTTING_GEOMETRY_SEGMENT_BODY = 1,
  HIM_CUTTING_GEOMETRY_SHELL_BODY = 2
}

public enum HIMCG_Cutting_Type {
  /// <summary>
  /// Unlike the body type above, this enumeration starts at 0, so the lines type is also the
  /// default.
  /// </summary>
  HIM_CUTTING_GEOMETRY_TYPE_LINES = 0,
  HIM_CUTTING_GEOMETRY_TYPE_POLYLINES = 1,
  HIM_CUTTING_GEOMETRY_TYPE_FACES = 2
}

public enum HInputHandlerStyle {
  HInputHandlerStyleModel,
  HInputHandlerStyleImage
}

public enum HLRMode {
  AnalyticHiddenLine,
  FastHiddenLine,
  FakeHiddenLine
}

public enum HOperatorReturn {
  HOP_OK,
  HOP_NOT_HANDLED,
  HOP_CANCEL,
  HOP_READY
}

public enum HOutputHandlerStyle {
  HOutputHandlerStyleModel,
  HOutputHandlerStyleImage,
  HOutputHandlerStyleHardcopy,
  HOutputHandlerStyleHTML,
  HOutputHandlerStyleDontCare
}

public enum HPrcBrepCompression {
  PrcBrepCompressionNone,
  PrcBrepCompressionLow,
  PrcBrepCompressionMedium,
  PrcBrepCompressionHigh
}

public enum HQuadtreeInsertStatus {
  HQuadtreeInsertStatusUnknown,
  HQuadtreeInsertStatusError,
  HQuadtreeInsertStatusSuccess,
  HQuadtreeInsertStatusOverlap,
  HQuadtreeInsertStatusBadFit
}

public enum HQuickMovesMethod {
  HQuickMoves_None,
  HQuickMoves_XOR,
  HQuickMoves_Overlay,
  HQuickMoves_Spriting
}

public enum HRefSelType {
  RefSelSpriting,
  RefSelDefault,
  RefSelOff
}

public enum HRegionEdgeHighlightMode {
  NoEdges,
  AllEdges,
  PerimeterEdges
}

public enum HRegionFaceHighlightMode {
  FacesUnmodified,
  FacesForcedOn,
  FacesForcedOff
}

public enum HRenderMode {
  /// <summary>
  /// Explicit numbering from 1 runs up to HRenderFakeHiddenLine at 24, while HRenderUnknown is
  /// pinned to 0 even though it is listed last, so it is the default of an unset HRenderMode.
  /// </summary>
  HRenderWireframe = 1,
  HRenderTriangulation,
  HRenderSilhouette,
  HRenderHiddenLine,
  HRenderHiddenLineHOOPS,
  HRenderHiddenLineFast,
  HRenderFlat,
  HRenderGouraud,
  HRenderGouraudWithEdges,
  HRenderPhong,
  HRenderShaded,
  HRenderShadedWithLines,
  HRenderWireframeWithSilhouette,
  HRenderShadedWireframe,
  HRenderVertices,
  HRenderShadedVertices,
  HRenderGouraudWithLines,
  HRenderLOD1,
  HRenderLOD2,
  HRenderBRepHiddenLine,
  HRenderBRepHiddenLineFast,
  HRenderBRepWireframe,
  HRenderGoochShaded,
  HRenderFakeHiddenLine,
  HRenderUnknown = 0
}

public enum HSelectLevel {
  HSelectSegment,
  HSelectEntity,
  HSelectRegion,
  HSelectSubentity
}

public enum HSelectionHighlightMode {
  HighlightDefault,
  HighlightQuickmoves,
  InverseTransparency,
  ColoredInverseTransparency
}

public enum HShadowMode {
  /// <summary>
  /// Starting at 1 gives HShadowNone 1, HShadowSoft 2 and HShadowHard 3, so a zero value is not
  /// HShadowNone.
  /// </summary>
  HShadowNone = 1,
  HShadowSoft,
  HShadowHard
}

public enum HShadowRenderingMode {
  SoftwareShadow,
  HardwareShadow,
  SoftwareOpenglShadow
}

public enum HSignal {
  /// <summary>
  /// Numbering from 1 gives HSignalDelete 1 up to HSignalResize 9.
  /// </summary>
  HSignalDelete = 1,
  HSignalCameraPositionChanged,
  HSignalSelected,
  HSignalDeSelectedOne,
  HSignalDeSelectedAll,
  HSignalPaint,
  HSignalClash,
  HSignalRenderModeChanged,
  HSignalResize
}

public enum HSurfaceType {
  InternalNurbsType,
  NurbsType,
  ChakinSubdivisionType
}

public enum HTCStyle {
  HTCS_Invalid,
  HTCS_Once,
  HTCS_Periodic,
  HTCS_PeriodicSkip
}

public enum HViewSelectionLevel {
  HSelectionLevelEntity,
  HSelectionLevelSegment,
  HSelectionLevelSegmentTree
}

public enum HWindowCorner {
  TopLeft,
  BottomLeft,
  BottomRight,
  TopRight
}

public enum H_OUTPUT_TYPE {
  H_OUTPUT_TYPE_DEFAULT,
  H_PDF_OUTPUT_PORTFOLIO,
  H_PDF_OUTPUT_3D,
  H_PDF_OUTPUT_2D,
  H_SINGLE_PASS_ZSORT,
  H_SINGLE_PASS_NO_HIDDEN_SURFACES
}

public enum HandednessMode {
  HandednessLeft,
  HandednessRight,
  HandednessNone
}

public enum LightingIntMode {
  LightingIntUnknown,
  LightingIntGouraud,
  LightingIntPhong
}

public enum MultiThreadingType {
  MultiThreadingOff,
  MultiThreadingBasic,
  MultiThreadingFull
}

public enum ProjMode {
  /// <summary>
  /// ProjUnknown is 0, so an unset projection reads as unknown rather than perspective.
  /// </summary>
  ProjUnknown,
  ProjPerspective,
  ProjOrthographic,
  ProjStretched
}

public enum ShadowPlaneType {
  XZ_PLANE,
  XY_PLANE,
  YZ_PLANE
}

public enum SplatSymbol {
  SplatRound,
  SplatSquare
}

public enum UpDirection {
  /// <summary>
  /// Only the first value is set and the next two follow it, so UpDirectionY is 64223 and
  /// UpDirectionZ is 64224, and 0 names no direction.
  /// </summary>
  UpDirectionX = 64222,
  UpDirectionY,
  UpDirectionZ
}

public enum ViewMode {
  HViewNone,
  HViewXY,
  HViewYX,
  HViewXZ,
  HViewZX,
  HViewYZ,
  HViewZY,
  HViewIso,
  HViewIsoFrontRightTop,
  HViewIsoBackRightTop,
  HViewIsoBackLeftTop,
  HViewIsoBackLeftBottom,
  HViewIsoBackRightBottom,
  HViewIsoFrontLeftTop,
  HViewIsoFrontLeftBottom,
  HViewIsoFrontRightBottom,
  HViewSEIso,
  HViewSWIso,
  HViewNEIso,
  HViewNWIso,
  HViewFront,
  HViewBack,
  HViewRight,
  HViewLeft,
  HViewTop,
  HViewBottom,
  /// <summary>
  /// HViewUnknown follows every named view with value 26, while HViewNone is 0 and the default.
  /// </summary>
  HViewUnknown
}

public enum ViewUpdateMode {
  OnDemand,
  Continuous,
  Deferred
}
