/*
 * Wraps a native snap grid so managed code can build it from an origin and two reference points,
 * choose whether it draws on top, and snap points to it. Each method forwards to an HCSMVOPINVOKE
 * entry point using the handle in swigCPtr. The methods that take HPoint arguments check
 * SWIGPendingException afterwards and rethrow any error the native side queued. A grid made
 * through the HBaseView constructor owns its native object and deletes it on Dispose or
 * finalization.
 */
using System;
using System.Runtime.InteropServices;

public class HSnapGrid : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; HandleRef keeps the wrapper from being collected
  /// while a call using it is in flight.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; a wrapper built from a raw pointer with false
  /// leaves deletion to whoever else holds that pointer.
  /// </summary>
  protected bool swigCMemOwn;

  public HSnapGrid(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HSnapGrid obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of this
    // line throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void owns_memory( bool ownMemory ) 
  {
     swigCMemOwn = ownMemory;
  }

  ~HSnapGrid() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before the delete call, and zeroing the handle afterwards, makes a
          // second Dispose, whether from code or the finalizer, do nothing.
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HSnapGrid(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public HSnapGrid(HBaseView pHView) : this(HCSMVOPINVOKE.new_HSnapGrid(HBaseView.getCPtr(pHView)), true) {
  }

  /// <summary>
  /// The three Create overloads differ only in how many trailing counts are passed; the shorter
  /// ones call separate native entry points rather than filling in values here.
  /// </summary>
  public bool Create(HPoint origin, HPoint ref1, HPoint ref2, int count1, int count2) {
    bool ret = HCSMVOPINVOKE.HSnapGrid_Create__SWIG_0(swigCPtr, HPoint.getCPtr(origin), HPoint.getCPtr(ref1), HPoint.getCPtr(ref2), count1, count2);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Create(HPoint origin, HPoint ref1, HPoint ref2, int count1) {
    bool ret = HCSMVOPINVOKE.HSnapGrid_Create__SWIG_1(swigCPtr, HPoint.getCPtr(origin), HPoint.getCPtr(ref1), HPoint.getCPtr(ref2), count1);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Create(HPoint origin, HPoint ref1, HPoint ref2) {
    bool ret = HCSMVOPINVOKE.HSnapGrid_Create__SWIG_2(swigCPtr, HPoint.getCPtr(origin), HPoint.getCPtr(ref1), HPoint.getCPtr(ref2));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOnTop(bool true_false) {
    HCSMVOPINVOKE.HSnapGrid_SetOnTop(swigCPtr, true_false);
  }

  public bool GetOnTop() {
    bool ret = HCSMVOPINVOKE.HSnapGrid_GetOnTop(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The point is passed by its native handle, so native code works on the same HPoint object the
  /// caller holds and can change it in place.
  /// </summary>
  public bool GetSnappedViewpointPos(HPoint in_out) {
    bool ret = HCSMVOPINVOKE.HSnapGrid_GetSnappedViewpointPos(swigCPtr, HPoint.getCPtr(in_out));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GetSnappedWorldPos(HPoint in_out) {
    bool ret = HCSMVOPINVOKE.HSnapGrid_GetSnappedWorldPos(swigCPtr, HPoint.getCPtr(in_out));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public long GetGridSegment() {
    long ret = HCSMVOPINVOKE.HSnapGrid_GetGridSegment(swigCPtr);
    return ret;
  }

  public long GetGridGeometry() {
    long ret = HCSMVOPINVOKE.HSnapGrid_GetGridGeometry(swigCPtr);
    return ret;
  }

}
