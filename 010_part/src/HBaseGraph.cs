/// <summary>
/// Wraps a native graph object and exposes its plot title, frame, labels and legend as get/set
/// pairs, each forwarding one native call. Text is read back into StringBuilder or ushort[] buffers
/// that the caller creates. Labels and legend entries are created by Add methods that return
/// integer ids, which are later passed to the matching Get, Set and Remove methods. Every method
/// that passes an HPoint rethrows any exception the native call left pending. Dispose frees the
/// native graph only while this wrapper owns it.
/// </summary>
public class HBaseGraph : System.IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose will delete it.
  /// </summary>
  public HBaseGraph(System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives native code a zero handle when obj is null.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(HBaseGraph obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
  
  /// <summary>
  /// Moves the delete duty after construction. False leaves the native graph undeleted by this
  /// wrapper, and true makes Dispose or the finalizer delete it.
  /// </summary>
  public void owns_memory(bool ownMemory) {
    swigCMemOwn = ownMemory;
  }
  
  ~HBaseGraph() {
    Dispose();
  }

  /// <summary>
  /// The ownership flag is cleared before the delete and the handle is zeroed after it. Repeated
  /// calls, including the one from the finalizer, therefore delete the native graph at most once.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HBaseGraph(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The title is written into the caller's StringBuilder rather than returned, so the builder must
  /// exist before the call. Every Get method here that takes a StringBuilder works the same way.
  /// </summary>
  public void GetPlotTitle(System.Text.StringBuilder title) {
    HCSMVOPINVOKE.HBaseGraph_GetPlotTitle(swigCPtr, title);
  }

  /// <summary>
  /// The ushort[] variants carry text as arrays of 16-bit units. For the getters, the caller
  /// allocates the array that the native call fills.
  /// </summary>
  public void GetPlotUnicodeTitle(ushort[] title) {
    HCSMVOPINVOKE.HBaseGraph_GetPlotUnicodeTitle(swigCPtr, title);
  }

  /// <summary>
  /// Because this is virtual, a derived graph can override it and still reach the native setter
  /// through base.SetPlotTitle.
  /// </summary>
  public virtual void SetPlotTitle(string title) {
    HCSMVOPINVOKE.HBaseGraph_SetPlotTitle(swigCPtr, title);
  }

  public virtual void SetPlotUnicodeTitle(ushort[] title) {
    HCSMVOPINVOKE.HBaseGraph_SetPlotUnicodeTitle(swigCPtr, title);
  }

  public virtual void GetPlotTitleColor(System.Text.StringBuilder color) {
    HCSMVOPINVOKE.HBaseGraph_GetPlotTitleColor(swigCPtr, color);
  }

  public virtual void SetPlotTitleColor(string color) {
    HCSMVOPINVOKE.HBaseGraph_SetPlotTitleColor(swigCPtr, color);
  }

  public void GetPlotTitleTextFont(System.Text.StringBuilder font) {
    HCSMVOPINVOKE.HBaseGraph_GetPlotTitleTextFont(swigCPtr, font);
  }

  public void SetPlotTitleTextFont(string font) {
    HCSMVOPINVOKE.HBaseGraph_SetPlotTitleTextFont(swigCPtr, font);
  }

  /// <summary>
  /// The returned HPoint is created with ownership true, so disposing or finalizing it frees its
  /// native object.
  /// </summary>
  public HPoint GetPlotTitleLocation() {
    HPoint ret = new HPoint(HCSMVOPINVOKE.HBaseGraph_GetPlotTitleLocation(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// HPoint.getCPtr turns a null loc into a zero handle. After the native call returns, any
  /// exception it left pending is thrown here, so a failed set surfaces as a .NET exception.
  /// </summary>
  public void SetPlotTitleLocation(HPoint loc) {
    HCSMVOPINVOKE.HBaseGraph_SetPlotTitleLocation(swigCPtr, HPoint.getCPtr(loc));
  if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public HPoint GetPlotOrigin() {
    HPoint ret = new HPoint(HCSMVOPINVOKE.HBaseGraph_GetPlotOrigin(swigCPtr), true);
    return ret;
  }

  public void SetPlotOrigin(HPoint origin) {
    HCSMVOPINVOKE.HBaseGraph_SetPlotOrigin(swigCPtr, HPoint.getCPtr(origin));
  if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Frame values are read from and written to the native graph on each call; this wrapper keeps no
  /// copy.
  /// </summary>
  public bool GetFrameVisibility() {
    bool ret = HCSMVOPINVOKE.HBaseGraph_GetFrameVisibility(swigCPtr);
    return ret;
  }

  public void SetFrameVisibility(bool visible) {
    HCSMVOPINVOKE.HBaseGraph_SetFrameVisibility(swigCPtr, visible);
  }

  public void GetFramePattern(System.Text.StringBuilder pattern) {
    HCSMVOPINVOKE.HBaseGraph_GetFramePattern(swigCPtr, pattern);
  }

  public void SetFramePattern(string pattern) {
    HCSMVOPINVOKE.HBaseGraph_SetFramePattern(swigCPtr, pattern);
  }

  public void GetFrameColor(System.Text.StringBuilder color) {
    HCSMVOPINVOKE.HBaseGraph_GetFrameColor(swigCPtr, color);
  }

  public void SetFrameColor(string color) {
    HCSMVOPINVOKE.HBaseGraph_SetFrameColor(swigCPtr, color);
  }

  public float GetFrameWeight() {
    float ret = HCSMVOPINVOKE.HBaseGraph_GetFrameWeight(swigCPtr);
    return ret;
  }

  public void SetFrameWeight(float weight) {
    HCSMVOPINVOKE.HBaseGraph_SetFrameWeight(swigCPtr, weight);
  }

  /// <summary>
  /// Returns the id of the new label, which RemoveLabel and every label Get and Set method take as
  /// label_id. format is passed as its integer enum value.
  /// </summary>
  public int AddLabel(string str, HPoint loc, HGraphPointFormat format, float xvector, float yvector, float zvector) {
    int ret = HCSMVOPINVOKE.HBaseGraph_AddLabel__SWIG_0(swigCPtr, str, HPoint.getCPtr(loc), (int)format, xvector, yvector, zvector);
  if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each shorter overload drops trailing arguments and calls its own native entry, _SWIG_1 to
  /// _SWIG_4. For example, AddLabel(str, loc) uses _SWIG_4 and sends neither format nor any vector.
  /// </summary>
  public int AddLabel(string str, HPoint loc, HGraphPointFormat format, float xvector, float yvector) {
    int ret = HCSMVOPINVOKE.HBaseGraph_AddLabel__SWIG_1(swigCPtr, str, HPoint.getCPtr(loc), (int)format, xvector, yvector);
  if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int AddLabel(string str, HPoint loc, HGraphPointFormat format, float xvector) {
    int ret = HCSMVOPINVOKE.HBaseGraph_AddLabel__SWIG_2(swigCPtr, str, HPoint.getCPtr(loc), (int)format, xvector);
  if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int AddLabel(string str, HPoint loc, HGraphPointFormat format) {
    int ret = HCSMVOPINVOKE.HBaseGraph_AddLabel__SWIG_3(swigCPtr, str, HPoint.getCPtr(loc), (int)format);
  if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int AddLabel(string str, HPoint loc) {
    int ret = HCSMVOPINVOKE.HBaseGraph_AddLabel__SWIG_4(swigCPtr, str, HPoint.getCPtr(loc));
  if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same overload scheme as AddLabel, with the text given as a ushort[]. The returned id
  /// works with the same label methods.
  /// </summary>
  public int AddUnicodeLabel(ushort[] str, HPoint loc, HGraphPointFormat format, float xvector, float yvector, float zvector) {
    int ret = HCSMVOPINVOKE.HBaseGraph_AddUnicodeLabel__SWIG_0(swigCPtr, str, HPoint.getCPtr(loc), (int)format, xvector, yvector, zvector);
  if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int AddUnicodeLabel(ushort[] str, HPoint loc, HGraphPointFormat format, float xvector, float yvector) {
    int ret = HCSMVOPINVOKE.HBaseGraph_AddUnicodeLabel__SWIG_1(swigCPtr, str, HPoint.getCPtr(loc), (int)format, xvector, yvector);
  if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int AddUnicodeLabel(ushort[] str, HPoint loc, HGraphPointFormat format, float xvector) {
    int ret = HCSMVOPINVOKE.HBaseGraph_AddUnicodeLabel__SWIG_2(swigCPtr, str, HPoint.getCPtr(loc), (int)format, xvector);
  if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int AddUnicodeLabel(ushort[] str, HPoint loc, HGraphPointFormat format) {
    int ret = HCSMVOPINVOKE.HBaseGraph_AddUnicodeLabel__SWIG_3(swigCPtr, str, HPoint.getCPtr(loc), (int)format);
  if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int AddUnicodeLabel(ushort[] str, HPoint loc) {
    int ret = HCSMVOPINVOKE.HBaseGraph_AddUnicodeLabel__SWIG_4(swigCPtr, str, HPoint.getCPtr(loc));
  if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// label_id is a value that AddLabel or AddUnicodeLabel returned.
  /// </summary>
  public void RemoveLabel(int label_id) {
    HCSMVOPINVOKE.HBaseGraph_RemoveLabel(swigCPtr, label_id);
  }

  public void GetLabelContents(int label_id, System.Text.StringBuilder str) {
    HCSMVOPINVOKE.HBaseGraph_GetLabelContents(swigCPtr, label_id, str);
  }

  public void GetLabelUnicodeContents(int label_id, ushort[] str) {
    HCSMVOPINVOKE.HBaseGraph_GetLabelUnicodeContents(swigCPtr, label_id, str);
  }

  public void SetLabelContents(int label_id, string str) {
    HCSMVOPINVOKE.HBaseGraph_SetLabelContents(swigCPtr, label_id, str);
  }

  public void SetLabelUnicodeContents(int label_id, ushort[] str) {
    HCSMVOPINVOKE.HBaseGraph_SetLabelUnicodeContents(swigCPtr, label_id, str);
  }

  public void SetLabelTextFont(int label_id, string font) {
    HCSMVOPINVOKE.HBaseGraph_SetLabelTextFont(swigCPtr, label_id, font);
  }

  public void GetLabelTextFont(int label_id, System.Text.StringBuilder font) {
    HCSMVOPINVOKE.HBaseGraph_GetLabelTextFont(swigCPtr, label_id, font);
  }

  public void SetLabelTextColor(int label_id, string color) {
    HCSMVOPINVOKE.HBaseGraph_SetLabelTextColor(swigCPtr, label_id, color);
  }

  public void GetLabelTextColor(int label_id, System.Text.StringBuilder color) {
    HCSMVOPINVOKE.HBaseGraph_GetLabelTextColor(swigCPtr, label_id, color);
  }

  public void SetLabelTextAlignment(int label_id, string alignment) {
    HCSMVOPINVOKE.HBaseGraph_SetLabelTextAlignment(swigCPtr, label_id, alignment);
  }

  public void GetLabelTextAlignment(int label_id, System.Text.StringBuilder alignment) {
    HCSMVOPINVOKE.HBaseGraph_GetLabelTextAlignment(swigCPtr, label_id, alignment);
  }

  /// <summary>
  /// Because these overloads pass an HPoint, both rethrow a pending native exception. The other
  /// label setters do not check.
  /// </summary>
  public void SetLabelLocation(int label_id, HPoint loc, HGraphPointFormat format) {
    HCSMVOPINVOKE.HBaseGraph_SetLabelLocation__SWIG_0(swigCPtr, label_id, HPoint.getCPtr(loc), (int)format);
  if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLabelLocation(int label_id, HPoint loc) {
    HCSMVOPINVOKE.HBaseGraph_SetLabelLocation__SWIG_1(swigCPtr, label_id, HPoint.getCPtr(loc));
  if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns an owning HPoint, in the same way as GetPlotTitleLocation.
  /// </summary>
  public HPoint GetLabelLocation(int label_id) {
    HPoint ret = new HPoint(HCSMVOPINVOKE.HBaseGraph_GetLabelLocation(swigCPtr, label_id), true);
    return ret;
  }

  public void SetLabelTextPath(int label_id, float xvector, float yvector, float zvector) {
    HCSMVOPINVOKE.HBaseGraph_SetLabelTextPath(swigCPtr, label_id, xvector, yvector, zvector);
  }

  /// <summary>
  /// Results come back through the three caller-supplied arrays, one per component, in the same
  /// order that SetLabelTextPath takes them.
  /// </summary>
  public void GetLabelTextPath(int label_id, float[] xvector, float[] yvector, float[] zvector) {
    HCSMVOPINVOKE.HBaseGraph_GetLabelTextPath(swigCPtr, label_id, xvector, yvector, zvector);
  }

  /// <summary>
  /// Places the legend at loc. The one-argument overload sends no format to the native side.
  /// </summary>
  public void AddLegend(HPoint loc, HGraphPointFormat format) {
    HCSMVOPINVOKE.HBaseGraph_AddLegend__SWIG_0(swigCPtr, HPoint.getCPtr(loc), (int)format);
  if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddLegend(HPoint loc) {
    HCSMVOPINVOKE.HBaseGraph_AddLegend__SWIG_1(swigCPtr, HPoint.getCPtr(loc));
  if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveLegend() {
    HCSMVOPINVOKE.HBaseGraph_RemoveLegend(swigCPtr);
  }

  public void SetLegendTitle(string title) {
    HCSMVOPINVOKE.HBaseGraph_SetLegendTitle(swigCPtr, title);
  }

  public void GetLegendTitle(System.Text.StringBuilder title) {
    HCSMVOPINVOKE.HBaseGraph_GetLegendTitle(swigCPtr, title);
  }

  public void RemoveLegendTitle() {
    HCSMVOPINVOKE.HBaseGraph_RemoveLegendTitle(swigCPtr);
  }

  public void SetLegendUnicodeTitle(ushort[] title) {
    HCSMVOPINVOKE.HBaseGraph_SetLegendUnicodeTitle(swigCPtr, title);
  }

  public void GetLegendUnicodeTitle(ushort[] title) {
    HCSMVOPINVOKE.HBaseGraph_GetLegendUnicodeTitle(swigCPtr, title);
  }

  public void SetLegendTitleTextFont(string font) {
    HCSMVOPINVOKE.HBaseGraph_SetLegendTitleTextFont(swigCPtr, font);
  }

  public void GetLegendTitleTextFont(System.Text.StringBuilder font) {
    HCSMVOPINVOKE.HBaseGraph_GetLegendTitleTextFont(swigCPtr, font);
  }

  public void SetLegendTextFont(string font) {
    HCSMVOPINVOKE.HBaseGraph_SetLegendTextFont(swigCPtr, font);
  }

  public void GetLegendTextFont(System.Text.StringBuilder font) {
    HCSMVOPINVOKE.HBaseGraph_GetLegendTextFont(swigCPtr, font);
  }

  /// <summary>
  /// Returns an entry id for use with RemoveLegendEntry and GetLegendEntry. color is passed as a
  /// string and ltype as its integer value.
  /// </summary>
  public int AddLegendEntry(string str, string color, HGraphLegendEntryType ltype) {
    int ret = HCSMVOPINVOKE.HBaseGraph_AddLegendEntry__SWIG_0(swigCPtr, str, color, (int)ltype);
    return ret;
  }

  public int AddLegendEntry(string str, string color) {
    int ret = HCSMVOPINVOKE.HBaseGraph_AddLegendEntry__SWIG_1(swigCPtr, str, color);
    return ret;
  }

  public int AddLegendUnicodeEntry(ushort[] str, string color, HGraphLegendEntryType ltype) {
    int ret = HCSMVOPINVOKE.HBaseGraph_AddLegendUnicodeEntry__SWIG_0(swigCPtr, str, color, (int)ltype);
    return ret;
  }

  public int AddLegendUnicodeEntry(ushort[] str, string color) {
    int ret = HCSMVOPINVOKE.HBaseGraph_AddLegendUnicodeEntry__SWIG_1(swigCPtr, str, color);
    return ret;
  }

  public void RemoveLegendEntry(int entry_id) {
    HCSMVOPINVOKE.HBaseGraph_RemoveLegendEntry(swigCPtr, entry_id);
  }

  /// <summary>
  /// The native call fills str and color. entry_type is an opaque pointer wrapper whose handle
  /// receives the entry's type, and the shorter overload omits it.
  /// </summary>
  public void GetLegendEntry(int entry_id, System.Text.StringBuilder str, System.Text.StringBuilder color, SWIGTYPE_p_HGraphLegendEntryType entry_type) {
    HCSMVOPINVOKE.HBaseGraph_GetLegendEntry__SWIG_0(swigCPtr, entry_id, str, color, SWIGTYPE_p_HGraphLegendEntryType.getCPtr(entry_type));
  }

  public void GetLegendEntry(int entry_id, System.Text.StringBuilder str, System.Text.StringBuilder color) {
    HCSMVOPINVOKE.HBaseGraph_GetLegendEntry__SWIG_1(swigCPtr, entry_id, str, color);
  }

  public void GetLegendUnicodeEntry(int entry_id, ushort[] str, System.Text.StringBuilder color, SWIGTYPE_p_HGraphLegendEntryType entry_type) {
    HCSMVOPINVOKE.HBaseGraph_GetLegendUnicodeEntry__SWIG_0(swigCPtr, entry_id, str, color, SWIGTYPE_p_HGraphLegendEntryType.getCPtr(entry_type));
  }

  public void GetLegendUnicodeEntry(int entry_id, ushort[] str, System.Text.StringBuilder color) {
    HCSMVOPINVOKE.HBaseGraph_GetLegendUnicodeEntry__SWIG_1(swigCPtr, entry_id, str, color);
  }

  public void SetLegendLocation(HPoint loc, HGraphPointFormat format) {
    HCSMVOPINVOKE.HBaseGraph_SetLegendLocation__SWIG_0(swigCPtr, HPoint.getCPtr(loc), (int)format);
  if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLegendLocation(HPoint loc) {
    HCSMVOPINVOKE.HBaseGraph_SetLegendLocation__SWIG_1(swigCPtr, HPoint.getCPtr(loc));
  if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public HPoint GetLegendLocation() {
    HPoint ret = new HPoint(HCSMVOPINVOKE.HBaseGraph_GetLegendLocation(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// in_count says how many points in_points holds. The values mapped from in_system to out_system
  /// are written into out_points, which the caller must allocate beforehand.
  /// </summary>
  public void ConvertPoints(uint in_count, float[] in_points, HGraphPointFormat in_system, float[] out_points, HGraphPointFormat out_system) {
    HCSMVOPINVOKE.HBaseGraph_ConvertPoints(swigCPtr, in_count, in_points, (int)in_system, out_points, (int)out_system);
  }

  /// <summary>
  /// The argument-free overload calls a separate native entry that takes no value;
  /// SetAutomaticUpdates follows the same pattern.
  /// </summary>
  public void PreserveData(bool preserve) {
    HCSMVOPINVOKE.HBaseGraph_PreserveData__SWIG_0(swigCPtr, preserve);
  }

  public void PreserveData() {
    HCSMVOPINVOKE.HBaseGraph_PreserveData__SWIG_1(swigCPtr);
  }

  public void SetAutomaticUpdates(bool automatic) {
    HCSMVOPINVOKE.HBaseGraph_SetAutomaticUpdates__SWIG_0(swigCPtr, automatic);
  }

  public void SetAutomaticUpdates() {
    HCSMVOPINVOKE.HBaseGraph_SetAutomaticUpdates__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Reports the flag that SetAutomaticUpdates sets.
  /// </summary>
  public bool GetAutomaticUpdates() {
    bool ret = HCSMVOPINVOKE.HBaseGraph_GetAutomaticUpdates(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Because this is virtual, a derived graph can override it and still reach the native update
  /// through base.Update().
  /// </summary>
  public virtual void Update() {
    HCSMVOPINVOKE.HBaseGraph_Update(swigCPtr);
  }

}
