/*
 * Wraps a native trim object so managed code can fill it with a polyline, a curve or a collection,
 * link it to other trims, and read or write it through a stream toolkit. Every member passes the
 * stored native pointer to a matching entry in the P/Invoke class and converts the result.
 * Integers become TK_Status, and pointers to other trims become wrappers that do not own them.
 * Read, Write and the ASCII and collection forms rethrow any exception the native call left
 * pending before they return a status. The native object is deleted only if this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

public class HT_NURBS_Trim : BBaseOpcodeHandler {
  /// <summary>
  /// Unconverted native pointer used by every trim-specific call; the base class keeps its own,
  /// upcast copy.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base constructor gets the pointer converted to the base-class view and cMemoryOwn; the
  /// ownership flag it holds decides whether Dispose deletes the native object.
  /// </summary>
  public HT_NURBS_Trim(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.HT_NURBS_TrimUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HT_NURBS_Trim obj) {
    // A null wrapper becomes a zero handle, so native calls receive a null pointer instead of the
    // code dereferencing null here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HT_NURBS_Trim() {
    Dispose();
  }

  public override void Dispose() {
    // The lock serialises concurrent Dispose calls. Ownership is cleared before the delete and the
    // handle is then zeroed, so any later call deletes nothing.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_HT_NURBS_Trim(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Suppressing finalization keeps the finalizer from running this again; base.Dispose still
      // runs inside the lock.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// count and the array go to the native side unchanged; nothing here compares count with
  /// points.Length.
  /// </summary>
  public void SetPoly(int count, float[] points) {
    HCSSTREAMPINVOKE.HT_NURBS_Trim_SetPoly__SWIG_0(swigCPtr, count, points);
  }

  public void SetPoly(int count) {
    HCSSTREAMPINVOKE.HT_NURBS_Trim_SetPoly__SWIG_1(swigCPtr, count);
  }

  public void SetCurve(int degree, int control_count, float[] points, float[] weights, float[] knots, float start_u, float end_u) {
    HCSSTREAMPINVOKE.HT_NURBS_Trim_SetCurve__SWIG_0(swigCPtr, degree, control_count, points, weights, knots, start_u, end_u);
  }

  public void SetCurve(int degree, int control_count, float[] points, float[] weights, float[] knots, float start_u) {
    HCSSTREAMPINVOKE.HT_NURBS_Trim_SetCurve__SWIG_1(swigCPtr, degree, control_count, points, weights, knots, start_u);
  }

  /// <summary>
  /// Each shorter SetCurve overload calls its own native entry point without the trailing arguments
  /// it omits.
  /// </summary>
  public void SetCurve(int degree, int control_count, float[] points, float[] weights, float[] knots) {
    HCSSTREAMPINVOKE.HT_NURBS_Trim_SetCurve__SWIG_2(swigCPtr, degree, control_count, points, weights, knots);
  }

  public void SetCurve(int degree, int control_count, float[] points, float[] weights) {
    HCSSTREAMPINVOKE.HT_NURBS_Trim_SetCurve__SWIG_3(swigCPtr, degree, control_count, points, weights);
  }

  public void SetCurve(int degree, int control_count, float[] points) {
    HCSSTREAMPINVOKE.HT_NURBS_Trim_SetCurve__SWIG_4(swigCPtr, degree, control_count, points);
  }

  public void SetCurve(int degree, int control_count) {
    HCSSTREAMPINVOKE.HT_NURBS_Trim_SetCurve__SWIG_5(swigCPtr, degree, control_count);
  }

  public void SetCollection() {
    HCSSTREAMPINVOKE.HT_NURBS_Trim_SetCollection(swigCPtr);
  }

  public HT_NURBS_Trim PrependCollection() {
    // A zero pointer becomes null. Any other value gets a wrapper created with ownership false, so
    // disposing it never deletes the trim it points to.
    IntPtr cPtr = HCSSTREAMPINVOKE.HT_NURBS_Trim_PrependCollection(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new HT_NURBS_Trim(cPtr, false);
  }

  public void SetOptions(int o) {
    HCSSTREAMPINVOKE.HT_NURBS_Trim_SetOptions(swigCPtr, o);
  }

  public void SetList(HT_NURBS_Trim node) {
    HCSSTREAMPINVOKE.HT_NURBS_Trim_SetList(swigCPtr, HT_NURBS_Trim.getCPtr(node));
  }

  public void SetNext(HT_NURBS_Trim next) {
    HCSSTREAMPINVOKE.HT_NURBS_Trim_SetNext(swigCPtr, HT_NURBS_Trim.getCPtr(next));
  }

  public void SetStart(float start) {
    HCSSTREAMPINVOKE.HT_NURBS_Trim_SetStart(swigCPtr, start);
  }

  public void SetEnd(float end) {
    HCSSTREAMPINVOKE.HT_NURBS_Trim_SetEnd(swigCPtr, end);
  }

  public override TK_Status Read(BStreamFileToolkit tk) {
    int ret = HCSSTREAMPINVOKE.HT_NURBS_Trim_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    // The P/Invoke layer records native errors as pending; rethrowing here means callers get an
    // exception rather than a status value.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Write(BStreamFileToolkit tk) {
    int ret = HCSSTREAMPINVOKE.HT_NURBS_Trim_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    int ret = HCSSTREAMPINVOKE.HT_NURBS_Trim_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    int ret = HCSSTREAMPINVOKE.HT_NURBS_Trim_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public TK_Status read_collection_ascii(BStreamFileToolkit tk) {
    int ret = HCSSTREAMPINVOKE.HT_NURBS_Trim_read_collection_ascii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public TK_Status write_collection_ascii(BStreamFileToolkit tk) {
    int ret = HCSSTREAMPINVOKE.HT_NURBS_Trim_write_collection_ascii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public HT_NURBS_Trim GetNext() {
    IntPtr cPtr = HCSSTREAMPINVOKE.HT_NURBS_Trim_GetNext__SWIG_0(swigCPtr);
    // As in PrependCollection, the returned wrapper does not own the next trim and is null at the
    // end of the chain.
    return (cPtr == IntPtr.Zero) ? null : new HT_NURBS_Trim(cPtr, false);
  }

  public int GetTKType() {
    return HCSSTREAMPINVOKE.HT_NURBS_Trim_GetTKType(swigCPtr);
  }

  public int GetCount() {
    return HCSSTREAMPINVOKE.HT_NURBS_Trim_GetCount(swigCPtr);
  }
 
  /// <summary>
  /// Returns the raw native address, not a copy, and no length comes with it.
  /// </summary>
  public IntPtr GetPoints() {
    return HCSSTREAMPINVOKE.HT_NURBS_Trim_GetPoints__SWIG_0(swigCPtr);
  }

  public int GetDegree() {
    return HCSSTREAMPINVOKE.HT_NURBS_Trim_GetDegree(swigCPtr);
  }

  public float GetStart() {
    return HCSSTREAMPINVOKE.HT_NURBS_Trim_GetStart(swigCPtr);
  }

  public float GetEnd() {
    return HCSSTREAMPINVOKE.HT_NURBS_Trim_GetEnd(swigCPtr);
  }

  public int GetOptions() {
    return HCSSTREAMPINVOKE.HT_NURBS_Trim_GetOptions(swigCPtr);
  }

  public IntPtr GetWeights() {
    return HCSSTREAMPINVOKE.HT_NURBS_Trim_GetWeights__SWIG_0(swigCPtr);
  }

  public IntPtr GetKnots() {
    return HCSSTREAMPINVOKE.HT_NURBS_Trim_GetKnots__SWIG_0(swigCPtr);
  }

  public HT_NURBS_Trim GetList() {
    IntPtr cPtr = HCSSTREAMPINVOKE.HT_NURBS_Trim_GetList__SWIG_0(swigCPtr);
    // Returns null when no list is set, otherwise a non-owning wrapper.
    return (cPtr == IntPtr.Zero) ? null : new HT_NURBS_Trim(cPtr, false);
  }

}
