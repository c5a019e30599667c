// Stand-in for the native 3D toolkit's view proxies (HBaseView, HSelectionSet, HConstantFrameRate, HIOManager): the native toolkit
// is not here; the view draws nothing and its members return defaults, but it keeps the model, selection and operator it is
// given and hands back a plain frame-rate object, and HIOManager a plain current manager (with no output handler).
using System;
using System.Runtime.InteropServices;
using System.Text;

public class HBaseView : HEventListener {
  private HandleRef swigCPtr;
  public HBaseView(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// A SWIG view proxy builds a native view on the given window and driver. This one keeps only the
  /// model, ignores the other arguments and wraps a zero native pointer.
  /// </summary>
  public HBaseView(HBaseModel model, string alias, string driver_type, string instance_name, IntPtr window_handle, IntPtr colormap, IntPtr clip_override, IntPtr window_handle_2, string driver_path) : this(IntPtr.Zero, true) { this.model = model; }
  private readonly HBaseModel model;
  private HSelectionSet selection;
  private HBaseOperator op;
  private readonly HConstantFrameRate constantFrameRate = new HConstantFrameRate(IntPtr.Zero, true);
  public static HandleRef getCPtr(HBaseView obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  public virtual void Init() { }
  public virtual void Update() { }
  public HBaseModel GetModel() { return model; }
  public long GetSceneKey() { return 0; }
  public long GetViewKey() { return 0; }
  public long GetModelKey() { return 0; }
  public long GetWindowspaceKey() { return 0; }
  public long GetAxisTriadKey() { return 0; }
  public long GetCuttingPlanesKey() { return 0; }
  public bool GetCuttingPlanesExist(string name) { return false; }
  public string GetDriverType() { return null; }
  public HBaseOperator GetOperator() { return op; }
  public HBaseOperator GetCurrentOperator() { return op; }
  public void SetOperator(HBaseOperator op) { this.op = op; }
  public HSelectionSet GetSelection() { return selection; }
  public void SetSelection(HSelectionSet selection) { this.selection = selection; }
  public HConstantFrameRate GetConstantFrameRateObject() { return constantFrameRate; }
  public void GetCamera(HCamera camera) { }
  public void SetCamera(HCamera camera) { }
  public void SetCamera(HPoint position, HPoint target, HPoint up_vector, float field_width, float field_height, string projection) { }
  public void CameraPositionChanged() { }
  public void CameraPositionChanged(bool emit_message, bool smooth_camera_transition) { }
  public void PrepareForCameraChange() { }
  public bool GetSmoothTransition() { return false; }
  public float GetZoomLimit() { return 0; }
  public float GetYSize() { return 0; }
  public void GetSceneExtents(HPoint min, HPoint max) { }
  public void FitWorld() { }
  public void FitWorldExact() { }
  public void SetViewMode(ViewMode mode) { }
  public void SetProjMode(ProjMode mode) { }
  public HandednessMode GetHandedness() { return default; }
  public void SetHandedness(HandednessMode mode) { }
  public AxisMode GetAxisMode() { return default; }
  public void SetAxisMode(AxisMode mode) { }
  public void AdjustAxisWindow() { }
  public void AdjustAxisWindow(int axis_window_size) { }
  public HRenderMode GetRenderMode() { return default; }
  public void SetRenderMode(HRenderMode mode) { }
  public void RenderShaded() { }
  public void RenderHiddenLine() { }
  public void RenderWireframeWithSilhouette() { }
  public void SetWindowColor(HPoint top_color, HPoint bottom_color) { }
  public void GetWindowMaterial(StringBuilder material, StringBuilder pattern) { }
  public void SetLightFollowsCamera(bool follow) { }
  public void SetDynamicHighlighting(bool highlight) { }
  public void SetIncludeLinkKey(long key) { }
  public void SetSuppressUpdate(bool suppress) { }
  public void SetXYSizeOverride(int xsize, int ysize) { }
  public HShadowMode GetShadowMode() { return default; }
  public void SetShadowMode(HShadowMode mode) { }
  public void SetShadowParams(HPlane plane, HPoint light_direction) { }
  public void SetShadowBlurring(int blurring) { }
  public void SetShadowRegenerationMode(bool regenerate) { }
  public void SetCuttingPlaneRegenerationMode(bool regenerate) { }
  public void SetCutGeometryVisibility(HCutGeometryVisibility visibility) { }
  public void SetCPGeomVisibility(bool faces, bool edges) { }
  public int OnLButtonDown(HEventInfo hevent) { return 0; }
  public void InjectEvent(HEventInfo hevent) { }
}

public class HSelectionSet : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public HSelectionSet(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public HSelectionSet(HBaseView view) : this(IntPtr.Zero, true) { }
  public static HandleRef getCPtr(HSelectionSet obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  /// <summary>
  /// A SWIG proxy that owns its native object deletes it in Dispose. This one only clears its
  /// handle and ownership flag, and frees nothing.
  /// </summary>
  public virtual void Dispose() { swigCMemOwn = false; swigCPtr = new HandleRef(null, IntPtr.Zero); GC.SuppressFinalize(this); }
  public virtual void Init() { }
  /// <summary>
  /// A native selection set adds the key to its list. Here the key is not recorded, so after any
  /// Select, GetSize still gives 0 and GetAt gives 0.
  /// </summary>
  public virtual void Select(long key, int num_include_keys, long[] include_keys) { }
  public virtual void DeSelect(long key) { }
  public virtual void DeSelectAll() { }
  public uint GetSize() { return 0; }
  public long GetAt(uint index) { return 0; }
  public long GetSelectionSegment() { return 0; }
  public long GetHighlightStyle() { return 0; }
  public void SetAllowDisplacement(bool allow) { }
}

public class HConstantFrameRate : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public HConstantFrameRate(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public virtual void Dispose() { swigCMemOwn = false; swigCPtr = new HandleRef(null, IntPtr.Zero); GC.SuppressFinalize(this); }
  public void SetDisableIncreaseTemp(bool disable) { }
}

public class HIOManager : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public HIOManager(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(HIOManager obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  public virtual void Dispose() { swigCMemOwn = false; swigCPtr = new HandleRef(null, IntPtr.Zero); GC.SuppressFinalize(this); }
  private static readonly HIOManager current = new HIOManager(IntPtr.Zero, false);
  public static HIOManager GetCurrentHIOManager() { return current; }
  public HOutputHandler GetOutputHandler(string file_type) { return null; }
}
