// Stand-in for the native 3D toolkit's view/model library entry points (the native toolkit is not here): one typed method per entry point
// that the proxies call, generated from their call sites; each returns the default of its type, and the director connects do nothing.
// The timer manager that the database holds and the behaviour manager that a model holds are one plain native block each, never
// freed, so that HDB.GetHTManager() and HBaseModel.GetBhvBehaviorManager() hand back a wrapper (which does not own it), not null.
using System;
using System.Runtime.InteropServices;
using System.Text;

class HCSMVOPINVOKE {
  /// <summary>
  /// Each block is one byte from the unmanaged heap, taken when the class is first used. Nothing in
  /// this class reads or writes through these blocks, and the same two addresses are handed out for
  /// the life of the process.
  /// </summary>
  static readonly IntPtr timerManager = Marshal.AllocHGlobal(1), behaviorManager = Marshal.AllocHGlobal(1);
  /// <summary>
  /// SWIG proxies check Pending after a native call to learn whether the C++ side queued an
  /// exception, then call Retrieve to rethrow it. Here Pending is false on every call and Retrieve
  /// gives null, so a native error never reaches the managed caller as an exception.
  /// </summary>
  public class SWIGPendingException { public static bool Pending { get { return false; } } public static Exception Retrieve() { return null; } }
  /// <summary>
  /// Each _get and _set pair stands for a read and a write of a native struct member. Here every
  /// _set drops its value and the matching _get gives the default of its type (a zero pointer, 0,
  /// false or null), so a value written through a proxy field cannot be read back.
  /// </summary>
  public static IntPtr BREP_CoEdge_m_edge_get(HandleRef a) => default;
  public static void BREP_CoEdge_m_edge_set(HandleRef a, HandleRef b) { }
  public static long BREP_Edge_m_edgekey_get(HandleRef a) => default;
  public static void BREP_Edge_m_edgekey_set(HandleRef a, long b) { }
  public static long BREP_Edge_m_vertex1_get(HandleRef a) => default;
  public static void BREP_Edge_m_vertex1_set(HandleRef a, long b) { }
  public static long BREP_Edge_m_vertex2_get(HandleRef a) => default;
  public static void BREP_Edge_m_vertex2_set(HandleRef a, long b) { }
  public static IntPtr BREP_Face_AddCoEdge(HandleRef a, HandleRef b, IntPtr c, long d) => default;
  public static IntPtr BREP_Face_m_CoEdgeList_get(HandleRef a) => default;
  public static void BREP_Face_m_CoEdgeList_set(HandleRef a, HandleRef b) { }
  public static long BREP_Face_m_facekey_get(HandleRef a) => default;
  public static void BREP_Face_m_facekey_set(HandleRef a, long b) { }
  /// <summary>
  /// AddEdge and AddFace give a zero pointer and AddVertex gives 0, while the Find and Get entries
  /// below find nothing. A topology built through these calls therefore stays empty.
  /// </summary>
  public static IntPtr BREP_Topology_AddEdge(HandleRef a, IntPtr b, long c) => default;
  public static IntPtr BREP_Topology_AddFace(HandleRef a, long b) => default;
  public static long BREP_Topology_AddVertex(HandleRef a, IntPtr b, HandleRef c) => default;
  public static IntPtr BREP_Topology_FindEdge(HandleRef a, IntPtr b) => default;
  public static long BREP_Topology_FindVertex(HandleRef a, IntPtr b) => default;
  public static IntPtr BREP_Topology_GetCurrentFace(HandleRef a) => default;
  public static IntPtr BREP_Topology_GetFace(HandleRef a, long b) => default;
  public static IntPtr BREP_Topology_m_CurrentFace_get(HandleRef a) => default;
  public static void BREP_Topology_m_CurrentFace_set(HandleRef a, HandleRef b) { }
  public static IntPtr BREP_Topology_m_EdgeHash_get(HandleRef a) => default;
  public static void BREP_Topology_m_EdgeHash_set(HandleRef a, HandleRef b) { }
  public static IntPtr BREP_Topology_m_FaceHash_get(HandleRef a) => default;
  public static void BREP_Topology_m_FaceHash_set(HandleRef a, HandleRef b) { }
  public static IntPtr BREP_Topology_m_VertexHash_get(HandleRef a) => default;
  public static void BREP_Topology_m_VertexHash_set(HandleRef a, HandleRef b) { }
  /// <summary>
  /// The piece is not kept. FindMatch then gives a zero pointer for any query and leaves its output
  /// arrays as passed.
  /// </summary>
  public static void ColorPieceList_AddColorPiece(HandleRef a, int[] b, int c, int d) { }
  public static IntPtr ColorPieceList_FindMatch(HandleRef a, int b, int c, int d, int[] e, int[] f, bool[] g) => default;
  public static IntPtr ColorPieceList_m_ColorPieceList_get(HandleRef a) => default;
  public static void ColorPieceList_m_ColorPieceList_set(HandleRef a, HandleRef b) { }
  public static int ColorPiece_m_col_get(HandleRef a) => default;
  public static void ColorPiece_m_col_set(HandleRef a, int b) { }
  public static bool ColorPiece_m_done_get(HandleRef a) => default;
  public static void ColorPiece_m_done_set(HandleRef a, bool b) { }
  public static IntPtr ColorPiece_m_flindex_get(HandleRef a) => default;
  public static IntPtr ColorPiece_m_fllen_get(HandleRef a) => default;
  public static int ColorPiece_m_len_get(HandleRef a) => default;
  public static void ColorPiece_m_len_set(HandleRef a, int b) { }
  public static IntPtr ColorPiece_m_uvindex_get(HandleRef a) => default;
  public static int FaceWithNormalInfo_nextindex_get(HandleRef a) => default;
  public static void FaceWithNormalInfo_nextindex_set(HandleRef a, int b) { }
  public static int FaceWithNormalInfo_nindex_get(HandleRef a) => default;
  public static void FaceWithNormalInfo_nindex_set(HandleRef a, int b) { }
  public static int FaceWithNormalInfo_tcindex_get(HandleRef a) => default;
  public static void FaceWithNormalInfo_tcindex_set(HandleRef a, int b) { }
  public static bool HAbsoluteWindow_Adjust(HandleRef a) => default;
  public static void HAbsoluteWindow_AdjustAll(HandleRef a) { }
  public static void HAbsoluteWindow_AdjustX(HandleRef a, float b, int c, float[] d) { }
  public static void HAbsoluteWindow_AdjustY(HandleRef a, float b, int c, float[] d) { }
  /// <summary>
  /// The window-position entries leave their output arrays as the caller passed them, so the caller
  /// reads back whatever the arrays held before the call.
  /// </summary>
  public static void HAbsoluteWindow_CalculateLocalWindowPos__SWIG_0(HandleRef a, float b, float c, float[] d, float[] e) { }
  public static void HAbsoluteWindow_CalculateLocalWindowPos__SWIG_1(HandleRef a, float b, float c, float[] d, float[] e) { }
  public static void HAbsoluteWindow_CalculateOuterWindowPos__SWIG_0(HandleRef a, float b, float c, float[] d, float[] e) { }
  public static void HAbsoluteWindow_CalculateOuterWindowPos__SWIG_1(HandleRef a, float b, float c, float[] d, float[] e) { }
  public static void HAbsoluteWindow_DecipherOptions(HandleRef a) { }
  /// <summary>
  /// Every position tests as outside, even after SetWindow, which keeps no window and reports
  /// false.
  /// </summary>
  public static bool HAbsoluteWindow_IsPositionInWindow__SWIG_0(HandleRef a, float b, float c) => default;
  public static bool HAbsoluteWindow_IsPositionInWindow__SWIG_1(HandleRef a, float b, float c) => default;
  public static bool HAbsoluteWindow_SetWindow__SWIG_0(HandleRef a, float b, float c, float d, float e, int f, int g, int h, int i, bool j) => default;
  public static bool HAbsoluteWindow_SetWindow__SWIG_1(HandleRef a, float b, float c, float d, float e, int f, int g, int h, int i) => default;
  public static bool HAbsoluteWindow_SetWindow__SWIG_2(HandleRef a, float b, float c, float d, float e, int f, int g, int h) => default;
  public static bool HAbsoluteWindow_SetWindow__SWIG_3(HandleRef a, float b, float c, float d, float e, int f, int g) => default;
  public static bool HAbsoluteWindow_SetWindow__SWIG_4(HandleRef a, float b, float c, float d, float e, int f) => default;
  public static bool HAbsoluteWindow_SetWindow__SWIG_5(HandleRef a, float b, float c, float d, float e) => default;
  public static bool HAbsoluteWindow_m_bShowBackground_get(HandleRef a) => default;
  public static void HAbsoluteWindow_m_bShowBackground_set(HandleRef a, bool b) { }
  public static float HAbsoluteWindow_m_height_get(HandleRef a) => default;
  public static void HAbsoluteWindow_m_height_set(HandleRef a, float b) { }
  public static int HAbsoluteWindow_m_height_type_get(HandleRef a) => default;
  public static void HAbsoluteWindow_m_height_type_set(HandleRef a, int b) { }
  public static long HAbsoluteWindow_m_key_get(HandleRef a) => default;
  public static void HAbsoluteWindow_m_key_set(HandleRef a, long b) { }
  public static IntPtr HAbsoluteWindow_m_pView_get(HandleRef a) => default;
  public static void HAbsoluteWindow_m_pView_set(HandleRef a, HandleRef b) { }
  public static float HAbsoluteWindow_m_width_get(HandleRef a) => default;
  public static void HAbsoluteWindow_m_width_set(HandleRef a, float b) { }
  public static int HAbsoluteWindow_m_width_type_get(HandleRef a) => default;
  public static void HAbsoluteWindow_m_width_type_set(HandleRef a, int b) { }
  public static float HAbsoluteWindow_m_xpos_get(HandleRef a) => default;
  public static void HAbsoluteWindow_m_xpos_set(HandleRef a, float b) { }
  public static int HAbsoluteWindow_m_xpos_type_get(HandleRef a) => default;
  public static void HAbsoluteWindow_m_xpos_type_set(HandleRef a, int b) { }
  public static float HAbsoluteWindow_m_ypos_get(HandleRef a) => default;
  public static void HAbsoluteWindow_m_ypos_set(HandleRef a, float b) { }
  public static int HAbsoluteWindow_m_ypos_type_get(HandleRef a) => default;
  public static void HAbsoluteWindow_m_ypos_type_set(HandleRef a, int b) { }
  /// <summary>
  /// Each Upcast entry turns a pointer to a derived native object into the pointer to its base
  /// part. Here every one returns a zero pointer whatever it is given, so a base-class proxy built
  /// from a derived object holds a null handle.
  /// </summary>
  public static IntPtr HAnimationListenerUpcast(IntPtr a) => default;
  public static int HAnimationListener_AnimationFinishedEvent(HandleRef a, HandleRef b) => default;
  /// <summary>
  /// Each SwigExplicit entry calls the C++ base implementation rather than the virtual one, for a
  /// method a managed subclass overrides. Here it gives the same default as its plain entry.
  /// </summary>
  public static int HAnimationListener_AnimationFinishedEventSwigExplicitHAnimationListener(HandleRef a, HandleRef b) => default;
  public static IntPtr HAnimationListener_CreateListenerManager(HandleRef a) => default;
  public static IntPtr HAnimationListener_CreateListenerManagerSwigExplicitHAnimationListener(HandleRef a) => default;
  public static int HAnimationListener_GetEventType() => default;
  public static int HAnimationListener_KeyframeAddedEvent(HandleRef a) => default;
  public static int HAnimationListener_KeyframeAddedEventSwigExplicitHAnimationListener(HandleRef a) => default;
  public static int HAnimationListener_ObjectCollisionEvent(HandleRef a, HandleRef b) => default;
  public static int HAnimationListener_ObjectCollisionEventSwigExplicitHAnimationListener(HandleRef a, HandleRef b) => default;
  public static int HAnimationListener_ObjectNoCollisionEvent(HandleRef a, HandleRef b) => default;
  public static int HAnimationListener_ObjectNoCollisionEventSwigExplicitHAnimationListener(HandleRef a, HandleRef b) => default;
  /// <summary>
  /// SWIG's director_connect gives the native object delegates for the managed overrides, so that
  /// C++ code calling a virtual method reaches the C# override. Because the connect is dropped
  /// here, an overridden listener or operator method runs only when managed code calls it directly.
  /// </summary>
  public static void HAnimationListener_director_connect(HandleRef a, params Delegate[] b) { }
  public static void HBSurfVertex_Set(HandleRef a, double b, double c, double d, double e) { }
  public static double HBSurfVertex_w_get(HandleRef a) => default;
  public static void HBSurfVertex_w_set(HandleRef a, double b) { }
  public static double HBSurfVertex_x_get(HandleRef a) => default;
  public static void HBSurfVertex_x_set(HandleRef a, double b) { }
  public static double HBSurfVertex_y_get(HandleRef a) => default;
  public static void HBSurfVertex_y_set(HandleRef a, double b) { }
  public static double HBSurfVertex_z_get(HandleRef a) => default;
  public static void HBSurfVertex_z_set(HandleRef a, double b) { }
  /// <summary>
  /// Every AddLabel variant gives 0 and keeps no label. Two labels therefore get the same number,
  /// and the label getters below return nothing set through SetLabelContents or the other setters.
  /// </summary>
  public static int HBaseGraph_AddLabel__SWIG_0(HandleRef a, string b, HandleRef c, int d, float e, float f, float g) => default;
  public static int HBaseGraph_AddLabel__SWIG_1(HandleRef a, string b, HandleRef c, int d, float e, float f) => default;
  public static int HBaseGraph_AddLabel__SWIG_2(HandleRef a, string b, HandleRef c, int d, float e) => default;
  public static int HBaseGraph_AddLabel__SWIG_3(HandleRef a, string b, HandleRef c, int d) => default;
  public static int HBaseGraph_AddLabel__SWIG_4(HandleRef a, string b, HandleRef c) => default;
  public static int HBaseGraph_AddLegendEntry__SWIG_0(HandleRef a, string b, string c, int d) => default;
  public static int HBaseGraph_AddLegendEntry__SWIG_1(HandleRef a, string b, string c) => default;
  public static int HBaseGraph_AddLegendUnicodeEntry__SWIG_0(HandleRef a, ushort[] b, string c, int d) => default;
  public static int HBaseGraph_AddLegendUnicodeEntry__SWIG_1(HandleRef a, ushort[] b, string c) => default;
  public static void HBaseGraph_AddLegend__SWIG_0(HandleRef a, HandleRef b, int c) { }
  public static void HBaseGraph_AddLegend__SWIG_1(HandleRef a, HandleRef b) { }
  public static int HBaseGraph_AddUnicodeLabel__SWIG_0(HandleRef a, ushort[] b, HandleRef c, int d, float e, float f, float g) => default;
  public static int HBaseGraph_AddUnicodeLabel__SWIG_1(HandleRef a, ushort[] b, HandleRef c, int d, float e, float f) => default;
  public static int HBaseGraph_AddUnicodeLabel__SWIG_2(HandleRef a, ushort[] b, HandleRef c, int d, float e) => default;
  public static int HBaseGraph_AddUnicodeLabel__SWIG_3(HandleRef a, ushort[] b, HandleRef c, int d) => default;
  public static int HBaseGraph_AddUnicodeLabel__SWIG_4(HandleRef a, ushort[] b, HandleRef c) => default;
  public static void HBaseGraph_ConvertPoints(HandleRef a, uint b, float[] c, int d, float[] e, int f) { }
  public static bool HBaseGraph_GetAutomaticUpdates(HandleRef a) => default;
  /// <summary>
  /// Every getter that fills a StringBuilder leaves the builder unchanged, so the caller reads back
  /// whatever the builder held before the call.
  /// </summary>
  public static void HBaseGraph_GetFrameColor(HandleRef a, StringBuilder b) { }
  public static void HBaseGraph_GetFramePattern(HandleRef a, StringBuilder b) { }
  public static bool HBaseGraph_GetFrameVisibility(HandleRef a) => default;
  public static float HBaseGraph_GetFrameWeight(HandleRef a) => default;
  public static void HBaseGraph_GetLabelContents(HandleRef a, int b, StringBuilder c) { }
  public static IntPtr HBaseGraph_GetLabelLocation(HandleRef a, int b) => default;
  public static void HBaseGraph_GetLabelTextAlignment(HandleRef a, int b, StringBuilder c) { }
  public static void HBaseGraph_GetLabelTextColor(HandleRef a, int b, StringBuilder c) { }
  public static void HBaseGraph_GetLabelTextFont(HandleRef a, int b, StringBuilder c) { }
  public static void HBaseGraph_GetLabelTextPath(HandleRef a, int b, float[] c, float[] d, float[] e) { }
  public static void HBaseGraph_GetLabelUnicodeContents(HandleRef a, int b, ushort[] c) { }
  public static void HBaseGraph_GetLegendEntry__SWIG_0(HandleRef a, int b, StringBuilder c, StringBuilder d, HandleRef e) { }
  public static void HBaseGraph_GetLegendEntry__SWIG_1(HandleRef a, int b, StringBuilder c, StringBuilder d) { }
  public static IntPtr HBaseGraph_GetLegendLocation(HandleRef a) => default;
  public static void HBaseGraph_GetLegendTextFont(HandleRef a, StringBuilder b) { }
  public static void HBaseGraph_GetLegendTitle(HandleRef a, StringBuilder b) { }
  public static void HBaseGraph_GetLegendTitleTextFont(HandleRef a, StringBuilder b) { }
  public static void HBaseGraph_GetLegendUnicodeEntry__SWIG_0(HandleRef a, int b, ushort[] c, StringBuilder d, HandleRef e) { }
  public static void HBaseGraph_GetLegendUnicodeEntry__SWIG_1(HandleRef a, int b, ushort[] c, StringBuilder d) { }
  public static void HBaseGraph_GetLegendUnicodeTitle(HandleRef a, ushort[] b) { }
  public static IntPtr HBaseGraph_GetPlotOrigin(HandleRef a) => default;
  public static void HBaseGraph_GetPlotTitle(HandleRef a, StringBuilder b) { }
  public static void HBaseGraph_GetPlotTitleColor(HandleRef a, StringBuilder b) { }
  public static IntPtr HBaseGraph_GetPlotTitleLocation(HandleRef a) => default;
  public static void HBaseGraph_GetPlotTitleTextFont(HandleRef a, StringBuilder b) { }
  public static void HBaseGraph_GetPlotUnicodeTitle(HandleRef a, ushort[] b) { }
  public static void HBaseGraph_PreserveData__SWIG_0(HandleRef a, bool b) { }
  public static void HBaseGraph_PreserveData__SWIG_1(HandleRef a) { }
  public static void HBaseGraph_RemoveLabel(HandleRef a, int b) { }
  public static void HBaseGraph_RemoveLegend(HandleRef a) { }
  public static void HBaseGraph_RemoveLegendEntry(HandleRef a, int b) { }
  public static void HBaseGraph_RemoveLegendTitle(HandleRef a) { }
  public static void HBaseGraph_SetAutomaticUpdates__SWIG_0(HandleRef a, bool b) { }
  public static void HBaseGraph_SetAutomaticUpdates__SWIG_1(HandleRef a) { }
  public static void HBaseGraph_SetFrameColor(HandleRef a, string b) { }
  public static void HBaseGraph_SetFramePattern(HandleRef a, string b) { }
  public static void HBaseGraph_SetFrameVisibility(HandleRef a, bool b) { }
  public static void HBaseGraph_SetFrameWeight(HandleRef a, float b) { }
  public static void HBaseGraph_SetLabelContents(HandleRef a, int b, string c) { }
  public static void HBaseGraph_SetLabelLocation__SWIG_0(HandleRef a, int b, HandleRef c, int d) { }
  public static void HBaseGraph_SetLabelLocation__SWIG_1(HandleRef a, int b, HandleRef c) { }
  public static void HBaseGraph_SetLabelTextAlignment(HandleRef a, int b, string c) { }
  public static void HBaseGraph_SetLabelTextColor(HandleRef a, int b, string c) { }
  public static void HBaseGraph_SetLabelTextFont(HandleRef a, int b, string c) { }
  public static void HBaseGraph_SetLabelTextPath(HandleRef a, int b, float c, float d, float e) { }
  public static void HBaseGraph_SetLabelUnicodeContents(HandleRef a, int b, ushort[] c) { }
  public static void HBaseGraph_SetLegendLocation__SWIG_0(HandleRef a, HandleRef b, int c) { }
  public static void HBaseGraph_SetLegendLocation__SWIG_1(HandleRef a, HandleRef b) { }
  public static void HBaseGraph_SetLegendTextFont(HandleRef a, string b) { }
  public static void HBaseGraph_SetLegendTitle(HandleRef a, string b) { }
  public static void HBaseGraph_SetLegendTitleTextFont(HandleRef a, string b) { }
  public static void HBaseGraph_SetLegendUnicodeTitle(HandleRef a, ushort[] b) { }
  public static void HBaseGraph_SetPlotOrigin(HandleRef a, HandleRef b) { }
  public static void HBaseGraph_SetPlotTitle(HandleRef a, string b) { }
  public static void HBaseGraph_SetPlotTitleColor(HandleRef a, string b) { }
  public static void HBaseGraph_SetPlotTitleLocation(HandleRef a, HandleRef b) { }
  public static void HBaseGraph_SetPlotTitleTextFont(HandleRef a, string b) { }
  public static void HBaseGraph_SetPlotUnicodeTitle(HandleRef a, ushort[] b) { }
  public static void HBaseGraph_Update(HandleRef a) { }
  public static void HBaseModel_CleanIncludes(HandleRef a) { }
  public static void HBaseModel_CleanIncludesSwigExplicitHBaseModel(HandleRef a) { }
  public static void HBaseModel_CreateIncludeSegment(HandleRef a) { }
  public static void HBaseModel_CreateIncludeSegmentSwigExplicitHBaseModel(HandleRef a) { }
  public static void HBaseModel_DeleteIncludedSegments(HandleRef a) { }
  public static void HBaseModel_DeleteIncludedSegmentsSwigExplicitHBaseModel(HandleRef a) { }
  public static void HBaseModel_Flush(HandleRef a) { }
  public static void HBaseModel_FlushSwigExplicitHBaseModel(HandleRef a) { }
  public static long HBaseModel_GetBBoxKey(HandleRef a) => default;
  public static long HBaseModel_GetBBoxKeySwigExplicitHBaseModel(HandleRef a) => default;
  /// <summary>
  /// Every model gets this one shared address here, whatever handle is passed. A native model holds
  /// its own manager. Since each behaviour-manager entry does nothing, no state set through one
  /// model's manager is kept for any model.
  /// </summary>
  public static IntPtr HBaseModel_GetBhvBehaviorManager(HandleRef a) => behaviorManager;
  public static IntPtr HBaseModel_GetBhvBehaviorManagerSwigExplicitHBaseModel(HandleRef a) => behaviorManager;
  public static bool HBaseModel_GetContainsDouble(HandleRef a) => default;
  public static IntPtr HBaseModel_GetDispatchXML(HandleRef a) => default;
  public static IntPtr HBaseModel_GetEventManager(HandleRef a) => default;
  /// <summary>
  /// Gives false even after SetFileLoadComplete(true), because the setter drops its value.
  /// </summary>
  public static bool HBaseModel_GetFileLoadComplete(HandleRef a) => default;
  public static bool HBaseModel_GetFirstFitComplete(HandleRef a) => default;
  public static IntPtr HBaseModel_GetHModelInfo(HandleRef a) => default;
  public static bool HBaseModel_GetLMVModel(HandleRef a) => default;
  public static long HBaseModel_GetModelIncludeKey(HandleRef a) => default;
  public static long HBaseModel_GetModelIncludeKeySwigExplicitHBaseModel(HandleRef a) => default;
  public static long HBaseModel_GetModelKey(HandleRef a) => default;
  public static long HBaseModel_GetModelKeySwigExplicitHBaseModel(HandleRef a) => default;
  public static bool HBaseModel_GetObjectCheck(HandleRef a) => default;
  public static bool HBaseModel_GetStaticModel(HandleRef a) => default;
  public static bool HBaseModel_GetStaticModelOn(HandleRef a) => default;
  public static IntPtr HBaseModel_GetStreamFileTK(HandleRef a) => default;
  public static IntPtr HBaseModel_GetStreamFileTKSwigExplicitHBaseModel(HandleRef a) => default;
  public static void HBaseModel_Init(HandleRef a) { }
  public static void HBaseModel_InitSwigExplicitHBaseModel(HandleRef a) { }
  public static bool HBaseModel_IsBRepGeometry(HandleRef a) => default;
  public static bool HBaseModel_IsBRepGeometrySwigExplicitHBaseModel(HandleRef a) => default;
  public static bool HBaseModel_IsFEAGeometry(HandleRef a) => default;
  public static bool HBaseModel_IsFEAGeometrySwigExplicitHBaseModel(HandleRef a) => default;
  public static bool HBaseModel_IsVectorGeometry(HandleRef a) => default;
  public static bool HBaseModel_IsVectorGeometrySwigExplicitHBaseModel(HandleRef a) => default;
  public static void HBaseModel_MakeAnimationSnapshot(HandleRef a, int b) { }
  public static int HBaseModel_ReadSwigExplicitHBaseModel__SWIG_0(HandleRef a, string b, HandleRef c, bool d, HandleRef e) => default;
  public static int HBaseModel_ReadSwigExplicitHBaseModel__SWIG_1(HandleRef a, string b, HandleRef c, bool d) => default;
  public static int HBaseModel_ReadSwigExplicitHBaseModel__SWIG_2(HandleRef a, string b, HandleRef c) => default;
  public static int HBaseModel_ReadSwigExplicitHBaseModel__SWIG_3(HandleRef a, string b) => default;
  /// <summary>
  /// The Read entries give 0 for every file name, present or not, without opening the file, so no
  /// geometry is loaded into the model.
  /// </summary>
  public static int HBaseModel_Read__SWIG_0(HandleRef a, string b, HandleRef c, bool d, HandleRef e) => default;
  public static int HBaseModel_Read__SWIG_1(HandleRef a, string b, HandleRef c, bool d) => default;
  public static int HBaseModel_Read__SWIG_2(HandleRef a, string b, HandleRef c) => default;
  public static int HBaseModel_Read__SWIG_3(HandleRef a, string b) => default;
  public static void HBaseModel_SetBRepGeometry(HandleRef a, bool b) { }
  public static void HBaseModel_SetBRepGeometrySwigExplicitHBaseModel(HandleRef a, bool b) { }
  public static void HBaseModel_SetBhvBehaviorManager(HandleRef a, HandleRef b) { }
  public static void HBaseModel_SetContainsDouble(HandleRef a, bool b) { }
  public static void HBaseModel_SetFEAGeometry(HandleRef a, bool b) { }
  public static void HBaseModel_SetFEAGeometrySwigExplicitHBaseModel(HandleRef a, bool b) { }
  public static void HBaseModel_SetFileLoadComplete__SWIG_0(HandleRef a, bool b, HandleRef c) { }
  public static void HBaseModel_SetFileLoadComplete__SWIG_1(HandleRef a, bool b) { }
  public static void HBaseModel_SetFirstFitComplete(HandleRef a, bool b) { }
  public static void HBaseModel_SetLMVModel(HandleRef a, bool b) { }
  public static void HBaseModel_SetObjectCheck(HandleRef a, bool b) { }
  public static void HBaseModel_SetStaticModel(HandleRef a, bool b) { }
  public static void HBaseModel_SetVectorGeometry(HandleRef a, bool b) { }
  public static void HBaseModel_SetVectorGeometrySwigExplicitHBaseModel(HandleRef a, bool b) { }
  public static void HBaseModel_Update__SWIG_0(HandleRef a, bool b, bool c) { }
  public static void HBaseModel_Update__SWIG_1(HandleRef a, bool b) { }
  public static void HBaseModel_Update__SWIG_2(HandleRef a) { }
  public static int HBaseModel_WriteSwigExplicitHBaseModel__SWIG_0(HandleRef a, string b, HandleRef c, float d, float e) => default;
  public static int HBaseModel_WriteSwigExplicitHBaseModel__SWIG_1(HandleRef a, string b, HandleRef c, float d) => default;
  public static int HBaseModel_WriteSwigExplicitHBaseModel__SWIG_2(HandleRef a, string b, HandleRef c) => default;
  public static int HBaseModel_WriteSwigExplicitHBaseModel__SWIG_3(HandleRef a, string b) => default;
  public static int HBaseModel_WriteWithAnimationSwigExplicitHBaseModel__SWIG_0(HandleRef a, string b, HandleRef c, float d, float e) => default;
  public static int HBaseModel_WriteWithAnimationSwigExplicitHBaseModel__SWIG_1(HandleRef a, string b, HandleRef c, float d) => default;
  public static int HBaseModel_WriteWithAnimationSwigExplicitHBaseModel__SWIG_2(HandleRef a, string b, HandleRef c) => default;
  public static int HBaseModel_WriteWithAnimationSwigExplicitHBaseModel__SWIG_3(HandleRef a, string b) => default;
  public static int HBaseModel_WriteWithAnimation__SWIG_0(HandleRef a, string b, HandleRef c, float d, float e) => default;
  public static int HBaseModel_WriteWithAnimation__SWIG_1(HandleRef a, string b, HandleRef c, float d) => default;
  public static int HBaseModel_WriteWithAnimation__SWIG_2(HandleRef a, string b, HandleRef c) => default;
  public static int HBaseModel_WriteWithAnimation__SWIG_3(HandleRef a, string b) => default;
  public static int HBaseModel_WriteWithOptionsSwigExplicitHBaseModel__SWIG_0(HandleRef a, string b, HandleRef c, HandleRef d) => default;
  public static int HBaseModel_WriteWithOptionsSwigExplicitHBaseModel__SWIG_1(HandleRef a, string b, HandleRef c) => default;
  public static int HBaseModel_WriteWithOptionsSwigExplicitHBaseModel__SWIG_2(HandleRef a, string b) => default;
  public static int HBaseModel_WriteWithOptions__SWIG_0(HandleRef a, string b, HandleRef c, HandleRef d) => default;
  public static int HBaseModel_WriteWithOptions__SWIG_1(HandleRef a, string b, HandleRef c) => default;
  public static int HBaseModel_WriteWithOptions__SWIG_2(HandleRef a, string b) => default;
  /// <summary>
  /// The Write entries give 0 without creating or writing the file, whatever options are passed.
  /// </summary>
  public static int HBaseModel_Write__SWIG_0(HandleRef a, string b, HandleRef c, float d, float e) => default;
  public static int HBaseModel_Write__SWIG_1(HandleRef a, string b, HandleRef c, float d) => default;
  public static int HBaseModel_Write__SWIG_2(HandleRef a, string b, HandleRef c) => default;
  public static int HBaseModel_Write__SWIG_3(HandleRef a, string b) => default;
  public static void HBaseModel_director_connect(HandleRef a, params Delegate[] b) { }
  public static long HBaseModel_m_BBoxKey_get(HandleRef a) => default;
  public static void HBaseModel_m_BBoxKey_set(HandleRef a, long b) { }
  public static long HBaseModel_m_ModelIncludeKey_get(HandleRef a) => default;
  public static void HBaseModel_m_ModelIncludeKey_set(HandleRef a, long b) { }
  public static long HBaseModel_m_ModelKey_get(HandleRef a) => default;
  public static void HBaseModel_m_ModelKey_set(HandleRef a, long b) { }
  public static bool HBaseModel_m_bBRepGeometry_get(HandleRef a) => default;
  public static void HBaseModel_m_bBRepGeometry_set(HandleRef a, bool b) { }
  public static bool HBaseModel_m_bFEAGeometry_get(HandleRef a) => default;
  public static void HBaseModel_m_bFEAGeometry_set(HandleRef a, bool b) { }
  public static bool HBaseModel_m_bFileLoadComplete_get(HandleRef a) => default;
  public static void HBaseModel_m_bFileLoadComplete_set(HandleRef a, bool b) { }
  public static bool HBaseModel_m_bFirstFitComplete_get(HandleRef a) => default;
  public static void HBaseModel_m_bFirstFitComplete_set(HandleRef a, bool b) { }
  public static bool HBaseModel_m_bNeedsStencilBuffer_get(HandleRef a) => default;
  public static void HBaseModel_m_bNeedsStencilBuffer_set(HandleRef a, bool b) { }
  public static bool HBaseModel_m_bObjectCheck_get(HandleRef a) => default;
  public static void HBaseModel_m_bObjectCheck_set(HandleRef a, bool b) { }
  public static bool HBaseModel_m_bVectorGeometry_get(HandleRef a) => default;
  public static void HBaseModel_m_bVectorGeometry_set(HandleRef a, bool b) { }
  public static bool HBaseModel_m_containsDouble_get(HandleRef a) => default;
  public static void HBaseModel_m_containsDouble_set(HandleRef a, bool b) { }
  /// <summary>
  /// Reading the field gives a zero pointer, while GetBhvBehaviorManager gives the shared block.
  /// The two ways to reach a model's behaviour manager disagree here.
  /// </summary>
  public static IntPtr HBaseModel_m_pBhvBehaviorManager_get(HandleRef a) => default;
  public static void HBaseModel_m_pBhvBehaviorManager_set(HandleRef a, HandleRef b) { }
  public static IntPtr HBaseModel_m_pEventManager_get(HandleRef a) => default;
  public static void HBaseModel_m_pEventManager_set(HandleRef a, HandleRef b) { }
  public static IntPtr HBaseModel_m_pHFile_get(HandleRef a) => default;
  public static void HBaseModel_m_pHFile_set(HandleRef a, HandleRef b) { }
  public static IntPtr HBaseModel_m_pModelInfo_get(HandleRef a) => default;
  public static void HBaseModel_m_pModelInfo_set(HandleRef a, HandleRef b) { }
  public static IntPtr HBhvBehaviorManagerUpcast(IntPtr a) => default;
  public static void HBhvBehaviorManager_ActivateAllAnimations(HandleRef a) { }
  public static void HBhvBehaviorManager_ActivateAnimationByName__SWIG_0(HandleRef a, string b, bool c) { }
  public static void HBhvBehaviorManager_ActivateAnimationByName__SWIG_1(HandleRef a, string b) { }
  public static IntPtr HBhvBehaviorManager_AddAnimation__SWIG_0(HandleRef a, string b, string c, HandleRef d, HandleRef e) => default;
  public static void HBhvBehaviorManager_AddAnimation__SWIG_1(HandleRef a, HandleRef b) { }
  public static IntPtr HBhvBehaviorManager_AddAnimation__SWIG_2(HandleRef a, string b, string c, HandleRef d) => default;
  public static void HBhvBehaviorManager_AddAttributeSwitchKeyframe(HandleRef a, string b, int c, string d) { }
  public static void HBhvBehaviorManager_AddAxisRotateKeyframe__SWIG_0(HandleRef a, string b, int c, float d, HandleRef e) { }
  public static void HBhvBehaviorManager_AddAxisRotateKeyframe__SWIG_1(HandleRef a, string b, int c, float d) { }
  public static void HBhvBehaviorManager_AddColorKeyframe__SWIG_0(HandleRef a, string b, int c, HandleRef d, string e, string f) { }
  public static void HBhvBehaviorManager_AddColorKeyframe__SWIG_1(HandleRef a, string b, int c, HandleRef d, string e) { }
  public static void HBhvBehaviorManager_AddColorKeyframe__SWIG_2(HandleRef a, string b, int c, HandleRef d) { }
  public static void HBhvBehaviorManager_AddColorMorphDataToAnimation__SWIG_0(HandleRef a, string b, HandleRef c, int d, HandleRef e, int f) { }
  public static void HBhvBehaviorManager_AddColorMorphDataToAnimation__SWIG_1(HandleRef a, string b, HandleRef c, int d, HandleRef e) { }
  public static void HBhvBehaviorManager_AddColorMorphInterpolator(HandleRef a, string b, int c, string d, bool e) { }
  public static void HBhvBehaviorManager_AddInstanceCreateKeyframe(HandleRef a, string b, int c, string d) { }
  public static void HBhvBehaviorManager_AddMatrixKeyframe(HandleRef a, string b, int c, float[] d) { }
  public static void HBhvBehaviorManager_AddPositionKeyframe(HandleRef a, string b, int c, HandleRef d, bool e) { }
  public static void HBhvBehaviorManager_AddQuatSquadKeyframe(HandleRef a, string b, int c, HandleRef d, bool e) { }
  public static void HBhvBehaviorManager_AddScaleKeyframe(HandleRef a, string b, int c, HandleRef d) { }
  public static void HBhvBehaviorManager_AddSegmentMoveKeyframe(HandleRef a, string b, int c, StringBuilder d) { }
  public static void HBhvBehaviorManager_AddSegmentSwitchKeyframe(HandleRef a, string b, int c, string d) { }
  public static void HBhvBehaviorManager_AddSensor(HandleRef a, HandleRef b) { }
  public static void HBhvBehaviorManager_AddTargetObject(HandleRef a, HandleRef b) { }
  public static void HBhvBehaviorManager_AddTrailKeyframe__SWIG_0(HandleRef a, string b, int c, HandleRef d, bool e, HandleRef f, int[] g, string h, string i) { }
  public static void HBhvBehaviorManager_AddTrailKeyframe__SWIG_1(HandleRef a, string b, int c, HandleRef d, bool e, HandleRef f, int[] g, string h) { }
  public static void HBhvBehaviorManager_AddTrailKeyframe__SWIG_2(HandleRef a, string b, int c, HandleRef d, bool e, HandleRef f, int[] g) { }
  public static void HBhvBehaviorManager_AddTrailKeyframe__SWIG_3(HandleRef a, string b, int c, HandleRef d, bool e, HandleRef f) { }
  public static void HBhvBehaviorManager_AddTrailKeyframe__SWIG_4(HandleRef a, string b, int c, HandleRef d, bool e) { }
  public static void HBhvBehaviorManager_AddVertexMorphDataToAnimation__SWIG_0(HandleRef a, string b, HandleRef c, int d, HandleRef e, int f) { }
  public static void HBhvBehaviorManager_AddVertexMorphDataToAnimation__SWIG_1(HandleRef a, string b, HandleRef c, int d, HandleRef e) { }
  public static void HBhvBehaviorManager_AddVertexMorphInterpolator(HandleRef a, string b, int c, string d, bool e) { }
  public static void HBhvBehaviorManager_CameraUpdated(HandleRef a) { }
  public static void HBhvBehaviorManager_Continue(HandleRef a) { }
  public static IntPtr HBhvBehaviorManager_CreateTargetObjectByPath(HandleRef a, string b, string c) => default;
  public static void HBhvBehaviorManager_DeactivateAllAnimations(HandleRef a) { }
  public static void HBhvBehaviorManager_DeactivateAnimationByName__SWIG_0(HandleRef a, string b, bool c) { }
  public static void HBhvBehaviorManager_DeactivateAnimationByName__SWIG_1(HandleRef a, string b) { }
  public static void HBhvBehaviorManager_DeleteAllAnimations(HandleRef a) { }
  public static void HBhvBehaviorManager_DeleteAnimation(HandleRef a, HandleRef b) { }
  public static void HBhvBehaviorManager_ExecuteAnimations(HandleRef a, float b, float c) { }
  public static IntPtr HBhvBehaviorManager_FindAnimation(HandleRef a, string b, string c) => default;
  /// <summary>
  /// Animations added through AddAnimation are not kept. Every Find entry therefore gives a zero
  /// pointer, even for a name just added, and HasAnimations stays false.
  /// </summary>
  public static IntPtr HBhvBehaviorManager_FindAnimationByName(HandleRef a, string b) => default;
  public static IntPtr HBhvBehaviorManager_FindSensorByName(HandleRef a, string b) => default;
  public static IntPtr HBhvBehaviorManager_FindTargetObjectByName(HandleRef a, string b) => default;
  public static IntPtr HBhvBehaviorManager_FindTargetObjectByPath(HandleRef a, string b) => default;
  public static long HBhvBehaviorManager_GetActiveSceneKey(HandleRef a) => default;
  public static IntPtr HBhvBehaviorManager_GetActiveView(HandleRef a) => default;
  public static IntPtr HBhvBehaviorManager_GetAnimationList(HandleRef a) => default;
  public static bool HBhvBehaviorManager_GetCameraUpdated(HandleRef a) => default;
  public static bool HBhvBehaviorManager_GetContinuousPlay(HandleRef a) => default;
  public static float HBhvBehaviorManager_GetCurrentTick(HandleRef a) => default;
  public static float HBhvBehaviorManager_GetCurrentTickByPercentage(HandleRef a) => default;
  public static void HBhvBehaviorManager_GetFov(HandleRef a, float b) { }
  public static int HBhvBehaviorManager_GetFreeName(HandleRef a) => default;
  public static int HBhvBehaviorManager_GetLastTick(HandleRef a) => default;
  public static bool HBhvBehaviorManager_GetMerge(HandleRef a) => default;
  public static IntPtr HBhvBehaviorManager_GetModel(HandleRef a) => default;
  public static int HBhvBehaviorManager_GetNextKeyframe(HandleRef a, int b, bool c) => default;
  public static void HBhvBehaviorManager_GetPositionMatrix(HandleRef a, float[] b) { }
  public static bool HBhvBehaviorManager_GetRenderEveryTick(HandleRef a) => default;
  public static void HBhvBehaviorManager_GetTargetMatrix(HandleRef a, float[] b) { }
  public static int HBhvBehaviorManager_GetTicksPerSecond(HandleRef a) => default;
  public static bool HBhvBehaviorManager_GetUpdateCamera(HandleRef a) => default;
  public static bool HBhvBehaviorManager_HasAnimations(HandleRef a) => default;
  public static bool HBhvBehaviorManager_IsAtFinalTick(HandleRef a) => default;
  /// <summary>
  /// Gives false even after Play, because Play does nothing.
  /// </summary>
  public static bool HBhvBehaviorManager_IsPlaying(HandleRef a) => default;
  public static void HBhvBehaviorManager_Play(HandleRef a) { }
  public static void HBhvBehaviorManager_ProcessXMLData(HandleRef a, string b) { }
  public static void HBhvBehaviorManager_ReadFromFile__SWIG_0(HandleRef a, string b) { }
  public static void HBhvBehaviorManager_RemoveScheduledAnimation(HandleRef a, HandleRef b) { }
  public static void HBhvBehaviorManager_Reset(HandleRef a) { }
  public static void HBhvBehaviorManager_Rewind(HandleRef a) { }
  public static void HBhvBehaviorManager_ScheduleAllAnimations__SWIG_0(HandleRef a, bool b) { }
  public static void HBhvBehaviorManager_ScheduleAllAnimations__SWIG_1(HandleRef a) { }
  public static void HBhvBehaviorManager_ScheduleAnimation(HandleRef a, HandleRef b, float c) { }
  public static void HBhvBehaviorManager_Serialize(HandleRef a, HandleRef b) { }
  public static void HBhvBehaviorManager_SetActiveView(HandleRef a, HandleRef b) { }
  public static void HBhvBehaviorManager_SetContinuousPlay(HandleRef a, bool b) { }
  public static void HBhvBehaviorManager_SetCurrentTickByPercentage(HandleRef a, float b) { }
  public static void HBhvBehaviorManager_SetCurrentTickByTime(HandleRef a, float b) { }
  public static void HBhvBehaviorManager_SetCurrentTick__SWIG_0(HandleRef a, float b) { }
  public static void HBhvBehaviorManager_SetCurrentTick__SWIG_1(HandleRef a) { }
  public static void HBhvBehaviorManager_SetFov(HandleRef a, float b) { }
  public static void HBhvBehaviorManager_SetInfinitePlay(HandleRef a, bool b) { }
  public static void HBhvBehaviorManager_SetMerge(HandleRef a, bool b) { }
  public static void HBhvBehaviorManager_SetPositionMatrix(HandleRef a, float[] b) { }
  public static void HBhvBehaviorManager_SetRenderEveryTick(HandleRef a, bool b) { }
  public static void HBhvBehaviorManager_SetStartTime(HandleRef a, float b) { }
  public static void HBhvBehaviorManager_SetTargetMatrix(HandleRef a, float[] b) { }
  public static void HBhvBehaviorManager_SetTicksPerSecond(HandleRef a, int b) { }
  public static void HBhvBehaviorManager_SetUpdateCamera(HandleRef a, bool b) { }
  public static void HBhvBehaviorManager_Stop(HandleRef a) { }
  /// <summary>
  /// A tick reports false and advances nothing, so GetCurrentTick stays 0.
  /// </summary>
  public static bool HBhvBehaviorManager_Tick(HandleRef a, float b, float c) => default;
  public static void HBhvBehaviorManager_WriteToFile__SWIG_0(HandleRef a, string b) { }
  public static int HBhvBehaviorManager_XMLCallback(HandleRef a, bool b, IntPtr c) => default;
  public static void HDB_DecrementInstanceCount() { }
  public static void HDB_DisableErrorManager() { }
  public static void HDB_EnableErrorManager() { }
  public static bool HDB_GetCleanInclude() => default;
  public static string HDB_GetDriverType() => default;
  /// <summary>
  /// Gives a zero pointer, so a database proxy reached through this entry wraps a null handle.
  /// </summary>
  public static IntPtr HDB_GetHDB() => default;
  /// <summary>
  /// Gives a zero pointer. This differs from HIOManager.GetCurrentHIOManager, which hands back a
  /// plain managed object.
  /// </summary>
  public static IntPtr HDB_GetHIOManager() => default;
  public static IntPtr HDB_GetHImManager() => default;
  /// <summary>
  /// Every call gives the same address, and HDB_SetHTManager does not replace it.
  /// </summary>
  public static IntPtr HDB_GetHTManager() => timerManager;
  public static string HDB_GetInstanceBase() => default;
  /// <summary>
  /// Stays 0 after any number of Increment, Decrement or Set calls, because those entries keep
  /// nothing.
  /// </summary>
  public static int HDB_GetInstanceCount() => default;
  public static bool HDB_GetIsolatedDrivers() => default;
  public static IntPtr HDB_GetMaterialLibrary() => default;
  /// <summary>
  /// GetNextCookie and GetUniqueID below give 0 on every call, so two calls never yield different
  /// values.
  /// </summary>
  public static uint HDB_GetNextCookie() => default;
  public static bool HDB_GetOwnsSystem() => default;
  public static bool HDB_GetPublishExchangeLicenseSet() => default;
  public static bool HDB_GetPublishInitialized() => default;
  public static bool HDB_GetRetainIOManager() => default;
  public static int HDB_GetUniqueID() => default;
  public static long HDB_GetUniqueIncludeKey() => default;
  public static void HDB_IncrementInstanceCount() { }
  public static void HDB_Init(HandleRef a) { }
  public static void HDB_InitSwigExplicitHDB(HandleRef a) { }
  /// <summary>
  /// No lock is taken here, unlike the native database lock. Calls paired with UnLock give no
  /// mutual exclusion between threads.
  /// </summary>
  public static void HDB_Lock() { }
  public static void HDB_ReleaseIOManager() { }
  public static void HDB_ReportError__SWIG_0(string a, int b, int c, int d) { }
  public static void HDB_ReportError__SWIG_1(string a, int b, int c) { }
  public static void HDB_ReportError__SWIG_2(string a, int b) { }
  public static void HDB_ReportError__SWIG_3(string a) { }
  public static void HDB_SetCleanInclude(bool a) { }
  public static void HDB_SetDriverType(string a) { }
  /// <summary>
  /// Each Set entry drops the manager passed and returns a zero pointer. A later Get still gives
  /// its default or, for the timer manager, the fixed block.
  /// </summary>
  public static IntPtr HDB_SetHIOManager(HandleRef a) => default;
  public static IntPtr HDB_SetHImManager(HandleRef a) => default;
  public static IntPtr HDB_SetHTManager(HandleRef a) => default;
  public static void HDB_SetInstanceBase(string a) { }
  public static void HDB_SetInstanceCount(int a) { }
  public static void HDB_SetIsolatedDrivers(bool a) { }
  public static void HDB_SetMaterialLibrary(HandleRef a) { }
  public static void HDB_SetOwnsSystem(bool a) { }
  public static void HDB_SetPublishExchangeLicenseSet(bool a) { }
  public static void HDB_SetPublishInitialized(bool a) { }
  public static void HDB_SetRetainIOManager(bool a) { }
  public static void HDB_UnLock() { }
  public static void HDB_director_connect(HandleRef a, params Delegate[] b) { }
  public static void HDebugZBuffer_OpenglFinishPicture(HandleRef a, HandleRef b, bool c) { }
  public static void HDebugZBuffer_RegisterCallbacks() { }
  public static void HDebugZBuffer_Update(HandleRef a) { }
  public static void HDebugZBuffer_ogl_finish_picture(HandleRef a, bool b) { }
  /// <summary>
  /// Every event query answers as if no key or button were down: each modifier, arrow and button
  /// test gives false, and each position getter gives a zero pointer.
  /// </summary>
  public static bool HEventInfo_Alt(HandleRef a) => default;
  public static bool HEventInfo_Control(HandleRef a) => default;
  public static bool HEventInfo_DownArrow(HandleRef a) => default;
  public static uint HEventInfo_GetChar(HandleRef a) => default;
  public static uint HEventInfo_GetCharRepCount(HandleRef a) => default;
  public static int HEventInfo_GetEventType(HandleRef a) => default;
  public static uint HEventInfo_GetFlags(HandleRef a) => default;
  public static IntPtr HEventInfo_GetJoystickRotation(HandleRef a) => default;
  public static IntPtr HEventInfo_GetJoystickTranslation(HandleRef a) => default;
  public static IntPtr HEventInfo_GetMousePixelPos(HandleRef a) => default;
  public static IntPtr HEventInfo_GetMouseViewpointPos(HandleRef a) => default;
  /// <summary>
  /// Every event reports a wheel delta of 0, including one set through SetMouseWheelDelta.
  /// </summary>
  public static int HEventInfo_GetMouseWheelDelta(HandleRef a) => default;
  public static IntPtr HEventInfo_GetMouseWindowPos(HandleRef a) => default;
  public static IntPtr HEventInfo_GetMouseWorldPos(HandleRef a) => default;
  public static uint HEventInfo_GetTimerId(HandleRef a) => default;
  public static IntPtr HEventInfo_GetView(HandleRef a) => default;
  public static bool HEventInfo_LButton(HandleRef a) => default;
  public static bool HEventInfo_LeftAlt(HandleRef a) => default;
  public static bool HEventInfo_LeftArrow(HandleRef a) => default;
  public static bool HEventInfo_LeftControl(HandleRef a) => default;
  public static bool HEventInfo_LeftShift(HandleRef a) => default;
  /// <summary>
  /// Reads 0, so no touch slots are reported for an event.
  /// </summary>
  public static int HEventInfo_MAX_TOUCHES_get() => default;
  public static bool HEventInfo_MButton(HandleRef a) => default;
  public static bool HEventInfo_RButton(HandleRef a) => default;
  public static bool HEventInfo_RightAlt(HandleRef a) => default;
  public static bool HEventInfo_RightArrow(HandleRef a) => default;
  public static bool HEventInfo_RightControl(HandleRef a) => default;
  public static bool HEventInfo_RightShift(HandleRef a) => default;
  /// <summary>
  /// The event setters keep nothing. An event filled through SetPoint, SetType or SetKey still
  /// reports the defaults above.
  /// </summary>
  public static void HEventInfo_SetFlags(HandleRef a, int b) { }
  public static void HEventInfo_SetKey(HandleRef a, int b, uint c, uint d, uint e) { }
  public static void HEventInfo_SetMouseWheelDelta(HandleRef a, int b) { }
  public static void HEventInfo_SetPixelPos(HandleRef a, int b, HandleRef c, uint d) { }
  public static void HEventInfo_SetPoint(HandleRef a, int b, int c, int d, uint e) { }
  public static void HEventInfo_SetTimer(HandleRef a, int b, uint c) { }
  public static void HEventInfo_SetType(HandleRef a, int b) { }
  public static void HEventInfo_SetViewpointPos(HandleRef a, int b, HandleRef c, uint d) { }
  public static void HEventInfo_SetWindowPos(HandleRef a, int b, HandleRef c, uint d) { }
  public static void HEventInfo_SetWorldPos(HandleRef a, int b, HandleRef c, uint d) { }
  public static bool HEventInfo_Shift(HandleRef a) => default;
  public static bool HEventInfo_UpArrow(HandleRef a) => default;
  public static int HEventListenerItem_m_Priority_get(HandleRef a) => default;
  public static void HEventListenerItem_m_Priority_set(HandleRef a, int b) { }
  public static IntPtr HEventListenerItem_m_pEventListener_get(HandleRef a) => default;
  public static void HEventListenerItem_m_pEventListener_set(HandleRef a, HandleRef b) { }
  /// <summary>
  /// The listener is not registered. GetEventListener then gives a zero pointer and
  /// RemoveEventListener reports false for any listener.
  /// </summary>
  public static void HEventListenerManager_AddEventListener(HandleRef a, HandleRef b, int c) { }
  public static IntPtr HEventListenerManager_GetEventListener(HandleRef a) => default;
  public static bool HEventListenerManager_RemoveEventListener(HandleRef a, HandleRef b) => default;
  public static void HEventListenerManager_Reset(HandleRef a) { }
  public static void HEventListenerManager_StartQuery(HandleRef a) { }
  public static void HEventListener_ConvertToManager(HandleRef a) { }
  public static IntPtr HEventListener_CreateListenerManager(HandleRef a) => default;
  public static IntPtr HEventListener_CreateListenerManagerSwigExplicitHEventListener(HandleRef a) => default;
  public static IntPtr HEventListener_GetEventListenerManager(HandleRef a) => default;
  public static int HEventListener_GetRequestedPriority(HandleRef a) => default;
  public static void HEventListener_SetRequestedPriority(HandleRef a, int b) { }
  public static void HEventListener_director_connect(HandleRef a, params Delegate[] b) { }
  public static int HEventListener_m_RequestedPriority_get(HandleRef a) => default;
  public static void HEventListener_m_RequestedPriority_set(HandleRef a, int b) { }
  public static IntPtr HEventListener_m_pEventListenerManager_get(HandleRef a) => default;
  public static void HEventListener_m_pEventListenerManager_set(HandleRef a, HandleRef b) { }
  /// <summary>
  /// These option constants all read 0 here, so they cannot be told apart by value and a comparison
  /// against any one of them matches all.
  /// </summary>
  public static int HInputHandlerOptions_AUTOMATIC_get() => default;
  public static int HInputHandlerOptions_BREAK_CELLHEADER_get() => default;
  public static int HInputHandlerOptions_FLOAT_IF_SAFE_get() => default;
  public static int HInputHandlerOptions_FORCE_DOUBLE_get() => default;
  public static int HInputHandlerOptions_FORCE_FLOAT_get() => default;
  public static int HInputHandlerOptions_OPT_CELLHEADER_get() => default;
  public static int HInputHandlerOptions_RETAIN_AS_IS_get() => default;
  public static int HInputHandlerOptions_SINGLE_ENTITY_CELLHEADER_get() => default;
  public static float HInputHandlerOptions_m_PRCModelUnits_get(HandleRef a) => default;
  public static void HInputHandlerOptions_m_PRCModelUnits_set(HandleRef a, float b) { }
  public static long HInputHandlerOptions_m_PRCReferenceSegmentKey_get(HandleRef a) => default;
  public static void HInputHandlerOptions_m_PRCReferenceSegmentKey_set(HandleRef a, long b) { }
  public static int HInputHandlerOptions_m_attributePrecisionMode_get(HandleRef a) => default;
  public static void HInputHandlerOptions_m_attributePrecisionMode_set(HandleRef a, int b) { }
  public static bool HInputHandlerOptions_m_bDGNImportAllModels_get(HandleRef a) => default;
  public static void HInputHandlerOptions_m_bDGNImportAllModels_set(HandleRef a, bool b) { }
  public static bool HInputHandlerOptions_m_bDGNRebaselineModel_get(HandleRef a) => default;
  public static void HInputHandlerOptions_m_bDGNRebaselineModel_set(HandleRef a, bool b) { }
  public static bool HInputHandlerOptions_m_bDWFRebaselineModel_get(HandleRef a) => default;
  public static void HInputHandlerOptions_m_bDWFRebaselineModel_set(HandleRef a, bool b) { }
  public static bool HInputHandlerOptions_m_bDisableDWFDrawOrder_get(HandleRef a) => default;
  public static void HInputHandlerOptions_m_bDisableDWFDrawOrder_set(HandleRef a, bool b) { }
  public static bool HInputHandlerOptions_m_bDwgSkipUnreferencedBlocks_get(HandleRef a) => default;
  public static void HInputHandlerOptions_m_bDwgSkipUnreferencedBlocks_set(HandleRef a, bool b) { }
  public static bool HInputHandlerOptions_m_bForceRenderedModeColors_get(HandleRef a) => default;
  public static void HInputHandlerOptions_m_bForceRenderedModeColors_set(HandleRef a, bool b) { }
  public static bool HInputHandlerOptions_m_bIgnoreOffEntities_get(HandleRef a) => default;
  public static void HInputHandlerOptions_m_bIgnoreOffEntities_set(HandleRef a, bool b) { }
  public static bool HInputHandlerOptions_m_bImportMetadata_get(HandleRef a) => default;
  public static void HInputHandlerOptions_m_bImportMetadata_set(HandleRef a, bool b) { }
  public static bool HInputHandlerOptions_m_bImportThumbnail_get(HandleRef a) => default;
  public static void HInputHandlerOptions_m_bImportThumbnail_set(HandleRef a, bool b) { }
  public static bool HInputHandlerOptions_m_bIsTestingSettings_get(HandleRef a) => default;
  public static void HInputHandlerOptions_m_bIsTestingSettings_set(HandleRef a, bool b) { }
  public static bool HInputHandlerOptions_m_bLegacyOptimize_get(HandleRef a) => default;
  public static void HInputHandlerOptions_m_bLegacyOptimize_set(HandleRef a, bool b) { }
  public static bool HInputHandlerOptions_m_bLocal_get(HandleRef a) => default;
  public static void HInputHandlerOptions_m_bLocal_set(HandleRef a, bool b) { }
  public static bool HInputHandlerOptions_m_bLogging_get(HandleRef a) => default;
  public static void HInputHandlerOptions_m_bLogging_set(HandleRef a, bool b) { }
  public static bool HInputHandlerOptions_m_bOOCAutoCleanup_get(HandleRef a) => default;
  public static void HInputHandlerOptions_m_bOOCAutoCleanup_set(HandleRef a, bool b) { }
  public static bool HInputHandlerOptions_m_bOOCAutoUpdate_get(HandleRef a) => default;
  public static void HInputHandlerOptions_m_bOOCAutoUpdate_set(HandleRef a, bool b) { }
  public static bool HInputHandlerOptions_m_bOptimizeSegmentTree_get(HandleRef a) => default;
  public static void HInputHandlerOptions_m_bOptimizeSegmentTree_set(HandleRef a, bool b) { }
  public static bool HInputHandlerOptions_m_bPRCCalculatePhysicalProperties_get(HandleRef a) => default;
  public static void HInputHandlerOptions_m_bPRCCalculatePhysicalProperties_set(HandleRef a, bool b) { }
  public static bool HInputHandlerOptions_m_bPRCCreatePRCFileOnly_get(HandleRef a) => default;
  public static void HInputHandlerOptions_m_bPRCCreatePRCFileOnly_set(HandleRef a, bool b) { }
  public static bool HInputHandlerOptions_m_bPRCExtractLargeTranslations_get(HandleRef a) => default;
  public static void HInputHandlerOptions_m_bPRCExtractLargeTranslations_set(HandleRef a, bool b) { }
  public static bool HInputHandlerOptions_m_bPRCImportHiddenObjects_get(HandleRef a) => default;
  public static void HInputHandlerOptions_m_bPRCImportHiddenObjects_set(HandleRef a, bool b) { }
  public static bool HInputHandlerOptions_m_bPRCImportNonBrepFaces_get(HandleRef a) => default;
  public static void HInputHandlerOptions_m_bPRCImportNonBrepFaces_set(HandleRef a, bool b) { }
  public static bool HInputHandlerOptions_m_bPRCInstanceShells_get(HandleRef a) => default;
  public static void HInputHandlerOptions_m_bPRCInstanceShells_set(HandleRef a, bool b) { }
  public static bool HInputHandlerOptions_m_bPRCLoadAsDrawings_get(HandleRef a) => default;
  public static void HInputHandlerOptions_m_bPRCLoadAsDrawings_set(HandleRef a, bool b) { }
  public static bool HInputHandlerOptions_m_bPRCMergeFaces_get(HandleRef a) => default;
  public static void HInputHandlerOptions_m_bPRCMergeFaces_set(HandleRef a, bool b) { }
  public static bool HInputHandlerOptions_m_bPRCStoreUserAttributes_get(HandleRef a) => default;
  public static void HInputHandlerOptions_m_bPRCStoreUserAttributes_set(HandleRef a, bool b) { }
  public static double HInputHandlerOptions_m_coneFactor_get(HandleRef a) => default;
  public static void HInputHandlerOptions_m_coneFactor_set(HandleRef a, double b) { }
  public static double HInputHandlerOptions_m_depth_range_get(HandleRef a) => default;
  public static void HInputHandlerOptions_m_depth_range_set(HandleRef a, double b) { }
  public static double HInputHandlerOptions_m_factorForSmartSolids_get(HandleRef a) => default;
  public static void HInputHandlerOptions_m_factorForSmartSolids_set(HandleRef a, double b) { }
  public static bool HInputHandlerOptions_m_generatedDouble_get(HandleRef a) => default;
  public static void HInputHandlerOptions_m_generatedDouble_set(HandleRef a, bool b) { }
  public static int HInputHandlerOptions_m_iDGNCellHeaderOption_get(HandleRef a) => default;
  public static void HInputHandlerOptions_m_iDGNCellHeaderOption_set(HandleRef a, int b) { }
  /// <summary>
  /// Gives null whatever licence string was set.
  /// </summary>
  public static string HInputHandlerOptions_m_license_get(HandleRef a) => default;
  public static void HInputHandlerOptions_m_license_set(HandleRef a, string b) { }
  public static IntPtr HInputHandlerOptions_m_pConnector_get(HandleRef a) => default;
  public static void HInputHandlerOptions_m_pConnector_set(HandleRef a, HandleRef b) { }
  public static int HInputHandlerOptions_m_pExtendedData_get(HandleRef a) => default;
  public static void HInputHandlerOptions_m_pExtendedData_set(HandleRef a, IntPtr b) { }
  public static IntPtr HInputHandlerOptions_m_pHBaseView_get(HandleRef a) => default;
  public static void HInputHandlerOptions_m_pHBaseView_set(HandleRef a, HandleRef b) { }
  public static string HInputHandlerOptions_m_pImageFormat_get(HandleRef a) => default;
  public static void HInputHandlerOptions_m_pImageFormat_set(HandleRef a, string b) { }
  public static string HInputHandlerOptions_m_pImageName_get(HandleRef a) => default;
  public static void HInputHandlerOptions_m_pImageName_set(HandleRef a, string b) { }
  public static int HInputHandlerOptions_m_pOOCNodeDeltas_get(HandleRef a) => default;
  public static void HInputHandlerOptions_m_pOOCNodeDeltas_set(HandleRef a, IntPtr b) { }
  public static int HInputHandlerOptions_m_pPRCAsmModelFile_get(HandleRef a) => default;
  public static void HInputHandlerOptions_m_pPRCAsmModelFile_set(HandleRef a, IntPtr b) { }
  public static bool HInputHandlerOptions_m_pPRCDeleteModelFile_get(HandleRef a) => default;
  public static void HInputHandlerOptions_m_pPRCDeleteModelFile_set(HandleRef a, bool b) { }
  public static IntPtr HInputHandlerOptions_m_pPRCMultiModelSelectionCallback_get(HandleRef a) => default;
  public static void HInputHandlerOptions_m_pPRCMultiModelSelectionCallback_set(HandleRef a, HandleRef b) { }
  public static IntPtr HInputHandlerOptions_m_pPRCPMIConnector_get(HandleRef a) => default;
  public static void HInputHandlerOptions_m_pPRCPMIConnector_set(HandleRef a, HandleRef b) { }
  public static IntPtr HInputHandlerOptions_m_pPRCTopologyManager_get(HandleRef a) => default;
  public static void HInputHandlerOptions_m_pPRCTopologyManager_set(HandleRef a, HandleRef b) { }
  public static IntPtr HInputHandlerOptions_m_tk_get(HandleRef a) => default;
  public static void HInputHandlerOptions_m_tk_set(HandleRef a, HandleRef b) { }
  public static double HInputHandlerOptions_m_z_separation_get(HandleRef a) => default;
  public static void HInputHandlerOptions_m_z_separation_set(HandleRef a, double b) { }
  public static int HIntRectangle_bottom_get(HandleRef a) => default;
  public static void HIntRectangle_bottom_set(HandleRef a, int b) { }
  public static int HIntRectangle_left_get(HandleRef a) => default;
  public static void HIntRectangle_left_set(HandleRef a, int b) { }
  public static int HIntRectangle_right_get(HandleRef a) => default;
  public static void HIntRectangle_right_set(HandleRef a, int b) { }
  public static int HIntRectangle_top_get(HandleRef a) => default;
  public static void HIntRectangle_top_set(HandleRef a, int b) { }
  public static void HNurbsSurface_CreateDefaultVertices(HandleRef a, HandleRef b, HandleRef c) { }
  public static void HNurbsSurface_DisableSelectability(HandleRef a) { }
  public static void HNurbsSurface_DisplayVertices(HandleRef a) { }
  public static void HNurbsSurface_EnableSelectability(HandleRef a) { }
  public static long HNurbsSurface_GetKey(HandleRef a) => default;
  public static long HNurbsSurface_GetSurfaceMeshKey(HandleRef a) => default;
  public static void HNurbsSurface_HideVertices(HandleRef a) { }
  public static void HNurbsSurface_Init__SWIG_0(HandleRef a, long b) { }
  /// <summary>
  /// Gives a segment key of 0, and the surface keeps none of the control points or weights passed.
  /// </summary>
  public static long HNurbsSurface_Init__SWIG_1(HandleRef a, HandleRef b, HandleRef c, int d, int e, int f, int g, float h, int i) => default;
  public static void HNurbsSurface_Recalculate(HandleRef a) { }
  public static void HNurbsSurface_ShowVertex(HandleRef a, int b, HandleRef c) { }
  public static void HNurbsSurface_UpdateVertex(HandleRef a, int b, float c, float d, float e) { }
  /// <summary>
  /// The object is not stored. AddHObject gives a zero pointer, and GetHObject and RemoveHObject
  /// find nothing by name.
  /// </summary>
  public static IntPtr HObjectManager_AddHObject(HandleRef a, HandleRef b) => default;
  public static void HObjectManager_FileLoadHObjectCheck(long a) { }
  public static long HObjectManager_FindHObjectSegment__SWIG_0(long a, StringBuilder b, StringBuilder c) => default;
  public static long HObjectManager_FindHObjectSegment__SWIG_1(long a, StringBuilder b) => default;
  public static long HObjectManager_FindHObjectSegment__SWIG_2(long a) => default;
  public static IntPtr HObjectManager_GetHObject(HandleRef a, string b) => default;
  public static IntPtr HObjectManager_RemoveHObject(HandleRef a, string b) => default;
  public static void HObjectManager_SetHObjectInfo(string a) { }
  public static void HObjectManager_SetHObjectSegment(string a) { }
  public static IntPtr HObjectManipulationListenerUpcast(IntPtr a) => default;
  public static IntPtr HObjectManipulationListener_CreateListenerManager(HandleRef a) => default;
  public static IntPtr HObjectManipulationListener_CreateListenerManagerSwigExplicitHObjectManipulationListener(HandleRef a) => default;
  public static int HObjectManipulationListener_GetEventType() => default;
  /// <summary>
  /// The manipulation-listener events give 0 and reach no listener, because the director connect
  /// below does nothing.
  /// </summary>
  public static int HObjectManipulationListener_ObjectBeforeMoveEvent(HandleRef a, HandleRef b, long c, HandleRef d) => default;
  public static int HObjectManipulationListener_ObjectBeforeMoveEventSwigExplicitHObjectManipulationListener(HandleRef a, HandleRef b, long c, HandleRef d) => default;
  public static int HObjectManipulationListener_ObjectMovedEvent(HandleRef a, HandleRef b, long c, HandleRef d) => default;
  public static int HObjectManipulationListener_ObjectMovedEventSwigExplicitHObjectManipulationListener(HandleRef a, HandleRef b, long c, HandleRef d) => default;
  public static int HObjectManipulationListener_ObjectScaledEvent(HandleRef a, HandleRef b, long c, HandleRef d) => default;
  public static int HObjectManipulationListener_ObjectScaledEventSwigExplicitHObjectManipulationListener(HandleRef a, HandleRef b, long c, HandleRef d) => default;
  public static int HObjectManipulationListener_SetupHandlesEvent(HandleRef a, HandleRef b, long c, bool d) => default;
  public static int HObjectManipulationListener_SetupHandlesEventSwigExplicitHObjectManipulationListener(HandleRef a, HandleRef b, long c, bool d) => default;
  public static void HObjectManipulationListener_director_connect(HandleRef a, params Delegate[] b) { }
  public static string HObject_GetName(HandleRef a) => default;
  public static string HObject_GetNameSwigExplicitHObject(HandleRef a) => default;
  public static void HObject_director_connect(HandleRef a, params Delegate[] b) { }
  public static IntPtr HOpObjectClashUpcast(IntPtr a) => default;
  public static void HOpObjectClash_ClashDetect(HandleRef a, HandleRef b) { }
  /// <summary>
  /// Gives a zero pointer, so a cloned operator proxy holds a null handle.
  /// </summary>
  public static IntPtr HOpObjectClash_Clone(HandleRef a) => default;
  public static IntPtr HOpObjectClash_CloneSwigExplicitHOpObjectClash(HandleRef a) => default;
  public static string HOpObjectClash_GetName(HandleRef a) => default;
  public static string HOpObjectClash_GetNameSwigExplicitHOpObjectClash(HandleRef a) => default;
  public static int HOpObjectClash_GetScreenVolume(HandleRef a, long b, HandleRef c, HandleRef d) => default;
  public static int HOpObjectClash_GetWorldVolume(HandleRef a, long b, HandleRef c, HandleRef d) => default;
  public static void HOpObjectClash_GrabSelectionSet(HandleRef a) { }
  public static int HOpObjectClash_IntersectPolyline(HandleRef a, long b, float[] c) => default;
  public static int HOpObjectClash_OnKeyDown(HandleRef a, HandleRef b) => default;
  public static int HOpObjectClash_OnKeyDownSwigExplicitHOpObjectClash(HandleRef a, HandleRef b) => default;
  /// <summary>
  /// The operator's mouse and key handlers give 0 and select nothing, so no clash or selection
  /// results are produced.
  /// </summary>
  public static int HOpObjectClash_OnLButtonDown(HandleRef a, HandleRef b) => default;
  public static int HOpObjectClash_OnLButtonDownAndMove(HandleRef a, HandleRef b) => default;
  public static int HOpObjectClash_OnLButtonDownAndMoveSwigExplicitHOpObjectClash(HandleRef a, HandleRef b) => default;
  public static int HOpObjectClash_OnLButtonDownSwigExplicitHOpObjectClash(HandleRef a, HandleRef b) => default;
  public static int HOpObjectClash_OnLButtonUp(HandleRef a, HandleRef b) => default;
  public static int HOpObjectClash_OnLButtonUpSwigExplicitHOpObjectClash(HandleRef a, HandleRef b) => default;
  public static void HOpObjectClash_ProcessSelectionResults__SWIG_0(HandleRef a, long b, float[] c) { }
  public static void HOpObjectClash_ProcessSelectionResults__SWIG_1(HandleRef a, long b) { }
  public static void HOpObjectClash_ProcessSelectionResults__SWIG_2(HandleRef a) { }
  public static void HOpObjectClash_RestoreSelectionSet(HandleRef a) { }
  public static int HOpObjectClash_SelectByEnclosure(HandleRef a, HandleRef b) => default;
  public static int HOpObjectClash_SelectByEnclosureSwigExplicitHOpObjectClash(HandleRef a, HandleRef b) => default;
  public static int HOpObjectClash_SelectByScreenVolume(HandleRef a, HandleRef b) => default;
  public static int HOpObjectClash_SelectByScreenVolumeSwigExplicitHOpObjectClash(HandleRef a, HandleRef b) => default;
  public static int HOpObjectClash_SelectByShell(HandleRef a, HandleRef b) => default;
  public static int HOpObjectClash_SelectByShellSwigExplicitHOpObjectClash(HandleRef a, HandleRef b) => default;
  public static int HOpObjectClash_SelectByWorldVolume(HandleRef a, HandleRef b) => default;
  public static int HOpObjectClash_SelectByWorldVolumeSwigExplicitHOpObjectClash(HandleRef a, HandleRef b) => default;
  public static void HOpObjectClash_SetSelectMode(HandleRef a, int b) { }
  public static int HOpObjectClash_TestEnclosure(HandleRef a, long b, float[] c) => default;
  public static void HOpObjectClash_director_connect(HandleRef a, params Delegate[] b) { }
  public static int HOpObjectClash_m_IntersectPolylinesVisible_get(HandleRef a) => default;
  public static void HOpObjectClash_m_IntersectPolylinesVisible_set(HandleRef a, int b) { }
  public static int HOpObjectClash_m_SelectMode_get(HandleRef a) => default;
  public static void HOpObjectClash_m_SelectMode_set(HandleRef a, int b) { }
  public static long HOpObjectClash_m_TempSegKey_get(HandleRef a) => default;
  public static void HOpObjectClash_m_TempSegKey_set(HandleRef a, long b) { }
  public static IntPtr HOpObjectClash_m_pClashSelection_get(HandleRef a) => default;
  public static void HOpObjectClash_m_pClashSelection_set(HandleRef a, HandleRef b) { }
  public static bool HOpObjectClash_m_save_spriting_mode_get(HandleRef a) => default;
  public static void HOpObjectClash_m_save_spriting_mode_set(HandleRef a, bool b) { }
  /// <summary>
  /// In these options, each __SWIG_0 entry reads a setting and each __SWIG_1 entry writes it.
  /// Writes are dropped, so every read gives the default.
  /// </summary>
  public static bool HOutputHandlerOptions_ActivateOnPageOpen__SWIG_0(HandleRef a) => default;
  public static void HOutputHandlerOptions_ActivateOnPageOpen__SWIG_1(HandleRef a, bool b) { }
  public static float HOutputHandlerOptions_AnnotBottom__SWIG_0(HandleRef a) => default;
  public static void HOutputHandlerOptions_AnnotBottom__SWIG_1(HandleRef a, float b) { }
  public static float HOutputHandlerOptions_AnnotLeft__SWIG_0(HandleRef a) => default;
  public static void HOutputHandlerOptions_AnnotLeft__SWIG_1(HandleRef a, float b) { }
  public static float HOutputHandlerOptions_AnnotRight__SWIG_0(HandleRef a) => default;
  public static void HOutputHandlerOptions_AnnotRight__SWIG_1(HandleRef a, float b) { }
  public static float HOutputHandlerOptions_AnnotTop__SWIG_0(HandleRef a) => default;
  public static void HOutputHandlerOptions_AnnotTop__SWIG_1(HandleRef a, float b) { }
  public static bool HOutputHandlerOptions_Ascii__SWIG_0(HandleRef a) => default;
  public static void HOutputHandlerOptions_Ascii__SWIG_1(HandleRef a, bool b) { }
  public static IntPtr HOutputHandlerOptions_Camera__SWIG_0(HandleRef a) => default;
  public static void HOutputHandlerOptions_Camera__SWIG_1(HandleRef a, HandleRef b) { }
  public static bool HOutputHandlerOptions_ConserveMemory__SWIG_0(HandleRef a) => default;
  public static void HOutputHandlerOptions_ConserveMemory__SWIG_1(HandleRef a, bool b) { }
  public static int HOutputHandlerOptions_ExtendedData__SWIG_0(HandleRef a) => default;
  public static void HOutputHandlerOptions_ExtendedData__SWIG_1(HandleRef a, IntPtr b) { }
  public static bool HOutputHandlerOptions_FastPrint__SWIG_0(HandleRef a) => default;
  public static void HOutputHandlerOptions_FastPrint__SWIG_1(HandleRef a, bool b) { }
  public static bool HOutputHandlerOptions_ForceGrayscale__SWIG_0(HandleRef a) => default;
  public static void HOutputHandlerOptions_ForceGrayscale__SWIG_1(HandleRef a, bool b) { }
  public static string HOutputHandlerOptions_GetHType(HandleRef a) => default;
  public static string HOutputHandlerOptions_HSRAOptions__SWIG_0(HandleRef a) => default;
  public static void HOutputHandlerOptions_HSRAOptions__SWIG_1(HandleRef a, string b) { }
  public static int HOutputHandlerOptions_ImageDpi__SWIG_0(HandleRef a) => default;
  public static void HOutputHandlerOptions_ImageDpi__SWIG_1(HandleRef a, int b) { }
  public static void HOutputHandlerOptions_Init(HandleRef a, HandleRef b) { }
  public static long HOutputHandlerOptions_Key__SWIG_0(HandleRef a) => default;
  public static void HOutputHandlerOptions_Key__SWIG_1(HandleRef a, long b) { }
  public static uint HOutputHandlerOptions_LineFuseThreshold__SWIG_0(HandleRef a) => default;
  public static void HOutputHandlerOptions_LineFuseThreshold__SWIG_1(HandleRef a, uint b) { }
  public static IntPtr HOutputHandlerOptions_Model__SWIG_0(HandleRef a) => default;
  public static void HOutputHandlerOptions_Model__SWIG_1(HandleRef a, HandleRef b) { }
  public static bool HOutputHandlerOptions_Output3d__SWIG_0(HandleRef a) => default;
  public static void HOutputHandlerOptions_Output3d__SWIG_1(HandleRef a, bool b) { }
  public static int HOutputHandlerOptions_OutputType__SWIG_0(HandleRef a) => default;
  public static void HOutputHandlerOptions_OutputType__SWIG_1(HandleRef a, int b) { }
  public static int HOutputHandlerOptions_PaperDpi__SWIG_0(HandleRef a) => default;
  public static void HOutputHandlerOptions_PaperDpi__SWIG_1(HandleRef a, int b) { }
  public static float HOutputHandlerOptions_PaperHeight__SWIG_0(HandleRef a) => default;
  public static void HOutputHandlerOptions_PaperHeight__SWIG_1(HandleRef a, float b) { }
  public static float HOutputHandlerOptions_PaperWidth__SWIG_0(HandleRef a) => default;
  public static void HOutputHandlerOptions_PaperWidth__SWIG_1(HandleRef a, float b) { }
  /// <summary>
  /// Reports false and fills in no options.
  /// </summary>
  public static bool HOutputHandlerOptions_PopulateOptions(HandleRef a) => default;
  public static double HOutputHandlerOptions_PrintToScale__SWIG_0(HandleRef a) => default;
  public static void HOutputHandlerOptions_PrintToScale__SWIG_1(HandleRef a, double b) { }
  public static bool HOutputHandlerOptions_StlNormals__SWIG_0(HandleRef a) => default;
  public static void HOutputHandlerOptions_StlNormals__SWIG_1(HandleRef a, bool b) { }
  public static bool HOutputHandlerOptions_UseSubscreen__SWIG_0(HandleRef a) => default;
  public static void HOutputHandlerOptions_UseSubscreen__SWIG_1(HandleRef a, bool b) { }
  public static bool HOutputHandlerOptions_UseWindowColor__SWIG_0(HandleRef a) => default;
  public static void HOutputHandlerOptions_UseWindowColor__SWIG_1(HandleRef a, bool b) { }
  public static int HOutputHandlerOptions_Version__SWIG_0(HandleRef a) => default;
  public static void HOutputHandlerOptions_Version__SWIG_1(HandleRef a, int b) { }
  public static IntPtr HOutputHandlerOptions_View__SWIG_0(HandleRef a) => default;
  public static void HOutputHandlerOptions_View__SWIG_1(HandleRef a, HandleRef b) { }
  public static IntPtr HOutputHandlerOptions_WindowColor__SWIG_0(HandleRef a) => default;
  public static void HOutputHandlerOptions_WindowColor__SWIG_1(HandleRef a, HandleRef b) { }
  public static bool HOutputHandlerOptions_WindowFrame__SWIG_0(HandleRef a) => default;
  public static void HOutputHandlerOptions_WindowFrame__SWIG_1(HandleRef a, bool b) { }
  public static float HOutputHandlerOptions_WindowHeight__SWIG_0(HandleRef a) => default;
  public static void HOutputHandlerOptions_WindowHeight__SWIG_1(HandleRef a, float b) { }
  public static float HOutputHandlerOptions_WindowWidth__SWIG_0(HandleRef a) => default;
  public static void HOutputHandlerOptions_WindowWidth__SWIG_1(HandleRef a, float b) { }
  public static bool HOutputHandlerOptions_WriteAnimations__SWIG_0(HandleRef a) => default;
  public static void HOutputHandlerOptions_WriteAnimations__SWIG_1(HandleRef a, bool b) { }
  public static bool HOutputHandlerOptions_m_ForceGrayscale_get(HandleRef a) => default;
  public static void HOutputHandlerOptions_m_ForceGrayscale_set(HandleRef a, bool b) { }
  public static int HOutputHandlerOptions_m_Image_Dpi_get(HandleRef a) => default;
  public static void HOutputHandlerOptions_m_Image_Dpi_set(HandleRef a, int b) { }
  public static long HOutputHandlerOptions_m_Key_get(HandleRef a) => default;
  public static void HOutputHandlerOptions_m_Key_set(HandleRef a, long b) { }
  public static int HOutputHandlerOptions_m_OutputType_get(HandleRef a) => default;
  public static void HOutputHandlerOptions_m_OutputType_set(HandleRef a, int b) { }
  public static IntPtr HOutputHandlerOptions_m_PageMargins_get(HandleRef a) => default;
  public static int HOutputHandlerOptions_m_Paper_Dpi_get(HandleRef a) => default;
  public static void HOutputHandlerOptions_m_Paper_Dpi_set(HandleRef a, int b) { }
  public static float HOutputHandlerOptions_m_Paper_Height_get(HandleRef a) => default;
  public static void HOutputHandlerOptions_m_Paper_Height_set(HandleRef a, float b) { }
  public static float HOutputHandlerOptions_m_Paper_Width_get(HandleRef a) => default;
  public static void HOutputHandlerOptions_m_Paper_Width_set(HandleRef a, float b) { }
  public static int HOutputHandlerOptions_m_Version_get(HandleRef a) => default;
  public static void HOutputHandlerOptions_m_Version_set(HandleRef a, int b) { }
  public static float HOutputHandlerOptions_m_Window_Height_get(HandleRef a) => default;
  public static void HOutputHandlerOptions_m_Window_Height_set(HandleRef a, float b) { }
  public static float HOutputHandlerOptions_m_Window_Width_get(HandleRef a) => default;
  public static void HOutputHandlerOptions_m_Window_Width_set(HandleRef a, float b) { }
  public static int HOutputHandlerOptions_m_antialiasLevel_get(HandleRef a) => default;
  public static void HOutputHandlerOptions_m_antialiasLevel_set(HandleRef a, int b) { }
  public static bool HOutputHandlerOptions_m_b3dOutput_get(HandleRef a) => default;
  public static void HOutputHandlerOptions_m_b3dOutput_set(HandleRef a, bool b) { }
  public static string HOutputHandlerOptions_m_bAVICodec_get(HandleRef a) => default;
  public static void HOutputHandlerOptions_m_bAVICodec_set(HandleRef a, string b) { }
  public static bool HOutputHandlerOptions_m_bAVIShowCompressionDialog_get(HandleRef a) => default;
  public static void HOutputHandlerOptions_m_bAVIShowCompressionDialog_set(HandleRef a, bool b) { }
  public static bool HOutputHandlerOptions_m_bActivateOnPageOpen_get(HandleRef a) => default;
  public static void HOutputHandlerOptions_m_bActivateOnPageOpen_set(HandleRef a, bool b) { }
  public static bool HOutputHandlerOptions_m_bAscii_get(HandleRef a) => default;
  public static void HOutputHandlerOptions_m_bAscii_set(HandleRef a, bool b) { }
  public static bool HOutputHandlerOptions_m_bConserveMemory_get(HandleRef a) => default;
  public static void HOutputHandlerOptions_m_bConserveMemory_set(HandleRef a, bool b) { }
  public static bool HOutputHandlerOptions_m_bExporting2DDwf_get(HandleRef a) => default;
  public static void HOutputHandlerOptions_m_bExporting2DDwf_set(HandleRef a, bool b) { }
  public static bool HOutputHandlerOptions_m_bFastPrint_get(HandleRef a) => default;
  public static void HOutputHandlerOptions_m_bFastPrint_set(HandleRef a, bool b) { }
  public static bool HOutputHandlerOptions_m_bHTMLIncludeMeasurementInformation_get(HandleRef a) => default;
  public static void HOutputHandlerOptions_m_bHTMLIncludeMeasurementInformation_set(HandleRef a, bool b) { }
  public static bool HOutputHandlerOptions_m_bPDFEmbedFonts_get(HandleRef a) => default;
  public static void HOutputHandlerOptions_m_bPDFEmbedFonts_set(HandleRef a, bool b) { }
  public static bool HOutputHandlerOptions_m_bPrcCompressTessellation_get(HandleRef a) => default;
  public static void HOutputHandlerOptions_m_bPrcCompressTessellation_set(HandleRef a, bool b) { }
  public static bool HOutputHandlerOptions_m_bPrcRemoveAttributes_get(HandleRef a) => default;
  public static void HOutputHandlerOptions_m_bPrcRemoveAttributes_set(HandleRef a, bool b) { }
  public static bool HOutputHandlerOptions_m_bPrcRemoveBRep_get(HandleRef a) => default;
  public static void HOutputHandlerOptions_m_bPrcRemoveBRep_set(HandleRef a, bool b) { }
  public static bool HOutputHandlerOptions_m_bPrcUseNameUserData_get(HandleRef a) => default;
  public static void HOutputHandlerOptions_m_bPrcUseNameUserData_set(HandleRef a, bool b) { }
  public static bool HOutputHandlerOptions_m_bStlNormals_get(HandleRef a) => default;
  public static void HOutputHandlerOptions_m_bStlNormals_set(HandleRef a, bool b) { }
  public static bool HOutputHandlerOptions_m_bUseSubscreen_get(HandleRef a) => default;
  public static void HOutputHandlerOptions_m_bUseSubscreen_set(HandleRef a, bool b) { }
  public static bool HOutputHandlerOptions_m_bUseWindowColor_get(HandleRef a) => default;
  public static void HOutputHandlerOptions_m_bUseWindowColor_set(HandleRef a, bool b) { }
  public static bool HOutputHandlerOptions_m_bWindowFrame_get(HandleRef a) => default;
  public static void HOutputHandlerOptions_m_bWindowFrame_set(HandleRef a, bool b) { }
  public static bool HOutputHandlerOptions_m_bWriteAnimations_get(HandleRef a) => default;
  public static void HOutputHandlerOptions_m_bWriteAnimations_set(HandleRef a, bool b) { }
  public static int HOutputHandlerOptions_m_ePrcBrepCompression_get(HandleRef a) => default;
  public static void HOutputHandlerOptions_m_ePrcBrepCompression_set(HandleRef a, int b) { }
  public static float HOutputHandlerOptions_m_fAnnotBottom_get(HandleRef a) => default;
  public static void HOutputHandlerOptions_m_fAnnotBottom_set(HandleRef a, float b) { }
  public static float HOutputHandlerOptions_m_fAnnotLeft_get(HandleRef a) => default;
  public static void HOutputHandlerOptions_m_fAnnotLeft_set(HandleRef a, float b) { }
  public static float HOutputHandlerOptions_m_fAnnotRight_get(HandleRef a) => default;
  public static void HOutputHandlerOptions_m_fAnnotRight_set(HandleRef a, float b) { }
  public static float HOutputHandlerOptions_m_fAnnotTop_get(HandleRef a) => default;
  public static void HOutputHandlerOptions_m_fAnnotTop_set(HandleRef a, float b) { }
  public static long HOutputHandlerOptions_m_iPrcNameUserDataIndex_get(HandleRef a) => default;
  public static void HOutputHandlerOptions_m_iPrcNameUserDataIndex_set(HandleRef a, long b) { }
  public static uint HOutputHandlerOptions_m_imageOutputBufferSize_get(HandleRef a) => default;
  public static void HOutputHandlerOptions_m_imageOutputBufferSize_set(HandleRef a, uint b) { }
  public static int HOutputHandlerOptions_m_jpeg_quality_get(HandleRef a) => default;
  public static void HOutputHandlerOptions_m_jpeg_quality_set(HandleRef a, int b) { }
  public static string HOutputHandlerOptions_m_license_get(HandleRef a) => default;
  public static void HOutputHandlerOptions_m_license_set(HandleRef a, string b) { }
  public static uint HOutputHandlerOptions_m_lineFuseThreshold_get(HandleRef a) => default;
  public static void HOutputHandlerOptions_m_lineFuseThreshold_set(HandleRef a, uint b) { }
  public static IntPtr HOutputHandlerOptions_m_pBehaviorManager_get(HandleRef a) => default;
  public static void HOutputHandlerOptions_m_pBehaviorManager_set(HandleRef a, HandleRef b) { }
  public static IntPtr HOutputHandlerOptions_m_pCamera_get(HandleRef a) => default;
  public static void HOutputHandlerOptions_m_pCamera_set(HandleRef a, HandleRef b) { }
  public static string HOutputHandlerOptions_m_pDWFModelName_get(HandleRef a) => default;
  public static void HOutputHandlerOptions_m_pDWFModelName_set(HandleRef a, string b) { }
  public static int HOutputHandlerOptions_m_pExtendedData_get(HandleRef a) => default;
  public static void HOutputHandlerOptions_m_pExtendedData_set(HandleRef a, IntPtr b) { }
  public static IntPtr HOutputHandlerOptions_m_pHBaseModel_get(HandleRef a) => default;
  public static void HOutputHandlerOptions_m_pHBaseModel_set(HandleRef a, HandleRef b) { }
  public static IntPtr HOutputHandlerOptions_m_pHBaseView_get(HandleRef a) => default;
  public static void HOutputHandlerOptions_m_pHBaseView_set(HandleRef a, HandleRef b) { }
  public static string HOutputHandlerOptions_m_pHSRAOptions_get(HandleRef a) => default;
  public static void HOutputHandlerOptions_m_pHSRAOptions_set(HandleRef a, string b) { }
  public static string HOutputHandlerOptions_m_pHTMLTemplateFile_get(HandleRef a) => default;
  public static void HOutputHandlerOptions_m_pHTMLTemplateFile_set(HandleRef a, string b) { }
  public static string HOutputHandlerOptions_m_pPDFResourceDirectory_get(HandleRef a) => default;
  public static void HOutputHandlerOptions_m_pPDFResourceDirectory_set(HandleRef a, string b) { }
  public static int HOutputHandlerOptions_m_pPRCAsmModelFile_get(HandleRef a) => default;
  public static void HOutputHandlerOptions_m_pPRCAsmModelFile_set(HandleRef a, IntPtr b) { }
  public static IntPtr HOutputHandlerOptions_m_pWindowColor_get(HandleRef a) => default;
  public static void HOutputHandlerOptions_m_pWindowColor_set(HandleRef a, HandleRef b) { }
  public static double HOutputHandlerOptions_m_ratio_cm_to_internal_units_get(HandleRef a) => default;
  public static void HOutputHandlerOptions_m_ratio_cm_to_internal_units_set(HandleRef a, double b) { }
  /// <summary>
  /// Gives 0 without writing the file, for every key and file name.
  /// </summary>
  public static int HOutputHandler_FileOutputByKey(HandleRef a, string b, long c, HandleRef d) => default;
  public static int HOutputHandler_FileOutputByKeySwigExplicitHOutputHandler(HandleRef a, string b, long c, HandleRef d) => default;
  public static int HOutputHandler_FileOutputFromImageKey(HandleRef a, string b, long c, HandleRef d) => default;
  public static int HOutputHandler_FileOutputFromImageKeySwigExplicitHOutputHandler(HandleRef a, string b, long c, HandleRef d) => default;
  public static string HOutputHandler_GetOutputDefaultHSRA(HandleRef a) => default;
  public static string HOutputHandler_GetOutputDefaultHSRASwigExplicitHOutputHandler(HandleRef a) => default;
  public static IntPtr HOutputHandler_GetOutputInformation(HandleRef a) => default;
  public static string HOutputHandler_GetOutputName(HandleRef a) => default;
  public static uint HOutputHandler_GetOutputOps(HandleRef a) => default;
  public static float HOutputHandler_GetOutputPercentProgress(HandleRef a) => default;
  public static string HOutputHandler_GetOutputProgress(HandleRef a) => default;
  public static int HOutputHandler_GetOutputStyle(HandleRef a) => default;
  public static string HOutputHandler_GetOutputTypesString(HandleRef a) => default;
  public static void HOutputHandler_RegisterOutputHandlerTypes(HandleRef a) { }
  public static void HOutputHandler_ReportOutputInformation(HandleRef a, string b) { }
  public static void HOutputHandler_ReportOutputPercentProgress(HandleRef a, float b) { }
  public static void HOutputHandler_ReportOutputProgress(HandleRef a, string b) { }
  public static void HOutputHandler_SetFinishedOutput(HandleRef a) { }
  public static void HOutputHandler_SetModuleDirectory__SWIG_0(HandleRef a, string b) { }
  /// <summary>
  /// Each notice-callback setter drops the callback and returns a zero pointer, so no information
  /// or progress notices are delivered.
  /// </summary>
  public static IntPtr HOutputHandler_SetOutputInformationNoticeCallback(HandleRef a, HandleRef b) => default;
  public static void HOutputHandler_SetOutputOps(HandleRef a, uint b) { }
  public static IntPtr HOutputHandler_SetOutputPercentProgressNoticeCallback(HandleRef a, HandleRef b) => default;
  public static IntPtr HOutputHandler_SetOutputProgressNoticeCallback(HandleRef a, HandleRef b) => default;
  public static void HOutputHandler_SetStartingOutput(HandleRef a) { }
  public static void HOutputHandler_director_connect(HandleRef a, params Delegate[] b) { }
  public static uint HOutputHandler_m_OutputOps_get(HandleRef a) => default;
  public static void HOutputHandler_m_OutputOps_set(HandleRef a, uint b) { }
  public static StringBuilder HOutputHandler_m_module_directory_get(HandleRef a) => default;
  public static void HOutputHandler_m_module_directory_set(HandleRef a, StringBuilder b) { }
  public static IntPtr HQuadTreeItemUpcast(IntPtr a) => default;
  public static IntPtr HQuadTreeNodeUpcast(IntPtr a) => default;
  /// <summary>
  /// The rectangle getters give 0 whatever coordinates the rectangle was built or set with.
  /// </summary>
  public static float HRectangle_GetBottom(HandleRef a) => default;
  public static float HRectangle_GetLeft(HandleRef a) => default;
  public static float HRectangle_GetRight(HandleRef a) => default;
  public static float HRectangle_GetTop(HandleRef a) => default;
  public static float HRectangle_GetZ(HandleRef a) => default;
  /// <summary>
  /// Every placement and overlap test gives false, for any pair of rectangles.
  /// </summary>
  public static bool HRectangle_IsRectAbove(HandleRef a, HandleRef b, float c) => default;
  public static bool HRectangle_IsRectBelow(HandleRef a, HandleRef b, float c) => default;
  public static bool HRectangle_IsRectInside(HandleRef a, HandleRef b, HandleRef c) => default;
  public static bool HRectangle_IsRectLeft(HandleRef a, HandleRef b, float c) => default;
  public static bool HRectangle_IsRectRight(HandleRef a, HandleRef b, float c) => default;
  public static bool HRectangle_RectOverlap(HandleRef a, HandleRef b, HandleRef c) => default;
  public static void HRectangle_SetCoordinates__SWIG_0(HandleRef a, float b, float c, float d, float e, float f) { }
  public static void HRectangle_SetCoordinates__SWIG_1(HandleRef a, float b, float c, float d, float e) { }
  public static IntPtr HRegionSelItemUpcast(IntPtr a) => default;
  /// <summary>
  /// Gives false even when an item is compared with itself.
  /// </summary>
  public static bool HRegionSelItem_Equals(HandleRef a, HandleRef b) => default;
  public static string HRegionSelItem_GetName(HandleRef a) => default;
  public static int HRegionSelItem_GetRegion(HandleRef a) => default;
  public static bool HRegionSelItem_Highlight(HandleRef a) => default;
  public static bool HRegionSelItem_UnHighlight(HandleRef a) => default;
  public static bool HSelectionItem_Delete(HandleRef a) => default;
  public static bool HSelectionItem_Equals(HandleRef a, HandleRef b) => default;
  public static int HSelectionItem_GetFullPathCount(HandleRef a, HandleRef b) => default;
  public static IntPtr HSelectionItem_GetFullPathKeys__SWIG_0(HandleRef a, HandleRef b) => default;
  public static void HSelectionItem_GetFullPathKeys__SWIG_1(HandleRef a, HandleRef b, long[] c) { }
  public static int HSelectionItem_GetIncludeCount(HandleRef a) => default;
  public static IntPtr HSelectionItem_GetIncludeKeys__SWIG_0(HandleRef a) => default;
  public static void HSelectionItem_GetIncludeKeys__SWIG_1(HandleRef a, long[] b) { }
  public static long HSelectionItem_GetKey(HandleRef a) => default;
  public static string HSelectionItem_GetName(HandleRef a) => default;
  public static long HSelectionItem_GetSegmentKey(HandleRef a) => default;
  public static float HSelectionItem_GetTimeStamp(HandleRef a) => default;
  /// <summary>
  /// Highlight, UnHighlight and IsHighlighted all give false, so an item never shows as
  /// highlighted.
  /// </summary>
  public static bool HSelectionItem_Highlight(HandleRef a) => default;
  public static bool HSelectionItem_IsHighlighted(HandleRef a) => default;
  public static bool HSelectionItem_IsInstanced(HandleRef a) => default;
  public static bool HSelectionItem_QueryIncludeDependency(HandleRef a, long b, long[] c) => default;
  public static void HSelectionItem_SetTimeStamp(HandleRef a, float b) { }
  public static bool HSelectionItem_UnHighlight(HandleRef a) => default;
  public static bool HSelectionItem_UpdateIncludeDependency(HandleRef a, long b, long c, long d) => default;
  public static IntPtr HSensorListenerUpcast(IntPtr a) => default;
  public static IntPtr HSensorListener_CreateListenerManager(HandleRef a) => default;
  public static IntPtr HSensorListener_CreateListenerManagerSwigExplicitHSensorListener(HandleRef a) => default;
  public static int HSensorListener_GetEventType() => default;
  public static int HSensorListener_SensorActionEvent(HandleRef a, string b) => default;
  public static int HSensorListener_SensorActionEventSwigExplicitHSensorListener(HandleRef a, string b) => default;
  public static int HSensorListener_SensorActivatedEvent(HandleRef a, HandleRef b) => default;
  public static int HSensorListener_SensorActivatedEventSwigExplicitHSensorListener(HandleRef a, HandleRef b) => default;
  public static void HSensorListener_director_connect(HandleRef a, params Delegate[] b) { }
  public static void HShadow_CalculateTotalModelExtents(HandleRef a) { }
  public static void HShadow_GetModelExtents(HandleRef a, HandleRef b, HandleRef c) { }
  /// <summary>
  /// Gives 0 even after SetShadowBrightness, and the ground-plane and light getters leave their
  /// points unchanged.
  /// </summary>
  public static int HShadow_GetShadowBrightness(HandleRef a) => default;
  public static void HShadow_GetShadowGroundPlane(HandleRef a, HandleRef b) { }
  public static long HShadow_GetShadowKey(HandleRef a) => default;
  public static void HShadow_GetShadowLightPos(HandleRef a, HandleRef b) { }
  public static void HShadow_SetShadowBrightness(HandleRef a, int b) { }
  public static void HShadow_SetShadowGroundPlane(HandleRef a, HandleRef b) { }
  public static void HShadow_SetShadowLightPos(HandleRef a, HandleRef b) { }
  /// <summary>
  /// Gives 0 even after Set, as does GetSecond.
  /// </summary>
  public static int HShellEdge_GetFirst(HandleRef a) => default;
  public static int HShellEdge_GetSecond(HandleRef a) => default;
  public static void HShellEdge_Set(HandleRef a, int b, int c) { }
  public static void HShellFace_CloseEdge(HandleRef a) { }
  public static IntPtr HShellFace_GetEdge(HandleRef a, int b) => default;
  public static int HShellFace_GetEdgeCount(HandleRef a) => default;
  public static int HShellFace_GetPointCount(HandleRef a) => default;
  public static void HShellFace_OpenEdge(HandleRef a, int b) { }
  public static int HShellObject_GetFaceCount(HandleRef a) => default;
  public static int HShellObject_GetFaceFlistIndex(HandleRef a, int b) => default;
  public static int HShellObject_GetFlistLen(HandleRef a) => default;
  public static IntPtr HShellObject_GetFlist__SWIG_0(HandleRef a) => default;
  public static void HShellObject_GetFlist__SWIG_1(HandleRef a, int[] b) { }
  public static long HShellObject_GetKey(HandleRef a) => default;
  public static IntPtr HShellObject_GetRegion(HandleRef a, int b) => default;
  public static IntPtr HShellRegion_GetFace(HandleRef a, int b) => default;
  public static int HShellRegion_GetFaceCount(HandleRef a) => default;
  public static int HShellVertexData_GetFIndexDataSize(HandleRef a) => default;
  public static IntPtr HShellVertexData_GetFIndexData__SWIG_0(HandleRef a) => default;
  public static void HShellVertexData_GetFIndexData__SWIG_1(HandleRef a, float[] b) { }
  public static string HShellVertexData_GetHType(HandleRef a) => default;
  public static long HShellVertexData_GetKey(HandleRef a) => default;
  public static int HShellVertexData_GetVertexCount(HandleRef a) => default;
  public static void HShellVertexData_SetFIndexData(HandleRef a, int b, float[] c) { }
  public static void HShellVertexData_SetKey(HandleRef a, long b) { }
  /// <summary>
  /// Each shell count reads 0 and each list getter gives a zero pointer, whatever was set.
  /// </summary>
  public static int HShell_face_count_get(HandleRef a) => default;
  public static void HShell_face_count_set(HandleRef a, int b) { }
  public static IntPtr HShell_face_list_get(HandleRef a) => default;
  public static int HShell_face_list_len_get(HandleRef a) => default;
  public static void HShell_face_list_len_set(HandleRef a, int b) { }
  public static IntPtr HShell_normal_list_get(HandleRef a) => default;
  public static IntPtr HShell_point_list_get(HandleRef a) => default;
  public static int HShell_point_list_len_get(HandleRef a) => default;
  public static void HShell_point_list_len_set(HandleRef a, int b) { }
  public static int HShell_region_count_get(HandleRef a) => default;
  public static void HShell_region_count_set(HandleRef a, int b) { }
  public static IntPtr HShell_region_list_get(HandleRef a) => default;
  /// <summary>
  /// Creation reports false and the grid segment and geometry keys stay 0.
  /// </summary>
  public static bool HSnapGrid_Create__SWIG_0(HandleRef a, HandleRef b, HandleRef c, HandleRef d, int e, int f) => default;
  public static bool HSnapGrid_Create__SWIG_1(HandleRef a, HandleRef b, HandleRef c, HandleRef d, int e) => default;
  public static bool HSnapGrid_Create__SWIG_2(HandleRef a, HandleRef b, HandleRef c, HandleRef d) => default;
  public static long HSnapGrid_GetGridGeometry(HandleRef a) => default;
  public static long HSnapGrid_GetGridSegment(HandleRef a) => default;
  public static bool HSnapGrid_GetOnTop(HandleRef a) => default;
  /// <summary>
  /// Reports false and leaves the point unchanged, so no position is snapped.
  /// </summary>
  public static bool HSnapGrid_GetSnappedViewpointPos(HandleRef a, HandleRef b) => default;
  public static bool HSnapGrid_GetSnappedWorldPos(HandleRef a, HandleRef b) => default;
  public static void HSnapGrid_SetOnTop(HandleRef a, bool b) { }
  public static IntPtr HSubentitySelItemUpcast(IntPtr a) => default;
  public static bool HSubentitySelItem_Delete(HandleRef a) => default;
  public static bool HSubentitySelItem_Equals(HandleRef a, HandleRef b) => default;
  public static int HSubentitySelItem_GetFaceCount(HandleRef a) => default;
  public static void HSubentitySelItem_GetFaces(HandleRef a, int[] b) { }
  public static void HSubentitySelItem_GetMapCounts(HandleRef a, int[] b, int[] c) { }
  public static void HSubentitySelItem_GetMaps(HandleRef a, int[] b, int[] c) { }
  public static string HSubentitySelItem_GetName(HandleRef a) => default;
  public static int HSubentitySelItem_GetVertexCount(HandleRef a) => default;
  public static void HSubentitySelItem_GetVertices(HandleRef a, int[] b, int[] c) { }
  public static bool HSubentitySelItem_Highlight(HandleRef a) => default;
  /// <summary>
  /// Gives false, although GetFaceCount and GetVertexCount give 0 and the item holds no data.
  /// </summary>
  public static bool HSubentitySelItem_IsEmpty(HandleRef a) => default;
  public static bool HSubentitySelItem_MaintainMaps__SWIG_0(HandleRef a) => default;
  public static void HSubentitySelItem_MaintainMaps__SWIG_1(HandleRef a, bool b) { }
  public static void HSubentitySelItem_MergeMaps(HandleRef a, HandleRef b) { }
  public static bool HSubentitySelItem_Similar(HandleRef a, HandleRef b) => default;
  public static bool HSubentitySelItem_UnHighlight__SWIG_0(HandleRef a) => default;
  public static bool HSubentitySelItem_UnHighlight__SWIG_1(HandleRef a, HandleRef b) => default;
  /// <summary>
  /// HTClient getters give their defaults even after the matching setters, and GetTickFunction
  /// gives a zero pointer for every client.
  /// </summary>
  public static float HTClient_GetInterval(HandleRef a) => default;
  public static float HTClient_GetNextRequest(HandleRef a) => default;
  public static int HTClient_GetPriority(HandleRef a) => default;
  public static int HTClient_GetStyle(HandleRef a) => default;
  public static IntPtr HTClient_GetTickFunction(HandleRef a) => default;
  public static IntPtr HTClient_GetUserData(HandleRef a) => default;
  public static void HTClient_SetInterval(HandleRef a, float b) { }
  public static void HTClient_SetNextRequest(HandleRef a, float b) { }
  public static void HTClient_SetPriorityLowest(HandleRef a) { }
  public static void HTClient_SetStyle(HandleRef a, int b) { }
  public static void HTClient_SetTickFunction(HandleRef a, HandleRef b) { }
  public static void HTClient_SetUserData(HandleRef a, IntPtr b) { }
  public static bool HTClient_Tick(HandleRef a, float b, float c) => default;
  /// <summary>
  /// Gives a zero pointer, unlike HDB_GetHTManager, which gives the fixed block. The two ways to
  /// reach the timer manager disagree here.
  /// </summary>
  public static IntPtr HTManager_GetCurrentHTManager() => default;
  /// <summary>
  /// The client is not registered, and HTManager_Tick does nothing, so no client's tick function is
  /// ever called. A native timer manager calls its registered clients on each tick.
  /// </summary>
  public static void HTManager_RegisterClient(HandleRef a, HandleRef b) { }
  public static void HTManager_Tick(HandleRef a, float b) { }
  public static void HTManager_UnRegisterClient(HandleRef a, HandleRef b) { }
  public static void HTouchInfo_Init__SWIG_0(HandleRef a, float b, float c, float d, int e, ulong f, bool g) { }
  public static void HTouchInfo_Init__SWIG_1(HandleRef a, float b, float c, float d, int e, ulong f) { }
  public static void HTouchInfo_Init__SWIG_2(HandleRef a, float b, float c, float d, int e) { }
  public static void HTouchInfo_Init__SWIG_3(HandleRef a, float b, float c, float d) { }
  public static void HTouchInfo_Init__SWIG_4(HandleRef a, float b, float c) { }
  public static void HTouchInfo_Init__SWIG_5(HandleRef a, float b) { }
  public static void HTouchInfo_Init__SWIG_6(HandleRef a) { }
  public static bool HTouchInfo_m_bActive_get(HandleRef a) => default;
  public static void HTouchInfo_m_bActive_set(HandleRef a, bool b) { }
  public static ulong HTouchInfo_m_id_get(HandleRef a) => default;
  public static void HTouchInfo_m_id_set(HandleRef a, ulong b) { }
  public static int HTouchInfo_m_taps_get(HandleRef a) => default;
  public static void HTouchInfo_m_taps_set(HandleRef a, int b) { }
  public static float HTouchInfo_m_timestamp_get(HandleRef a) => default;
  public static void HTouchInfo_m_timestamp_set(HandleRef a, float b) { }
  public static float HTouchInfo_m_x_get(HandleRef a) => default;
  public static void HTouchInfo_m_x_set(HandleRef a, float b) { }
  public static float HTouchInfo_m_y_get(HandleRef a) => default;
  public static void HTouchInfo_m_y_set(HandleRef a, float b) { }
  /// <summary>
  /// Gives a zero pointer and keeps no touch, so GetTouchCount and GetActiveTouchCount stay 0.
  /// </summary>
  public static IntPtr HTouchManager_AddTouch(HandleRef a, float b, float c, float d, int e, ulong f) => default;
  public static void HTouchManager_ClearTouchActivity(HandleRef a) { }
  public static void HTouchManager_ClearTouches(HandleRef a) { }
  public static int HTouchManager_GetActiveTouchCount(HandleRef a) => default;
  public static int HTouchManager_GetTouchCount(HandleRef a) => default;
  public static IntPtr HTouchManager_GetTouch__SWIG_0(HandleRef a, int b, bool c) => default;
  public static IntPtr HTouchManager_GetTouch__SWIG_1(HandleRef a, int b) => default;
  public static bool HTouchManager_RemoveTouch(HandleRef a, ulong b) => default;
  public static bool HU3DOptions_ExportAnnotations__SWIG_0(HandleRef a) => default;
  public static void HU3DOptions_ExportAnnotations__SWIG_1(HandleRef a, bool b) { }
  public static bool HU3DOptions_ExportLines__SWIG_0(HandleRef a) => default;
  public static void HU3DOptions_ExportLines__SWIG_1(HandleRef a, bool b) { }
  public static void HU3DOptions_Reset(HandleRef a) { }
  public static bool HU3DOptions_m_bExportAnnotations_get(HandleRef a) => default;
  public static void HU3DOptions_m_bExportAnnotations_set(HandleRef a, bool b) { }
  public static bool HU3DOptions_m_bExportLines_get(HandleRef a) => default;
  public static void HU3DOptions_m_bExportLines_set(HandleRef a, bool b) { }
  public static IntPtr HUndoItemCameraUpcast(IntPtr a) => default;
  /// <summary>
  /// Gives a zero pointer, and Undo and Redo of the item leave the camera as it is.
  /// </summary>
  public static IntPtr HUndoItemCamera_GetCamera(HandleRef a) => default;
  public static string HUndoItemCamera_GetName(HandleRef a) => default;
  public static void HUndoItemCamera_Redo__SWIG_0(HandleRef a, bool b) { }
  public static void HUndoItemCamera_Redo__SWIG_1(HandleRef a) { }
  public static void HUndoItemCamera_Undo__SWIG_0(HandleRef a, bool b) { }
  public static void HUndoItemCamera_Undo__SWIG_1(HandleRef a) { }
  public static IntPtr HUndoItemMatrixUpcast(IntPtr a) => default;
  public static int HUndoItemMatrix_GetCount(HandleRef a) => default;
  public static void HUndoItemMatrix_GetKey(HandleRef a, long[] b) { }
  public static void HUndoItemMatrix_GetMatrix(HandleRef a, float[] b) { }
  public static string HUndoItemMatrix_GetName(HandleRef a) => default;
  public static void HUndoItemMatrix_Redo__SWIG_0(HandleRef a, bool b) { }
  public static void HUndoItemMatrix_Redo__SWIG_1(HandleRef a) { }
  public static void HUndoItemMatrix_Undo__SWIG_0(HandleRef a, bool b) { }
  public static void HUndoItemMatrix_Undo__SWIG_1(HandleRef a) { }
  public static string HUndoItem_GetName(HandleRef a) => default;
  public static string HUndoItem_GetNameSwigExplicitHUndoItem(HandleRef a) => default;
  public static void HUndoItem_RedoSwigExplicitHUndoItem__SWIG_0(HandleRef a, bool b) { }
  public static void HUndoItem_RedoSwigExplicitHUndoItem__SWIG_1(HandleRef a) { }
  public static void HUndoItem_Redo__SWIG_0(HandleRef a, bool b) { }
  public static void HUndoItem_Redo__SWIG_1(HandleRef a) { }
  public static void HUndoItem_UndoSwigExplicitHUndoItem__SWIG_0(HandleRef a, bool b) { }
  public static void HUndoItem_UndoSwigExplicitHUndoItem__SWIG_1(HandleRef a) { }
  public static void HUndoItem_Undo__SWIG_0(HandleRef a, bool b) { }
  public static void HUndoItem_Undo__SWIG_1(HandleRef a) { }
  public static void HUndoItem_director_connect(HandleRef a, params Delegate[] b) { }
  public static void HUndoManager_AddUndoItemInternal(HandleRef a, HandleRef b) { }
  public static void HUndoManager_BeginUndoItemIteration(HandleRef a) { }
  public static void HUndoManager_EndUndoItemIteration(HandleRef a) { }
  public static void HUndoManager_Flush(HandleRef a) { }
  public static IntPtr HUndoManager_GetNextUndoItem(HandleRef a) => default;
  public static IntPtr HUndoManager_Peek(HandleRef a) => default;
  /// <summary>
  /// Redo and Undo give 0 for any step count, and no recorded item is replayed.
  /// </summary>
  public static int HUndoManager_Redo__SWIG_0(HandleRef a, int b, bool c, bool d) => default;
  public static int HUndoManager_Redo__SWIG_1(HandleRef a, int b, bool c) => default;
  public static int HUndoManager_Redo__SWIG_2(HandleRef a, int b) => default;
  public static int HUndoManager_Redo__SWIG_3(HandleRef a) => default;
  public static void HUndoManager_Reset(HandleRef a, HandleRef b) { }
  public static int HUndoManager_Undo__SWIG_0(HandleRef a, int b, bool c, bool d) => default;
  public static int HUndoManager_Undo__SWIG_1(HandleRef a, int b, bool c) => default;
  public static int HUndoManager_Undo__SWIG_2(HandleRef a, int b) => default;
  public static int HUndoManager_Undo__SWIG_3(HandleRef a) => default;
  public static IntPtr HUpdateListenerUpcast(IntPtr a) => default;
  public static int HUpdateListener_CameraChangedEvent(HandleRef a, HandleRef b) => default;
  public static int HUpdateListener_CameraChangedEventSwigExplicitHUpdateListener(HandleRef a, HandleRef b) => default;
  public static IntPtr HUpdateListener_CreateListenerManager(HandleRef a) => default;
  public static IntPtr HUpdateListener_CreateListenerManagerSwigExplicitHUpdateListener(HandleRef a) => default;
  public static int HUpdateListener_GetEventType() => default;
  public static int HUpdateListener_SmoothTransitionFinishedEvent(HandleRef a, HandleRef b) => default;
  public static int HUpdateListener_SmoothTransitionFinishedEventSwigExplicitHUpdateListener(HandleRef a, HandleRef b) => default;
  public static int HUpdateListener_UpdateEvent(HandleRef a, bool b, bool c) => default;
  public static int HUpdateListener_UpdateEventSwigExplicitHUpdateListener(HandleRef a, bool b, bool c) => default;
  public static int HUpdateListener_ViewDestroyedEvent(HandleRef a, HandleRef b) => default;
  public static int HUpdateListener_ViewDestroyedEventSwigExplicitHUpdateListener(HandleRef a, HandleRef b) => default;
  public static void HUpdateListener_director_connect(HandleRef a, params Delegate[] b) { }
  public static IntPtr HUtilityAnnotationMeasureUpcast(IntPtr a) => default;
  public static string HUtilityAnnotationMeasure_GetHType(HandleRef a) => default;
  /// <summary>
  /// Every Insert and InsertWithEncoding variant gives a key of 0 and creates no annotation.
  /// </summary>
  public static long HUtilityAnnotationMeasure_InsertWithEncoding__SWIG_0(HandleRef a, ushort[] b, HandleRef c, HandleRef d, long e, HandleRef f, long g, int h, bool i, long[] j, int k) => default;
  public static long HUtilityAnnotationMeasure_InsertWithEncoding__SWIG_1(HandleRef a, ushort[] b, HandleRef c, HandleRef d, long e, HandleRef f, long g, int h, bool i, long[] j) => default;
  public static long HUtilityAnnotationMeasure_InsertWithEncoding__SWIG_2(HandleRef a, ushort[] b, HandleRef c, HandleRef d, long e, HandleRef f, long g, int h, bool i) => default;
  public static long HUtilityAnnotationMeasure_InsertWithEncoding__SWIG_3(HandleRef a, ushort[] b, HandleRef c, HandleRef d, long e, HandleRef f, long g, int h) => default;
  public static long HUtilityAnnotationMeasure_InsertWithEncoding__SWIG_4(HandleRef a, ushort[] b, HandleRef c, HandleRef d, long e, HandleRef f, long g) => default;
  public static long HUtilityAnnotationMeasure_InsertWithEncoding__SWIG_5(HandleRef a, ushort[] b, HandleRef c, HandleRef d, long e, HandleRef f) => default;
  public static long HUtilityAnnotationMeasure_Insert__SWIG_0(HandleRef a, HandleRef b, HandleRef c, long d, HandleRef e, long f, int g, bool h, long[] i, int j) => default;
  public static long HUtilityAnnotationMeasure_Insert__SWIG_1(HandleRef a, HandleRef b, HandleRef c, long d, HandleRef e, long f, int g, bool h, long[] i) => default;
  public static long HUtilityAnnotationMeasure_Insert__SWIG_10(HandleRef a, string b, HandleRef c, HandleRef d, long e, HandleRef f, long g) => default;
  public static long HUtilityAnnotationMeasure_Insert__SWIG_11(HandleRef a, string b, HandleRef c, HandleRef d, long e, HandleRef f) => default;
  public static long HUtilityAnnotationMeasure_Insert__SWIG_2(HandleRef a, HandleRef b, HandleRef c, long d, HandleRef e, long f, int g, bool h) => default;
  public static long HUtilityAnnotationMeasure_Insert__SWIG_3(HandleRef a, HandleRef b, HandleRef c, long d, HandleRef e, long f, int g) => default;
  public static long HUtilityAnnotationMeasure_Insert__SWIG_4(HandleRef a, HandleRef b, HandleRef c, long d, HandleRef e, long f) => default;
  public static long HUtilityAnnotationMeasure_Insert__SWIG_5(HandleRef a, HandleRef b, HandleRef c, long d, HandleRef e) => default;
  public static long HUtilityAnnotationMeasure_Insert__SWIG_6(HandleRef a, string b, HandleRef c, HandleRef d, long e, HandleRef f, long g, int h, bool i, long[] j, int k) => default;
  public static long HUtilityAnnotationMeasure_Insert__SWIG_7(HandleRef a, string b, HandleRef c, HandleRef d, long e, HandleRef f, long g, int h, bool i, long[] j) => default;
  public static long HUtilityAnnotationMeasure_Insert__SWIG_8(HandleRef a, string b, HandleRef c, HandleRef d, long e, HandleRef f, long g, int h, bool i) => default;
  public static long HUtilityAnnotationMeasure_Insert__SWIG_9(HandleRef a, string b, HandleRef c, HandleRef d, long e, HandleRef f, long g, int h) => default;
  public static bool HUtilityAnnotationMeasure_IsMeasurement(long a) => default;
  public static void HUtilityAnnotationMeasure_MoveText__SWIG_0(HandleRef a, HandleRef b) { }
  public static void HUtilityAnnotationMeasure_MoveText__SWIG_1(HandleRef a, HandleRef b, HandleRef c) { }
  public static void HUtilityAnnotationMeasure_SetNote(HandleRef a, long b, HandleRef c) { }
  public static void HUtilityAnnotationMeasure_drawLineCallbackDummy(HandleRef a, int b, HandleRef c) { }
  public static void HUtilityAnnotation_AddChar__SWIG_0(HandleRef a, char b) { }
  public static void HUtilityAnnotation_AddChar__SWIG_1(HandleRef a, ushort b) { }
  public static void HUtilityAnnotation_ChangeAllFonts__SWIG_0(HandleRef a, string b, long c) { }
  public static void HUtilityAnnotation_ChangeAllFonts__SWIG_1(HandleRef a, string b) { }
  public static long HUtilityAnnotation_GetBackgroundSegmentKey(HandleRef a) => default;
  public static IntPtr HUtilityAnnotation_GetFacing(HandleRef a) => default;
  public static string HUtilityAnnotation_GetHType(HandleRef a) => default;
  public static long HUtilityAnnotation_GetKey__SWIG_0(HandleRef a) => default;
  public static long HUtilityAnnotation_GetKey__SWIG_1(long a) => default;
  public static bool HUtilityAnnotation_GetOnTop(HandleRef a) => default;
  public static void HUtilityAnnotation_GetText(HandleRef a, StringBuilder b, int[] c) { }
  /// <summary>
  /// Gives 0 even after SetText, and GetText leaves its buffer unchanged.
  /// </summary>
  public static int HUtilityAnnotation_GetTextLength(HandleRef a) => default;
  public static void HUtilityAnnotation_GetTextWithEncoding(HandleRef a, ushort[] b, int[] c) { }
  public static IntPtr HUtilityAnnotation_GetUp(HandleRef a) => default;
  public static long HUtilityAnnotation_InsertWithEncoding__SWIG_0(HandleRef a, ushort[] b, HandleRef c, HandleRef d, long e, HandleRef f, long g, int h, bool i, long[] j, int k) => default;
  public static long HUtilityAnnotation_InsertWithEncoding__SWIG_1(HandleRef a, ushort[] b, HandleRef c, HandleRef d, long e, HandleRef f, long g, int h, bool i, long[] j) => default;
  public static long HUtilityAnnotation_InsertWithEncoding__SWIG_2(HandleRef a, ushort[] b, HandleRef c, HandleRef d, long e, HandleRef f, long g, int h, bool i) => default;
  public static long HUtilityAnnotation_InsertWithEncoding__SWIG_3(HandleRef a, ushort[] b, HandleRef c, HandleRef d, long e, HandleRef f, long g, int h) => default;
  public static long HUtilityAnnotation_InsertWithEncoding__SWIG_4(HandleRef a, ushort[] b, HandleRef c, HandleRef d, long e, HandleRef f, long g) => default;
  public static long HUtilityAnnotation_InsertWithEncoding__SWIG_5(HandleRef a, ushort[] b, HandleRef c, HandleRef d, long e, HandleRef f) => default;
  public static long HUtilityAnnotation_Insert__SWIG_0(HandleRef a, HandleRef b, HandleRef c, long d, HandleRef e, long f, int g, bool h, long[] i, int j) => default;
  public static long HUtilityAnnotation_Insert__SWIG_1(HandleRef a, HandleRef b, HandleRef c, long d, HandleRef e, long f, int g, bool h, long[] i) => default;
  public static long HUtilityAnnotation_Insert__SWIG_10(HandleRef a, string b, HandleRef c, HandleRef d, long e, HandleRef f, long g) => default;
  public static long HUtilityAnnotation_Insert__SWIG_11(HandleRef a, string b, HandleRef c, HandleRef d, long e, HandleRef f) => default;
  public static long HUtilityAnnotation_Insert__SWIG_2(HandleRef a, HandleRef b, HandleRef c, long d, HandleRef e, long f, int g, bool h) => default;
  public static long HUtilityAnnotation_Insert__SWIG_3(HandleRef a, HandleRef b, HandleRef c, long d, HandleRef e, long f, int g) => default;
  public static long HUtilityAnnotation_Insert__SWIG_4(HandleRef a, HandleRef b, HandleRef c, long d, HandleRef e, long f) => default;
  public static long HUtilityAnnotation_Insert__SWIG_5(HandleRef a, HandleRef b, HandleRef c, long d, HandleRef e) => default;
  public static long HUtilityAnnotation_Insert__SWIG_6(HandleRef a, string b, HandleRef c, HandleRef d, long e, HandleRef f, long g, int h, bool i, long[] j, int k) => default;
  public static long HUtilityAnnotation_Insert__SWIG_7(HandleRef a, string b, HandleRef c, HandleRef d, long e, HandleRef f, long g, int h, bool i, long[] j) => default;
  public static long HUtilityAnnotation_Insert__SWIG_8(HandleRef a, string b, HandleRef c, HandleRef d, long e, HandleRef f, long g, int h, bool i) => default;
  public static long HUtilityAnnotation_Insert__SWIG_9(HandleRef a, string b, HandleRef c, HandleRef d, long e, HandleRef f, long g, int h) => default;
  /// <summary>
  /// IsAnnotation and IsNote give false for every key.
  /// </summary>
  public static bool HUtilityAnnotation_IsAnnotation(long a) => default;
  public static bool HUtilityAnnotation_IsNote(long a) => default;
  public static void HUtilityAnnotation_MoveText__SWIG_0(HandleRef a, HandleRef b, HandleRef c) { }
  public static void HUtilityAnnotation_MoveText__SWIG_1(HandleRef a, HandleRef b) { }
  public static void HUtilityAnnotation_MoveText__SWIG_2(HandleRef a, HandleRef b, HandleRef c, HandleRef d) { }
  public static void HUtilityAnnotation_MoveText__SWIG_3(HandleRef a, HandleRef b, HandleRef c) { }
  public static void HUtilityAnnotation_Resize__SWIG_0(HandleRef a, int b, long[] c, long d) { }
  public static void HUtilityAnnotation_Resize__SWIG_1(HandleRef a, long b, long c) { }
  public static void HUtilityAnnotation_SetBackgroundType(HandleRef a, int b) { }
  public static void HUtilityAnnotation_SetColor(HandleRef a, string b) { }
  public static void HUtilityAnnotation_SetEdgeWeight(HandleRef a, float b) { }
  public static void HUtilityAnnotation_SetExtents(HandleRef a, int b, int c, long d) { }
  public static void HUtilityAnnotation_SetFacePattern(HandleRef a, string b) { }
  public static void HUtilityAnnotation_SetLinePattern(HandleRef a, string b) { }
  public static void HUtilityAnnotation_SetLineWeight(HandleRef a, float b) { }
  public static void HUtilityAnnotation_SetNote__SWIG_0(HandleRef a, long b, long c) { }
  public static void HUtilityAnnotation_SetNote__SWIG_1(HandleRef a, long b, HandleRef c) { }
  public static void HUtilityAnnotation_SetOnTop(HandleRef a, bool b) { }
  public static void HUtilityAnnotation_SetText(HandleRef a, string b) { }
  public static void HUtilityAnnotation_SetTextFont(HandleRef a, string b) { }
  public static void HUtilityAnnotation_SetTextWithEncoding(HandleRef a, ushort[] b) { }
  public static void HUtilityAnnotation_ShowPosition__SWIG_0(HandleRef a, HandleRef b) { }
  public static void HUtilityAnnotation_ShowPosition__SWIG_1(HandleRef a, float[] b, float[] c, float[] d) { }
  public static void HUtilityAnnotation_ShowTarget__SWIG_0(HandleRef a, HandleRef b) { }
  public static void HUtilityAnnotation_ShowTarget__SWIG_1(HandleRef a, float[] b, float[] c, float[] d) { }
  public static void HUtilityAnnotation_UnSetExtents(HandleRef a) { }
  public static void HUtilityAnnotation_WindowResizeCallback(int a, IntPtr b, IntPtr c) { }
  public static void HUtilityAnnotation_drawLineCallback(HandleRef a, int b, HandleRef c) { }
  public static void HUtilityAnnotation_drawLineCallbackClip(HandleRef a, int b, HandleRef c) { }
  public static void HUtilityAnnotation_drawMarkerCallback(HandleRef a, HandleRef b) { }
  public static void HUtilityAnnotation_recursive_resize(long a, int b, long[] c, long d) { }
  public static void HUtility_AdjustPositionToPlane(HandleRef a, HandleRef b, HandleRef c) { }
  public static void HUtility_BatchRead(HandleRef a, string b, string c) { }
  public static void HUtility_BuildIncludePathFromSelection(HandleRef a, int[] b, long[] c) { }
  public static bool HUtility_BuildIncludePath__SWIG_0(long a, long[] b, int c, long[] d, int[] e, long f) => default;
  public static bool HUtility_BuildIncludePath__SWIG_1(long a, long[] b, int c, long[] d, int[] e) => default;
  public static void HUtility_CalculateBoundingInfo(long a, HandleRef b, HandleRef c, HandleRef d, HandleRef e) { }
  public static void HUtility_CalculateCornerImagePosition(HandleRef a, int b, int c, int d, float[] e, float[] f) { }
  /// <summary>
  /// Gives 0 and leaves the key array unchanged.
  /// </summary>
  public static int HUtility_CalculateKeyPath(long a, HandleRef b, long[] c, int d) => default;
  public static int HUtility_CalculateMajorAxis(HandleRef a) => default;
  public static void HUtility_Camera_To_Transform(HandleRef a, float[] b, float[] c, float[] d) { }
  /// <summary>
  /// Gives false even when both cameras are the same object.
  /// </summary>
  public static bool HUtility_CamerasEqual(HandleRef a, HandleRef b) => default;
  public static void HUtility_ClampPointToWindow(HandleRef a) { }
  /// <summary>
  /// Gives 0 points and leaves the output arrays unchanged, whatever polygon and plane are passed.
  /// </summary>
  public static int HUtility_ClipPolygonAgainstPlane__SWIG_0(int a, float[] b, float[] c, float[] d, bool[] e) => default;
  public static int HUtility_ClipPolygonAgainstPlane__SWIG_1(int a, float[] b, float[] c, float[] d) => default;
  public static void HUtility_CloseAllSegments__SWIG_0(long a) { }
  public static void HUtility_CloseAllSegments__SWIG_1() { }
  public static float HUtility_ComputeAngleBetweenVector(HandleRef a, HandleRef b) => default;
  /// <summary>
  /// The double-precision vector helpers compute nothing here: the cross product leaves its output
  /// array unchanged, the dot product and length give 0, and normalizing leaves the vector
  /// unchanged.
  /// </summary>
  public static void HUtility_ComputeDoublePrecisionCrossProduct(double[] a, double[] b, double[] c) { }
  public static double HUtility_ComputeDoublePrecisionDotProduct(double[] a, double[] b) => default;
  public static double HUtility_ComputeDoublePrecisionVectorLength(double[] a) => default;
  public static void HUtility_ComputeShellNormal(long a, HandleRef b) { }
  public static void HUtility_ComputeVectorToVectorRotationMatrix(float[] a, HandleRef b, HandleRef c) { }
  public static int HUtility_ConstrainToVector(float[] a, HandleRef b, float[] c) => default;
  public static void HUtility_ConvertLocalPixelsToLocalWindow__SWIG_0(HandleRef a, HandleRef b, HandleRef c) { }
  public static void HUtility_ConvertLocalPixelsToLocalWindow__SWIG_1(HandleRef a, HandleRef b) { }
  public static void HUtility_CountShellData__SWIG_0(long a, int[] b, int[] c, int[] d, int[] e) { }
  public static void HUtility_CountShellData__SWIG_1(long a, int[] b, int[] c, int[] d) { }
  public static bool HUtility_CreateAxisCircle__SWIG_0(HandleRef a, float b, int c, bool d) => default;
  public static bool HUtility_CreateAxisCircle__SWIG_1(HandleRef a, float b, int c) => default;
  public static long HUtility_CreateScaleIndependentSegment__SWIG_0(string a, bool b) => default;
  public static long HUtility_CreateScaleIndependentSegment__SWIG_1(string a) => default;
  public static void HUtility_CreateZebraStripeTexture(int a, int b, int c, bool d, HandleRef e, HandleRef f) { }
  public static void HUtility_DecipherTextureString__SWIG_0(StringBuilder a, StringBuilder b, bool[] c, bool[] d, StringBuilder e, StringBuilder f, StringBuilder g, StringBuilder h, StringBuilder i, bool[] j, bool[] k, float[] l, float[] m, StringBuilder n) { }
  public static void HUtility_DecipherTextureString__SWIG_1(StringBuilder a, StringBuilder b, bool[] c, bool[] d, StringBuilder e, StringBuilder f, StringBuilder g, StringBuilder h, StringBuilder i, bool[] j, bool[] k, float[] l, float[] m) { }
  public static void HUtility_DecipherTextureString__SWIG_10(StringBuilder a, StringBuilder b, bool[] c, bool[] d) { }
  public static void HUtility_DecipherTextureString__SWIG_11(StringBuilder a, StringBuilder b, bool[] c) { }
  public static void HUtility_DecipherTextureString__SWIG_12(StringBuilder a, StringBuilder b) { }
  public static void HUtility_DecipherTextureString__SWIG_2(StringBuilder a, StringBuilder b, bool[] c, bool[] d, StringBuilder e, StringBuilder f, StringBuilder g, StringBuilder h, StringBuilder i, bool[] j, bool[] k, float[] l) { }
  public static void HUtility_DecipherTextureString__SWIG_3(StringBuilder a, StringBuilder b, bool[] c, bool[] d, StringBuilder e, StringBuilder f, StringBuilder g, StringBuilder h, StringBuilder i, bool[] j, bool[] k) { }
  public static void HUtility_DecipherTextureString__SWIG_4(StringBuilder a, StringBuilder b, bool[] c, bool[] d, StringBuilder e, StringBuilder f, StringBuilder g, StringBuilder h, StringBuilder i, bool[] j) { }
  public static void HUtility_DecipherTextureString__SWIG_5(StringBuilder a, StringBuilder b, bool[] c, bool[] d, StringBuilder e, StringBuilder f, StringBuilder g, StringBuilder h, StringBuilder i) { }
  public static void HUtility_DecipherTextureString__SWIG_6(StringBuilder a, StringBuilder b, bool[] c, bool[] d, StringBuilder e, StringBuilder f, StringBuilder g, StringBuilder h) { }
  public static void HUtility_DecipherTextureString__SWIG_7(StringBuilder a, StringBuilder b, bool[] c, bool[] d, StringBuilder e, StringBuilder f, StringBuilder g) { }
  public static void HUtility_DecipherTextureString__SWIG_8(StringBuilder a, StringBuilder b, bool[] c, bool[] d, StringBuilder e, StringBuilder f) { }
  public static void HUtility_DecipherTextureString__SWIG_9(StringBuilder a, StringBuilder b, bool[] c, bool[] d, StringBuilder e) { }
  public static void HUtility_DeleteManipulators(long a) { }
  /// <summary>
  /// Reads 0, so a tolerance taken from it accepts only exact equality.
  /// </summary>
  public static float HUtility_EH_Epsilon_get() => default;
  /// <summary>
  /// Gives 0 for any inputs, so an eased value never moves from 0.
  /// </summary>
  public static float HUtility_EaseInEaseOut(float a, float b, float c, float d) => default;
  /// <summary>
  /// Reports false and leaves the three colour outputs unchanged.
  /// </summary>
  public static bool HUtility_ExtractRGB(StringBuilder a, float[] b, float[] c, float[] d) => default;
  public static int HUtility_FindContents__SWIG_0(long[] a, bool b) => default;
  public static int HUtility_FindContents__SWIG_1(long[] a) => default;
  public static int HUtility_FindFaceByIndex(int a, int[] b, int c) => default;
  public static void HUtility_FindFileNameAndDirectory__SWIG_0(string a, StringBuilder b, StringBuilder c) { }
  public static void HUtility_FindFileNameExtension__SWIG_0(string a, StringBuilder b, int c) { }
  public static void HUtility_FindFileNameExtension__SWIG_1(string a, StringBuilder b) { }
  public static long HUtility_FindOneObject__SWIG_0(string a, bool b) => default;
  public static long HUtility_FindOneObject__SWIG_1(string a) => default;
  public static void HUtility_FindUnicodeFileNameExtension(ushort[] a, StringBuilder b) { }
  public static void HUtility_Find_Relative_Path(long a, long b, StringBuilder c) { }
  public static void HUtility_GenerateCuboidPoints(HandleRef a, HandleRef b, HandleRef c) { }
  public static void HUtility_Generate_LODs__SWIG_0(bool a, bool b, bool c, int d, float e) { }
  public static void HUtility_Generate_LODs__SWIG_1(bool a, bool b, bool c, int d) { }
  public static void HUtility_Generate_LODs__SWIG_2(bool a, bool b, bool c) { }
  public static void HUtility_Generate_LODs__SWIG_3(bool a, bool b) { }
  public static void HUtility_Generate_LODs__SWIG_4(bool a) { }
  public static void HUtility_Generate_LODs__SWIG_5() { }
  public static bool HUtility_GetAllowAnimation(long a) => default;
  public static void HUtility_GetCameraFromGLFrustum(double a, double b, double c, double d, double e, double f, bool g, HandleRef h, HandleRef i, HandleRef j, StringBuilder k, double[] l, double[] m, double[] n) { }
  public static void HUtility_GetCameraFromMatrix(float[] a, HandleRef b, HandleRef c, HandleRef d, HandleRef e) { }
  public static IntPtr HUtility_GetCentroid(long a) => default;
  public static void HUtility_GetMatrixFromCamera(HandleRef a, HandleRef b, HandleRef c, HandleRef d, float[] e) { }
  public static long HUtility_GetNextRenumberedKey(HandleRef a) => default;
  public static void HUtility_GetScaleIndependentGeomPosition(long a, float[] b, float[] c, float[] d) { }
  public static long HUtility_GetScaleIndependentGeomSegmentKey(long a) => default;
  /// <summary>
  /// Gives 0 on every call, so the difference between two readings is always 0.
  /// </summary>
  public static float HUtility_GetTime() => default;
  public static IntPtr HUtility_GetTransformedCentroid__SWIG_0(long a, float[] b) => default;
  public static IntPtr HUtility_GetTransformedCentroid__SWIG_1(long a) => default;
  public static void HUtility_GetViewplaneVectors(long a, double[] b, double[] c) { }
  public static long HUtility_GrabSegment(long a) => default;
  public static void HUtility_InsertArrow__SWIG_0(float a, float b, float c, float d, string e, string f, string g, int h, float i, bool j) { }
  public static void HUtility_InsertArrow__SWIG_1(float a, float b, float c, float d, string e, string f, string g, int h, float i) { }
  public static void HUtility_InsertArrow__SWIG_2(float a, float b, float c, float d, string e, string f, string g, int h) { }
  public static void HUtility_InsertArrow__SWIG_3(float a, float b, float c, float d, string e, string f, string g) { }
  public static long HUtility_InsertBox(HandleRef a, HandleRef b) => default;
  public static long HUtility_InsertRectangle__SWIG_0(string a, float b, float c, float d, float e, float f, bool g) => default;
  public static long HUtility_InsertRectangle__SWIG_1(string a, float b, float c, float d, float e, float f) => default;
  public static long HUtility_InsertRectangle__SWIG_2(string a, float b, float c, float d, float e) => default;
  public static void HUtility_InsertRotatedArrow(float a, float b, float c, float d, float e, int f, float g, string h, string i, int j, float k, bool l) { }
  public static long HUtility_InsertWireframeBox(HandleRef a, HandleRef b) => default;
  public static void HUtility_InterpolateNormalAlongEdge(HandleRef a, HandleRef b, HandleRef c, HandleRef d, HandleRef e, HandleRef f) { }
  public static void HUtility_IntersectionLinePlane(HandleRef a, HandleRef b, HandleRef c, HandleRef d) { }
  public static int HUtility_IsChildOf__SWIG_0(long a, long b, long[] c) => default;
  public static int HUtility_IsChildOf__SWIG_1(long a, long b) => default;
  /// <summary>
  /// Gives false for every matrix, including the identity.
  /// </summary>
  public static bool HUtility_IsIdentityMatrix(float[] a) => default;
  public static bool HUtility_IsModelKey(long a, long b) => default;
  public static bool HUtility_IsPointInsideAllEdges(float[] a, float[] b, int c, int[] d, float[] e, float f) => default;
  /// <summary>
  /// Each overload reports false for every value.
  /// </summary>
  public static bool HUtility_IsSafeForSinglePrecision__SWIG_0(double a, bool b) => default;
  public static bool HUtility_IsSafeForSinglePrecision__SWIG_1(double a) => default;
  public static bool HUtility_IsSafeForSinglePrecision__SWIG_2(int a, double[] b, bool c) => default;
  public static bool HUtility_IsSafeForSinglePrecision__SWIG_3(int a, double[] b) => default;
  public static bool HUtility_IsSegmentKey(long a) => default;
  public static void HUtility_LocalPixelsToWorld(HandleRef a, bool b, float c, float d, int e, int f, float[] g) { }
  public static void HUtility_MakeViewSnapshot__SWIG_0(HandleRef a, int b, int c, HandleRef d) { }
  public static void HUtility_MakeViewSnapshot__SWIG_1(HandleRef a, long b) { }
  /// <summary>
  /// MatrixToQuaternion and QuaternionToMatrix leave their output arrays unchanged.
  /// </summary>
  public static void HUtility_MatrixToQuaternion(float[] a, float[] b) { }
  public static void HUtility_MergePointsIntoShell(int a, float[] b, int c, int[] d, int e, float[] f, float[] g, float h, bool i, int[] j, int[] k) { }
  public static void HUtility_MergePolylines() { }
  public static long HUtility_MergeShells(long a, long b) => default;
  public static long HUtility_Merge_Shells_Generate_Regions__SWIG_0(int a, long[] b, bool c) => default;
  public static long HUtility_Merge_Shells_Generate_Regions__SWIG_1(int a, long[] b) => default;
  public static long HUtility_Merge_Shells__SWIG_0(bool a, bool b, bool c, bool d) => default;
  public static long HUtility_Merge_Shells__SWIG_1(bool a, bool b, bool c) => default;
  public static long HUtility_Merge_Shells__SWIG_2(bool a, bool b) => default;
  public static long HUtility_Merge_Shells__SWIG_3(bool a) => default;
  public static bool HUtility_ModifyPushedAttribute(string a, string b) => default;
  public static void HUtility_MoveToTemp(long a, long b) { }
  public static void HUtility_MultiSmoothTransitions__SWIG_0(HandleRef a, int b, long[] c, float[] d, HandleRef e) { }
  public static void HUtility_MultiSmoothTransitions__SWIG_1(HandleRef a, int b, long[] c, float[] d) { }
  public static void HUtility_NameSegments(long[] a, HandleRef b) { }
  public static void HUtility_NormalizeDoublePrecisionVector(double[] a) { }
  public static long HUtility_OpenSegmentFromKey(long a, StringBuilder b) => default;
  public static void HUtility_OptimizeModelByGrid(HandleRef a, HandleRef b) { }
  public static void HUtility_OptimizeSegmentTree__SWIG_0(long a, long[] b, bool c, bool d, bool e) { }
  public static void HUtility_OptimizeSegmentTree__SWIG_1(long a, long[] b, bool c, bool d) { }
  public static void HUtility_OptimizeSegmentTree__SWIG_2(long a, long[] b, bool c) { }
  public static void HUtility_OptimizeSegmentTree__SWIG_3(long a, long[] b) { }
  public static void HUtility_Order(HandleRef a, HandleRef b) { }
  /// <summary>
  /// Reads 0 rather than π, so any value computed as a multiple of it is 0.
  /// </summary>
  public static float HUtility_PI_get() => default;
  /// <summary>
  /// Gives false even for a point compared with itself.
  /// </summary>
  public static bool HUtility_PointsEqual(HandleRef a, HandleRef b) => default;
  public static bool HUtility_PopAttribute(string a) => default;
  public static void HUtility_ProjectShell(long a) { }
  public static bool HUtility_PushAttribute__SWIG_0(string a) => default;
  public static void HUtility_PushAttribute__SWIG_1(string a, string b) { }
  public static void HUtility_QuaternionToMatrix(float[] a, float[] b) { }
  /// <summary>
  /// Reports false and leaves the output buffer unchanged.
  /// </summary>
  public static bool HUtility_RLECompress(int a, byte[] b, int[] c, byte[] d) => default;
  public static void HUtility_ReadjustTarget(HandleRef a) { }
  public static void HUtility_Recursive_Merge_Shells__SWIG_0(HandleRef a, HandleRef b, bool c, bool d, bool e) { }
  public static void HUtility_Recursive_Merge_Shells__SWIG_1(HandleRef a, HandleRef b, bool c, bool d) { }
  public static void HUtility_Recursive_Merge_Shells__SWIG_2(HandleRef a, HandleRef b, bool c) { }
  public static void HUtility_RegisterCallbacks() { }
  public static void HUtility_RenameSegment(long a, string b) { }
  public static void HUtility_RotateToVector__SWIG_0(HandleRef a, HandleRef b, bool c) { }
  public static void HUtility_RotateToVector__SWIG_1(HandleRef a, HandleRef b) { }
  public static bool HUtility_SafeSetUserOption(string a) => default;
  public static bool HUtility_SafeShowUserOption(StringBuilder a) => default;
  public static bool HUtility_SegmentExists(string a) => default;
  public static bool HUtility_Segment_Shell_Allocate(HandleRef a, HandleRef b, bool c) => default;
  /// <summary>
  /// Every selection under the cursor gives key 0, so nothing is found at any position.
  /// </summary>
  public static long HUtility_SelectUnderCursor__SWIG_0(HandleRef a, float b, float c, bool d, bool e) => default;
  public static long HUtility_SelectUnderCursor__SWIG_1(HandleRef a, float b, float c, bool d) => default;
  public static long HUtility_SelectUnderCursor__SWIG_2(HandleRef a, float b, float c) => default;
  public static void HUtility_SetScaleIndependentGeomPosition(long a, float b, float c, float d) { }
  public static void HUtility_Shell_Search(HandleRef a, HandleRef b, bool c) { }
  public static void HUtility_ShowContentsWithPath__SWIG_0(string a, HandleRef b, bool c, bool d, bool e) { }
  public static void HUtility_ShowContentsWithPath__SWIG_1(string a, HandleRef b, bool c, bool d) { }
  public static void HUtility_ShowContentsWithPath__SWIG_2(string a, HandleRef b, bool c) { }
  public static void HUtility_ShowContentsWithPath__SWIG_3(string a, HandleRef b) { }
  public static void HUtility_ShowModellingMatrix(float[] a) { }
  public static void HUtility_ShowNormals(long a, float b) { }
  public static bool HUtility_ShowOneHeuristic__SWIG_0(string a, StringBuilder b) => default;
  public static bool HUtility_ShowOneHeuristic__SWIG_1(string a) => default;
  public static bool HUtility_ShowOneRenderingOption__SWIG_0(string a, StringBuilder b) => default;
  public static bool HUtility_ShowOneRenderingOption__SWIG_1(string a) => default;
  public static bool HUtility_ShowOneUserOption(string a, StringBuilder b) => default;
  public static bool HUtility_ShowPushedAttribute(string a, HandleRef b) => default;
  public static long HUtility_SmartSelectUnderCursor__SWIG_0(HandleRef a, float b, float c, bool d, bool e) => default;
  public static long HUtility_SmartSelectUnderCursor__SWIG_1(HandleRef a, float b, float c, bool d) => default;
  public static long HUtility_SmartSelectUnderCursor__SWIG_2(HandleRef a, float b, float c) => default;
  public static void HUtility_SmoothMatrixTransition(HandleRef a, long b, float[] c) { }
  public static void HUtility_SmoothQuaternionTransition(HandleRef a, StringBuilder b, StringBuilder c, int d) { }
  public static void HUtility_SmoothTransition__SWIG_0(HandleRef a, HandleRef b, HandleRef c, float d, float e, HandleRef f, HandleRef g, HandleRef h, float i, float j, HandleRef k) { }
  public static void HUtility_SmoothTransition__SWIG_1(HandleRef a, HandleRef b, HandleRef c) { }
  public static void HUtility_SubdivideShells__SWIG_0(long a, long b, long c, int d, int e, int f, HandleRef g, bool h, bool i, bool j) { }
  public static void HUtility_SubdivideShells__SWIG_1(long a, long b, long c, int d, int e, int f, HandleRef g, bool h, bool i) { }
  public static void HUtility_SubdivideShells__SWIG_2(long a, long b, long c, int d, int e, int f, HandleRef g, bool h) { }
  public static void HUtility_SubdivideShells__SWIG_3(long a, long b, long c, int d, int e, int f, HandleRef g) { }
  public static void HUtility_SubdivideShells__SWIG_4(long a, long b, long c, int d, int e, int f) { }
  public static void HUtility_SuppressAnimation() { }
  public static void HUtility_TransitionQuaternion(float[] a, float[] b, float c, float[] d) { }
  public static int HUtility_TwoPassPrint(string a, HandleRef b) => default;
  /// <summary>
  /// URIdecode and URIencode leave their output builders unchanged.
  /// </summary>
  public static void HUtility_URIdecode(string a, StringBuilder b, ulong[] c) { }
  public static void HUtility_URIencode(string a, ulong b, StringBuilder c) { }
  public static void HUtility_UnsetAttributes() { }
  public static void HUtility_UnwindIncludes__SWIG_0(long[] a) { }
  public static void HUtility_UnwindIncludes__SWIG_1(long[] a, long[] b, int c) { }
  public static long HUtility_UserOptionExists(long a, string b, StringBuilder c) => default;
  /// <summary>
  /// W, XY, XZ, X, YZ, Y and Z all read 0, so they cannot be told apart by value here.
  /// </summary>
  public static int HUtility_W_get() => default;
  public static int HUtility_XY_get() => default;
  public static int HUtility_XZ_get() => default;
  public static int HUtility_X_get() => default;
  public static int HUtility_YZ_get() => default;
  public static int HUtility_Y_get() => default;
  public static int HUtility_Z_get() => default;
  /// <summary>
  /// ZlibCompress and ZlibDecompress report false and leave their output buffers unchanged.
  /// </summary>
  public static bool HUtility_ZlibCompress(int a, byte[] b, int[] c, byte[] d) => default;
  public static bool HUtility_ZlibDecompress(int a, byte[] b, int[] c, byte[] d) => default;
  /// <summary>
  /// The conversion leaves the output buffer unchanged, and strlen16 and ustrlen give 0 for any
  /// string.
  /// </summary>
  public static void HUtility_ascii_to_unicode(string a, ushort[] b) { }
  public static string HUtility_extra_pointer_format() => default;
  public static int HUtility_strlen16(ushort[] a) => default;
  public static IntPtr HUtility_uconvert(string a) => default;
  public static void HUtility_unicode_to_ascii(ushort[] a, StringBuilder b) { }
  public static int HUtility_ustrlen(ushort[] a) => default;
  /// <summary>
  /// Mappings are not kept. GetOriginalShell gives 0 and GetRegionsFromOriginalShell gives 0 after
  /// any AddRegion.
  /// </summary>
  public static void ShellToRegionMapper_AddRegion__SWIG_0(HandleRef a, long b, long c, int d, bool e) { }
  public static void ShellToRegionMapper_AddRegion__SWIG_1(HandleRef a, long b, long c, int d) { }
  public static void ShellToRegionMapper_AddSegmentMapping(HandleRef a, long b, long c) { }
  public static void ShellToRegionMapper_BuildSegmentTreeRecursive(HandleRef a, long b, long c) { }
  public static long ShellToRegionMapper_GetOriginalShell(HandleRef a, long b, int c) => default;
  public static int ShellToRegionMapper_GetRegionsFromOriginalShell(HandleRef a, long b, HandleRef c, int[] d) => default;
  public static void ShellToRegionMapper_MapSegmentTree(HandleRef a, long b) { }
  public static IntPtr ShellToRegionMapper_m_RegionToShellHash_get(HandleRef a) => default;
  public static void ShellToRegionMapper_m_RegionToShellHash_set(HandleRef a, HandleRef b) { }
  public static IntPtr ShellToRegionMapper_m_ShellToRegionHash_get(HandleRef a) => default;
  public static void ShellToRegionMapper_m_ShellToRegionHash_set(HandleRef a, HandleRef b) { }
  public static IntPtr ShellToRegionMapper_m_ShellToSegmentHash_get(HandleRef a) => default;
  public static void ShellToRegionMapper_m_ShellToSegmentHash_set(HandleRef a, HandleRef b) { }
  public static IntPtr TK_Dispatch_XMLUpcast(IntPtr a) => default;
  public static void TK_Dispatch_XML_AddHandler(HandleRef a, HandleRef b) { }
  /// <summary>
  /// Execute, Interpret and Read give 0 and process no data.
  /// </summary>
  public static int TK_Dispatch_XML_Execute(HandleRef a, HandleRef b) => default;
  public static int TK_Dispatch_XML_Interpret(HandleRef a, HandleRef b, long c, int d) => default;
  public static IntPtr TK_Dispatch_XML_MakeCopy(HandleRef a) => default;
  public static int TK_Dispatch_XML_Read(HandleRef a, HandleRef b) => default;
  public static void TK_Dispatch_XML_StopIteration(HandleRef a) { }
  /// <summary>
  /// SWIG proxies call the delete entries from Dispose or a finalizer to free the native object
  /// they own. Here they free nothing, which matches the zero pointers the new entries give.
  /// </summary>
  public static void delete_BREP_CoEdge(HandleRef a) { }
  public static void delete_BREP_Edge(HandleRef a) { }
  public static void delete_BREP_Face(HandleRef a) { }
  public static void delete_BREP_Topology(HandleRef a) { }
  public static void delete_ColorPiece(HandleRef a) { }
  public static void delete_ColorPieceList(HandleRef a) { }
  public static void delete_FaceWithNormalInfo(HandleRef a) { }
  public static void delete_HAbsoluteWindow(HandleRef a) { }
  public static void delete_HAnimationListener(HandleRef a) { }
  public static void delete_HBSurfVertex(HandleRef a) { }
  public static void delete_HBaseGraph(HandleRef a) { }
  public static void delete_HBaseModel(HandleRef a) { }
  public static void delete_HBhvBehaviorManager(HandleRef a) { }
  public static void delete_HDB(HandleRef a) { }
  public static void delete_HDebugZBuffer(HandleRef a) { }
  public static void delete_HEventInfo(HandleRef a) { }
  public static void delete_HEventListener(HandleRef a) { }
  public static void delete_HEventListenerItem(HandleRef a) { }
  public static void delete_HEventListenerManager(HandleRef a) { }
  public static void delete_HInputHandlerOptions(HandleRef a) { }
  public static void delete_HIntRectangle(HandleRef a) { }
  public static void delete_HNurbsSurface(HandleRef a) { }
  public static void delete_HObject(HandleRef a) { }
  public static void delete_HObjectManager(HandleRef a) { }
  public static void delete_HObjectManipulationListener(HandleRef a) { }
  public static void delete_HOpObjectClash(HandleRef a) { }
  public static void delete_HOutputHandler(HandleRef a) { }
  public static void delete_HOutputHandlerOptions(HandleRef a) { }
  public static void delete_HQuadTreeItem(HandleRef a) { }
  public static void delete_HQuadTreeNode(HandleRef a) { }
  public static void delete_HRectangle(HandleRef a) { }
  public static void delete_HRegionSelItem(HandleRef a) { }
  public static void delete_HSelectionItem(HandleRef a) { }
  public static void delete_HSensorListener(HandleRef a) { }
  public static void delete_HShadow(HandleRef a) { }
  public static void delete_HShell(HandleRef a) { }
  public static void delete_HShellEdge(HandleRef a) { }
  public static void delete_HShellFace(HandleRef a) { }
  public static void delete_HShellObject(HandleRef a) { }
  public static void delete_HShellRegion(HandleRef a) { }
  public static void delete_HShellVertexData(HandleRef a) { }
  public static void delete_HSnapGrid(HandleRef a) { }
  public static void delete_HSubentitySelItem(HandleRef a) { }
  public static void delete_HTClient(HandleRef a) { }
  public static void delete_HTManager(HandleRef a) { }
  public static void delete_HTouchInfo(HandleRef a) { }
  public static void delete_HTouchManager(HandleRef a) { }
  public static void delete_HU3DOptions(HandleRef a) { }
  public static void delete_HUndoItem(HandleRef a) { }
  public static void delete_HUndoItemCamera(HandleRef a) { }
  public static void delete_HUndoItemMatrix(HandleRef a) { }
  public static void delete_HUndoManager(HandleRef a) { }
  public static void delete_HUpdateListener(HandleRef a) { }
  public static void delete_HUtility(HandleRef a) { }
  public static void delete_HUtilityAnnotation(HandleRef a) { }
  public static void delete_HUtilityAnnotationMeasure(HandleRef a) { }
  public static void delete_ShellToRegionMapper(HandleRef a) { }
  public static void delete_TK_Dispatch_XML(HandleRef a) { }
  public static void delete_delimiter_full_t(HandleRef a) { }
  public static void delete_delimiter_t(HandleRef a) { }
  public static int delimiter_full_t_i1_get(HandleRef a) => default;
  public static void delimiter_full_t_i1_set(HandleRef a, int b) { }
  public static int delimiter_full_t_i2_get(HandleRef a) => default;
  public static void delimiter_full_t_i2_set(HandleRef a, int b) { }
  public static int delimiter_full_t_len_get(HandleRef a) => default;
  public static void delimiter_full_t_len_set(HandleRef a, int b) { }
  public static string delimiter_full_t_mc1_get(HandleRef a) => default;
  public static void delimiter_full_t_mc1_set(HandleRef a, string b) { }
  public static string delimiter_full_t_mc2_get(HandleRef a) => default;
  public static void delimiter_full_t_mc2_set(HandleRef a, string b) { }
  public static bool delimiter_t_checkopenclose_get(HandleRef a) => default;
  public static void delimiter_t_checkopenclose_set(HandleRef a, bool b) { }
  public static bool delimiter_t_ed_exclude_get(HandleRef a) => default;
  public static void delimiter_t_ed_exclude_set(HandleRef a, bool b) { }
  public static string delimiter_t_ed_get(HandleRef a) => default;
  public static void delimiter_t_ed_set(HandleRef a, string b) { }
  public static bool delimiter_t_sd_exclude_get(HandleRef a) => default;
  public static void delimiter_t_sd_exclude_set(HandleRef a, bool b) { }
  public static string delimiter_t_sd_get(HandleRef a) => default;
  public static void delimiter_t_sd_set(HandleRef a, string b) { }
  /// <summary>
  /// A SWIG proxy constructor calls a new entry to create the native object it wraps. Each new
  /// entry here returns a zero pointer, so every proxy made this way wraps a null handle and all
  /// its calls reach the default-returning entries above.
  /// </summary>
  public static IntPtr new_BREP_CoEdge(HandleRef a) => default;
  public static IntPtr new_BREP_Edge(long a) => default;
  public static IntPtr new_BREP_Face(long a) => default;
  public static IntPtr new_BREP_Topology() => default;
  public static IntPtr new_ColorPiece(int[] a, int b, int c) => default;
  public static IntPtr new_ColorPieceList() => default;
  public static IntPtr new_FaceWithNormalInfo() => default;
  public static IntPtr new_HAbsoluteWindow__SWIG_0(HandleRef a, long b, float c, float d, float e, float f, int g, int h, int i, int j, bool k) => default;
  public static IntPtr new_HAbsoluteWindow__SWIG_1(HandleRef a, long b, float c, float d, float e, float f, int g, int h, int i, int j) => default;
  public static IntPtr new_HAbsoluteWindow__SWIG_2(HandleRef a, long b, float c, float d, float e, float f, int g, int h, int i) => default;
  public static IntPtr new_HAbsoluteWindow__SWIG_3(HandleRef a, long b, float c, float d, float e, float f, int g, int h) => default;
  public static IntPtr new_HAbsoluteWindow__SWIG_4(HandleRef a, long b, float c, float d, float e, float f, int g) => default;
  public static IntPtr new_HAbsoluteWindow__SWIG_5(HandleRef a, long b, float c, float d, float e, float f) => default;
  public static IntPtr new_HAbsoluteWindow__SWIG_6(HandleRef a, long b) => default;
  public static IntPtr new_HAnimationListener() => default;
  public static IntPtr new_HBSurfVertex() => default;
  public static IntPtr new_HBaseModel__SWIG_0(string a) => default;
  public static IntPtr new_HBaseModel__SWIG_1() => default;
  public static IntPtr new_HBhvBehaviorManager__SWIG_0(HandleRef a, int b, int c, string d, string e, string f) => default;
  public static IntPtr new_HBhvBehaviorManager__SWIG_1(HandleRef a, int b, int c, string d, string e) => default;
  public static IntPtr new_HBhvBehaviorManager__SWIG_2(HandleRef a, int b, int c, string d) => default;
  public static IntPtr new_HBhvBehaviorManager__SWIG_3(HandleRef a, int b, int c) => default;
  public static IntPtr new_HBhvBehaviorManager__SWIG_4(HandleRef a, int b) => default;
  public static IntPtr new_HBhvBehaviorManager__SWIG_5(HandleRef a) => default;
  public static IntPtr new_HDB() => default;
  public static IntPtr new_HDebugZBuffer(HandleRef a) => default;
  public static IntPtr new_HEventInfo(HandleRef a) => default;
  public static IntPtr new_HEventListener() => default;
  public static IntPtr new_HEventListenerItem() => default;
  public static IntPtr new_HEventListenerManager() => default;
  public static IntPtr new_HInputHandlerOptions__SWIG_0() => default;
  public static IntPtr new_HInputHandlerOptions__SWIG_1(HandleRef a) => default;
  public static IntPtr new_HIntRectangle() => default;
  public static IntPtr new_HNurbsSurface() => default;
  public static IntPtr new_HObject() => default;
  public static IntPtr new_HObjectManager() => default;
  public static IntPtr new_HObjectManipulationListener() => default;
  public static IntPtr new_HOpObjectClash__SWIG_0(HandleRef a, int b, int c) => default;
  public static IntPtr new_HOpObjectClash__SWIG_1(HandleRef a, int b) => default;
  public static IntPtr new_HOpObjectClash__SWIG_2(HandleRef a) => default;
  public static IntPtr new_HOutputHandler() => default;
  public static IntPtr new_HOutputHandlerOptions__SWIG_0() => default;
  public static IntPtr new_HOutputHandlerOptions__SWIG_1(HandleRef a) => default;
  public static IntPtr new_HQuadTreeItem__SWIG_0(HandleRef a) => default;
  public static IntPtr new_HQuadTreeItem__SWIG_1(float a, float b, float c, float d, IntPtr e) => default;
  public static IntPtr new_HQuadTreeItem__SWIG_2(float a, float b, float c, float d) => default;
  public static IntPtr new_HQuadTreeItem__SWIG_3(float a, float b, float c) => default;
  public static IntPtr new_HQuadTreeItem__SWIG_4(float a, float b) => default;
  public static IntPtr new_HQuadTreeItem__SWIG_5(float a) => default;
  public static IntPtr new_HQuadTreeItem__SWIG_6() => default;
  public static IntPtr new_HQuadTreeNode(float a, float b, float c, float d, HandleRef e) => default;
  public static IntPtr new_HRectangle__SWIG_0(float a, float b, float c, float d, float e) => default;
  public static IntPtr new_HRectangle__SWIG_1(float a, float b, float c, float d) => default;
  public static IntPtr new_HRectangle__SWIG_2(float a, float b, float c) => default;
  public static IntPtr new_HRectangle__SWIG_3(float a, float b) => default;
  public static IntPtr new_HRectangle__SWIG_4(float a) => default;
  public static IntPtr new_HRectangle__SWIG_5() => default;
  public static IntPtr new_HRectangle__SWIG_6(HandleRef a) => default;
  public static IntPtr new_HRegionSelItem(HandleRef a, HandleRef b, int c, long[] d, int e) => default;
  public static IntPtr new_HSensorListener() => default;
  public static IntPtr new_HShadow__SWIG_0(long a, long b, float[] c) => default;
  public static IntPtr new_HShadow__SWIG_1(long a, long b) => default;
  public static IntPtr new_HShell() => default;
  public static IntPtr new_HShellEdge__SWIG_0(int a, int b) => default;
  public static IntPtr new_HShellEdge__SWIG_1(int a) => default;
  public static IntPtr new_HShellEdge__SWIG_2() => default;
  public static IntPtr new_HShellFace(HandleRef a, int b) => default;
  public static IntPtr new_HShellObject__SWIG_0(long a) => default;
  public static IntPtr new_HShellObject__SWIG_1(HandleRef a) => default;
  public static IntPtr new_HShellRegion(HandleRef a, int b) => default;
  public static IntPtr new_HShellVertexData() => default;
  public static IntPtr new_HSnapGrid(HandleRef a) => default;
  public static IntPtr new_HSubentitySelItem__SWIG_0(long a, HandleRef b, int c, long[] d, int e, int[] f, int g, int[] h, int[] i, bool j, bool k, bool l, bool m) => default;
  public static IntPtr new_HSubentitySelItem__SWIG_1(long a, HandleRef b, int c, long[] d, int e, int[] f, int g, int[] h, int[] i, bool j, bool k, bool l) => default;
  public static IntPtr new_HSubentitySelItem__SWIG_2(long a, HandleRef b, int c, long[] d, int e, int[] f, int g, int[] h, int[] i, bool j, bool k) => default;
  public static IntPtr new_HSubentitySelItem__SWIG_3(long a, HandleRef b, int c, long[] d, int e, int[] f, int g, int[] h, int[] i, bool j) => default;
  public static IntPtr new_HSubentitySelItem__SWIG_4(long a, HandleRef b, int c, long[] d, int e, int[] f, int g, int[] h, int[] i) => default;
  /// <summary>
  /// The interval, style, tick function and user data passed are not kept.
  /// </summary>
  public static IntPtr new_HTClient__SWIG_0(float a, int b, HandleRef c, IntPtr d) => default;
  public static IntPtr new_HTClient__SWIG_1(float a, int b, HandleRef c) => default;
  public static IntPtr new_HTClient__SWIG_2(float a, int b) => default;
  public static IntPtr new_HTClient__SWIG_3(float a) => default;
  public static IntPtr new_HTClient__SWIG_4() => default;
  public static IntPtr new_HTManager__SWIG_0(int a) => default;
  public static IntPtr new_HTManager__SWIG_1() => default;
  public static IntPtr new_HTouchInfo__SWIG_0(float a, float b, float c, int d, ulong e, bool f) => default;
  public static IntPtr new_HTouchInfo__SWIG_1(float a, float b, float c, int d, ulong e) => default;
  public static IntPtr new_HTouchInfo__SWIG_2() => default;
  public static IntPtr new_HTouchManager() => default;
  public static IntPtr new_HU3DOptions() => default;
  public static IntPtr new_HUndoItem() => default;
  public static IntPtr new_HUndoItemCamera(HandleRef a) => default;
  /// <summary>
  /// The keys and matrices passed are not copied, so HUndoItemMatrix_GetCount gives 0 for the item.
  /// </summary>
  public static IntPtr new_HUndoItemMatrix(HandleRef a, int b, long[] c, float[] d) => default;
  public static IntPtr new_HUndoManager() => default;
  public static IntPtr new_HUpdateListener() => default;
  public static IntPtr new_HUtility() => default;
  public static IntPtr new_HUtilityAnnotation() => default;
  public static IntPtr new_HUtilityAnnotationMeasure() => default;
  public static IntPtr new_ShellToRegionMapper() => default;
  public static IntPtr new_TK_Dispatch_XML(HandleRef a) => default;
  public static IntPtr new_delimiter_full_t() => default;
  public static IntPtr new_delimiter_t() => default;
}
