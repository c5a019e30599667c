/*
 * Wraps a native annotation object in a managed class. Each instance method passes its own handle
 * and converted arguments to a matching entry point on HCSMVOPINVOKE, then returns whatever that
 * call gives back. The only state is the handle and an ownership flag, and the flag decides
 * whether Dispose, called directly or from the finalizer, deletes the native object. Overloads
 * that drop trailing arguments call separate native entry points, so the omitted values are filled
 * in on the native side rather than here. Static members work on long keys or views and need no
 * instance, and several calls rethrow a pending native exception once they return.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

public class HUtilityAnnotation : IDisposable {
  /// <summary>
  /// Pointer to the native object, paired with this wrapper so the GC keeps the wrapper alive
  /// during a native call. Dispose sets it to zero, which is how a repeated Dispose is recognized.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object. It is protected so a derived wrapper's Dispose
  /// can clear it and keep the base from deleting the same object again.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer rather than creating one. Pass cMemoryOwn false when
  /// something else frees that object, or it would be deleted twice.
  /// </summary>
  public HUtilityAnnotation(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers hand this object to native calls. A null wrapper becomes a zero handle, so
  /// the native side receives a null pointer instead of the managed code throwing.
  /// </summary>
  public static HandleRef getCPtr(HUtilityAnnotation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Changes who frees the native object after construction, for example to false once native code
  /// has taken it over. Only the flag changes; the handle stays as it is.
  /// </summary>
  public void owns_memory(bool ownMemory) {
  	swigCMemOwn = ownMemory;
  }
  
  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~HUtilityAnnotation() {
    Dispose();
  }

  /// <summary>
  /// Clears the ownership flag before deleting, so a repeated or re-entrant call cannot delete
  /// twice, and then zeroes the handle. A wrapper that never owned the memory just drops its
  /// pointer. Any instance call after this passes the zero handle to native code. The lock makes
  /// concurrent Dispose calls take turns.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HUtilityAnnotation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates a new native annotation and takes ownership of it, so disposing this wrapper frees it.
  /// </summary>
  public HUtilityAnnotation() : this(HCSMVOPINVOKE.new_HUtilityAnnotation(), true) {
  }

  /// <summary>
  /// The two AddChar overloads send either a char or a ushort code unit, each to its own native
  /// entry point.
  /// </summary>
  public virtual void AddChar(char the_char) {
    HCSMVOPINVOKE.HUtilityAnnotation_AddChar__SWIG_0(swigCPtr, the_char);
  }

  public virtual void AddChar(ushort the_char) {
    HCSMVOPINVOKE.HUtilityAnnotation_AddChar__SWIG_1(swigCPtr, the_char);
  }

  public virtual long GetBackgroundSegmentKey() {
    return HCSMVOPINVOKE.HUtilityAnnotation_GetBackgroundSegmentKey(swigCPtr);
  }

  public virtual long GetKey() {
    return HCSMVOPINVOKE.HUtilityAnnotation_GetKey__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// Static counterpart of GetKey(): it uses only the key passed in and no instance handle.
  /// </summary>
  public static long GetKey(long arg0) {
    return HCSMVOPINVOKE.HUtilityAnnotation_GetKey__SWIG_1(arg0);
  }

  /// <summary>
  /// The native side fills the caller's StringBuilder, whose capacity sets the size of the
  /// marshaled buffer, and the int array. Both must be allocated before the call.
  /// </summary>
  public virtual void GetText(StringBuilder text, int[] length) {
    HCSMVOPINVOKE.HUtilityAnnotation_GetText(swigCPtr, text, length);
  }

  public virtual int GetTextLength() {
    return HCSMVOPINVOKE.HUtilityAnnotation_GetTextLength(swigCPtr);
  }

  /// <summary>
  /// Same output pattern as GetText, but the text arrives as ushort code units; the caller
  /// allocates both arrays.
  /// </summary>
  public virtual void GetTextWithEncoding(ushort[] text, int[] length) {
    HCSMVOPINVOKE.HUtilityAnnotation_GetTextWithEncoding(swigCPtr, text, length);
  }

  public virtual string GetHType() {
    string ret = HCSMVOPINVOKE.HUtilityAnnotation_GetHType(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Longest Insert form. Each shorter overload below drops trailing parameters from the end in
  /// this order: key_path_length, key_path, useArrow, bg_type, layer_key. Each calls its own native
  /// entry point, so the dropped values are chosen on the native side. target, position and pView
  /// go through getCPtr, so a null one arrives as a null pointer.
  /// </summary>
  public virtual long Insert(HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type, bool useArrow, long[] key_path, int key_path_length) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotation_Insert__SWIG_0(swigCPtr, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type, useArrow, key_path, key_path_length);
    return ret;
  }

  /// <summary>
  /// Passes key_path without an explicit count.
  /// </summary>
  public virtual long Insert(HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type, bool useArrow, long[] key_path) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotation_Insert__SWIG_1(swigCPtr, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type, useArrow, key_path);
    return ret;
  }

  public virtual long Insert(HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type, bool useArrow) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotation_Insert__SWIG_2(swigCPtr, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type, useArrow);
    return ret;
  }

  public virtual long Insert(HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotation_Insert__SWIG_3(swigCPtr, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type);
    return ret;
  }

  public virtual long Insert(HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotation_Insert__SWIG_4(swigCPtr, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key);
    return ret;
  }

  public virtual long Insert(HPoint target, HPoint position, long AnnotateThis, HBaseView pView) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotation_Insert__SWIG_5(swigCPtr, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView));
    return ret;
  }

  /// <summary>
  /// Same ladder of overloads as above, with the text given as a managed string that is marshaled
  /// on every call.
  /// </summary>
  public virtual long Insert(string text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type, bool useArrow, long[] key_path, int key_path_length) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotation_Insert__SWIG_6(swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type, useArrow, key_path, key_path_length);
    return ret;
  }

  public virtual long Insert(string text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type, bool useArrow, long[] key_path) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotation_Insert__SWIG_7(swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type, useArrow, key_path);
    return ret;
  }

  public virtual long Insert(string text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type, bool useArrow) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotation_Insert__SWIG_8(swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type, useArrow);
    return ret;
  }

  public virtual long Insert(string text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotation_Insert__SWIG_9(swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type);
    return ret;
  }

  public virtual long Insert(string text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotation_Insert__SWIG_10(swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key);
    return ret;
  }

  public virtual long Insert(string text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotation_Insert__SWIG_11(swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView));
    return ret;
  }

  /// <summary>
  /// Same ladder again, with the text given as an array of ushort code units instead of a string.
  /// </summary>
  public virtual long InsertWithEncoding(ushort[] text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type, bool useArrow, long[] key_path, int key_path_length) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotation_InsertWithEncoding__SWIG_0(swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type, useArrow, key_path, key_path_length);
    return ret;
  }

  public virtual long InsertWithEncoding(ushort[] text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type, bool useArrow, long[] key_path) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotation_InsertWithEncoding__SWIG_1(swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type, useArrow, key_path);
    return ret;
  }

  public virtual long InsertWithEncoding(ushort[] text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type, bool useArrow) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotation_InsertWithEncoding__SWIG_2(swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type, useArrow);
    return ret;
  }

  public virtual long InsertWithEncoding(ushort[] text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotation_InsertWithEncoding__SWIG_3(swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type);
    return ret;
  }

  public virtual long InsertWithEncoding(ushort[] text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotation_InsertWithEncoding__SWIG_4(swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key);
    return ret;
  }

  public virtual long InsertWithEncoding(ushort[] text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotation_InsertWithEncoding__SWIG_5(swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView));
    return ret;
  }

  /// <summary>
  /// Static checks on a raw key. No instance handle is involved, so they can be called without any
  /// wrapper.
  /// </summary>
  public static bool IsAnnotation(long key) {
    bool ret = HCSMVOPINVOKE.HUtilityAnnotation_IsAnnotation(key);
    return ret;
  }

  public static bool IsNote(long noteskey) {
    bool ret = HCSMVOPINVOKE.HUtilityAnnotation_IsNote(noteskey);
    return ret;
  }

  /// <summary>
  /// Passes seg_key as well; the two-argument overload below calls a different native entry point
  /// and omits it.
  /// </summary>
  public static void ChangeAllFonts(HBaseView view, string font, long seg_key) {
    HCSMVOPINVOKE.HUtilityAnnotation_ChangeAllFonts__SWIG_0(HBaseView.getCPtr(view), font, seg_key);
  }

  public static void ChangeAllFonts(HBaseView view, string font) {
    HCSMVOPINVOKE.HUtilityAnnotation_ChangeAllFonts__SWIG_1(HBaseView.getCPtr(view), font);
  }

  /// <summary>
  /// After each MoveText call, the pending-exception check turns an error recorded during the
  /// native call into a managed throw. Callers therefore see it here and not on some later,
  /// unrelated call.
  /// </summary>
  public virtual void MoveText(HPoint pos, HCamera camera) {
    HCSMVOPINVOKE.HUtilityAnnotation_MoveText__SWIG_0(swigCPtr, HPoint.getCPtr(pos), HCamera.getCPtr(camera));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void MoveText(HPoint pos) {
    HCSMVOPINVOKE.HUtilityAnnotation_MoveText__SWIG_1(swigCPtr, HPoint.getCPtr(pos));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// These two overloads take tar as well as pos; like the others, they rethrow a pending native
  /// exception.
  /// </summary>
  public virtual void MoveText(HPoint tar, HPoint pos, HCamera camera) {
    HCSMVOPINVOKE.HUtilityAnnotation_MoveText__SWIG_2(swigCPtr, HPoint.getCPtr(tar), HPoint.getCPtr(pos), HCamera.getCPtr(camera));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void MoveText(HPoint tar, HPoint pos) {
    HCSMVOPINVOKE.HUtilityAnnotation_MoveText__SWIG_3(swigCPtr, HPoint.getCPtr(tar), HPoint.getCPtr(pos));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetBackgroundType(int type) {
    HCSMVOPINVOKE.HUtilityAnnotation_SetBackgroundType(swigCPtr, type);
  }

  public virtual void SetColor(string color) {
    HCSMVOPINVOKE.HUtilityAnnotation_SetColor(swigCPtr, color);
  }

  public virtual void SetEdgeWeight(float weight) {
    HCSMVOPINVOKE.HUtilityAnnotation_SetEdgeWeight(swigCPtr, weight);
  }

  public virtual void SetExtents(int xpixels, int ypixels, long view_key) {
    HCSMVOPINVOKE.HUtilityAnnotation_SetExtents(swigCPtr, xpixels, ypixels, view_key);
  }

  public virtual void SetFacePattern(string pattern) {
    HCSMVOPINVOKE.HUtilityAnnotation_SetFacePattern(swigCPtr, pattern);
  }

  public virtual void SetLinePattern(string pattern) {
    HCSMVOPINVOKE.HUtilityAnnotation_SetLinePattern(swigCPtr, pattern);
  }

  public virtual void SetLineWeight(float weight) {
    HCSMVOPINVOKE.HUtilityAnnotation_SetLineWeight(swigCPtr, weight);
  }

  /// <summary>
  /// One SetNote overload identifies the view by key, while the other passes the HBaseView wrapper
  /// through getCPtr.
  /// </summary>
  public virtual void SetNote(long noteskey, long view_key) {
    HCSMVOPINVOKE.HUtilityAnnotation_SetNote__SWIG_0(swigCPtr, noteskey, view_key);
  }

  public virtual void SetNote(long noteskey, HBaseView pView) {
    HCSMVOPINVOKE.HUtilityAnnotation_SetNote__SWIG_1(swigCPtr, noteskey, HBaseView.getCPtr(pView));
  }

  public virtual void SetOnTop(bool t) {
    HCSMVOPINVOKE.HUtilityAnnotation_SetOnTop(swigCPtr, t);
  }

  public virtual bool GetOnTop() {
    bool ret = HCSMVOPINVOKE.HUtilityAnnotation_GetOnTop(swigCPtr);
    return ret;
  }

  public virtual void SetText(string text) {
    HCSMVOPINVOKE.HUtilityAnnotation_SetText(swigCPtr, text);
  }

  public virtual void SetTextFont(string font) {
    HCSMVOPINVOKE.HUtilityAnnotation_SetTextFont(swigCPtr, font);
  }

  public virtual void SetTextWithEncoding(ushort[] text) {
    HCSMVOPINVOKE.HUtilityAnnotation_SetTextWithEncoding(swigCPtr, text);
  }

  /// <summary>
  /// The HPoint overload checks for a pending native exception, but the float-array overload below
  /// does not, so errors from that one are not rethrown at this point.
  /// </summary>
  public virtual void ShowPosition(HPoint p) {
    HCSMVOPINVOKE.HUtilityAnnotation_ShowPosition__SWIG_0(swigCPtr, HPoint.getCPtr(p));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each coordinate is passed in its own float array rather than as an HPoint.
  /// </summary>
  public virtual void ShowPosition(float[] x, float[] y, float[] z) {
    HCSMVOPINVOKE.HUtilityAnnotation_ShowPosition__SWIG_1(swigCPtr, x, y, z);
  }

  /// <summary>
  /// Same split as ShowPosition: only the HPoint overload rethrows a pending native exception.
  /// </summary>
  public virtual void ShowTarget(HPoint p) {
    HCSMVOPINVOKE.HUtilityAnnotation_ShowTarget__SWIG_0(swigCPtr, HPoint.getCPtr(p));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void ShowTarget(float[] x, float[] y, float[] z) {
    HCSMVOPINVOKE.HUtilityAnnotation_ShowTarget__SWIG_1(swigCPtr, x, y, z);
  }

  public virtual void UnSetExtents() {
    HCSMVOPINVOKE.HUtilityAnnotation_UnSetExtents(swigCPtr);
  }

  /// <summary>
  /// include_count tells the native side how many entries of include_keys to use. The overload
  /// below passes a single key as a long instead.
  /// </summary>
  public virtual void Resize(int include_count, long[] include_keys, long view_key) {
    HCSMVOPINVOKE.HUtilityAnnotation_Resize__SWIG_0(swigCPtr, include_count, include_keys, view_key);
  }

  public virtual void Resize(long include_keys, long view_key) {
    HCSMVOPINVOKE.HUtilityAnnotation_Resize__SWIG_1(swigCPtr, include_keys, view_key);
  }

  /// <summary>
  /// The returned native point is wrapped with ownership set, so disposing the HPoint frees it;
  /// GetUp below does the same.
  /// </summary>
  public virtual HPoint GetFacing() {
    HPoint ret = new HPoint(HCSMVOPINVOKE.HUtilityAnnotation_GetFacing(swigCPtr), true);
    return ret;
  }

  public virtual HPoint GetUp() {
    HPoint ret = new HPoint(HCSMVOPINVOKE.HUtilityAnnotation_GetUp(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Static entry point that forwards a signal code and two raw pointers unchanged to the native
  /// callback.
  /// </summary>
  public static void WindowResizeCallback(int signal, IntPtr signal_data, IntPtr user_data) {
    HCSMVOPINVOKE.HUtilityAnnotation_WindowResizeCallback(signal, signal_data, user_data);
  }

	/// <summary>
	/// Static, working from seg_key and the include arrays with no instance handle.
	/// </summary>
	public static void recursive_resize(long seg_key, int include_count, long[] include_keys, long view_key) {
		HCSMVOPINVOKE.HUtilityAnnotation_recursive_resize(seg_key, include_count, include_keys, view_key);
	}
  /// <summary>
  /// These static draw callbacks unwrap the rendition and point wrappers with getCPtr and forward
  /// them, so a null wrapper arrives as a null pointer.
  /// </summary>
  public static void drawLineCallback(SWIGTYPE_p_HIC_Rendition rendition, int count, SWIGTYPE_p_HIC_DC_Point p) {
    HCSMVOPINVOKE.HUtilityAnnotation_drawLineCallback(SWIGTYPE_p_HIC_Rendition.getCPtr(rendition), count, SWIGTYPE_p_HIC_DC_Point.getCPtr(p));
  }

  public static void drawLineCallbackClip(SWIGTYPE_p_HIC_Rendition rendition, int count, SWIGTYPE_p_HIC_DC_Point p) {
    HCSMVOPINVOKE.HUtilityAnnotation_drawLineCallbackClip(SWIGTYPE_p_HIC_Rendition.getCPtr(rendition), count, SWIGTYPE_p_HIC_DC_Point.getCPtr(p));
  }

  public static void drawMarkerCallback(SWIGTYPE_p_HIC_Rendition rendition, SWIGTYPE_p_HIC_DC_Point p) {
    HCSMVOPINVOKE.HUtilityAnnotation_drawMarkerCallback(SWIGTYPE_p_HIC_Rendition.getCPtr(rendition), SWIGTYPE_p_HIC_DC_Point.getCPtr(p));
  }
}
