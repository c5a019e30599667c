/*
 * Wraps a native shadow object built from a model segment key and a shadow-base segment key, and
 * exposes its light position, ground plane, brightness and model extents. Both public constructors
 * create the native object and give this wrapper ownership, so Dispose or the finalizer deletes
 * it; the pointer constructor lets callers choose ownership. The getters that take HPoint or
 * HPlane fill the passed objects in place instead of returning new ones. After each of those
 * calls, an exception raised on the native side is rethrown here.
 */
using System;
using System.Runtime.InteropServices;

public class HShadow : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HShadow(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HShadow obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Setting false before disposal leaves the native object alive for whoever else holds it;
  /// setting true makes this wrapper delete it.
  /// </summary>
  public void owns_memory(bool ownMemory) {
    swigCMemOwn = ownMemory;
  }

  ~HShadow() {
    Dispose();
  }

  /// <summary>
  /// Clearing swigCMemOwn before the delete and zeroing the handle afterwards let Dispose and the
  /// finalizer both run without a second delete.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HShadow(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The overload without a matrix reaches a different native constructor; the matrix crosses as a
  /// float array.
  /// </summary>
  public HShadow(long ModelSegmentKey, long ShadowBaseSegmentKey, float[] ObjectModellingMatrix) : this(HCSMVOPINVOKE.new_HShadow__SWIG_0(ModelSegmentKey, ShadowBaseSegmentKey, ObjectModellingMatrix), true) {
  }

  public HShadow(long ModelSegmentKey, long ShadowBaseSegmentKey) : this(HCSMVOPINVOKE.new_HShadow__SWIG_1(ModelSegmentKey, ShadowBaseSegmentKey), true) {
  }

  public void CalculateTotalModelExtents() { HCSMVOPINVOKE.HShadow_CalculateTotalModelExtents(swigCPtr); }

  /// <summary>
  /// Writes into the two points passed in, so both must be existing HPoint objects; a null argument
  /// reaches native code as a zero pointer.
  /// </summary>
  public void GetModelExtents(HPoint ObjectBoundingMin, HPoint ObjectBoundingMax) {
    HCSMVOPINVOKE.HShadow_GetModelExtents(swigCPtr, HPoint.getCPtr(ObjectBoundingMin), HPoint.getCPtr(ObjectBoundingMax));
    // Native errors are queued during the call and checked here, so they surface as managed
    // exceptions after it returns.
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public void GetShadowLightPos(HPoint lightpos) {
    HCSMVOPINVOKE.HShadow_GetShadowLightPos(swigCPtr, HPoint.getCPtr(lightpos));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public void GetShadowGroundPlane(HPlane plane) {
    HCSMVOPINVOKE.HShadow_GetShadowGroundPlane(swigCPtr, HPlane.getCPtr(plane));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public long GetShadowKey() { return HCSMVOPINVOKE.HShadow_GetShadowKey(swigCPtr); }

  public void SetShadowLightPos(HPoint lightpos) {
    HCSMVOPINVOKE.HShadow_SetShadowLightPos(swigCPtr, HPoint.getCPtr(lightpos));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetShadowGroundPlane(HPlane plane) {
    HCSMVOPINVOKE.HShadow_SetShadowGroundPlane(swigCPtr, HPlane.getCPtr(plane));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetShadowBrightness(int ShadowBrightness) { HCSMVOPINVOKE.HShadow_SetShadowBrightness(swigCPtr, ShadowBrightness); }

  public int GetShadowBrightness() { return HCSMVOPINVOKE.HShadow_GetShadowBrightness(swigCPtr); }
}
