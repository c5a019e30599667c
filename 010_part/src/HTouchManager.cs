/*
 * Wraps a native collection of touches that can be added, removed by identifier, cleared or looked
 * up by index. Every HTouchInfo it returns is a non-owning wrapper around a native record, so
 * disposing one deletes nothing. Each call creates a new wrapper, even for the same touch.
 */
using System;
using System.Runtime.InteropServices;

public class HTouchManager : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HTouchManager(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HTouchManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void owns_memory( bool ownMemory ) 
  {
     swigCMemOwn = ownMemory;
  }

  ~HTouchManager() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HTouchManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public HTouchManager() : this(HCSMVOPINVOKE.new_HTouchManager(), true) {
  }

  public HTouchInfo AddTouch(float x, float y, float timestamp, int taps, UInt64 ident) {
    IntPtr cPtr = HCSMVOPINVOKE.HTouchManager_AddTouch(swigCPtr, x, y, timestamp, taps, ident);
    // A zero pointer from native code becomes null, so check the result before using it.
    HTouchInfo ret = (cPtr == IntPtr.Zero) ? null : new HTouchInfo(cPtr, false);
    return ret;
  }

  public void ClearTouchActivity() {
    HCSMVOPINVOKE.HTouchManager_ClearTouchActivity(swigCPtr);
  }

  public void ClearTouches() {
    HCSMVOPINVOKE.HTouchManager_ClearTouches(swigCPtr);
  }

  /// <summary>
  /// Returns the native result for the given identifier unchanged.
  /// </summary>
  public bool RemoveTouch(UInt64 ident) {
    bool ret = HCSMVOPINVOKE.HTouchManager_RemoveTouch(swigCPtr, ident);
    return ret;
  }

  public int GetActiveTouchCount() {
    int ret = HCSMVOPINVOKE.HTouchManager_GetActiveTouchCount(swigCPtr);
    return ret;
  }

  public int GetTouchCount() {
    int ret = HCSMVOPINVOKE.HTouchManager_GetTouchCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The index and flag are passed unchecked; whatever the native call returns is wrapped, and a
  /// zero pointer is turned into null.
  /// </summary>
  public HTouchInfo GetTouch(int index, bool activeOnly) {
    IntPtr cPtr = HCSMVOPINVOKE.HTouchManager_GetTouch__SWIG_0(swigCPtr, index, activeOnly);
    HTouchInfo ret = (cPtr == IntPtr.Zero) ? null : new HTouchInfo(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Calls a separate native entry point that takes no activeOnly argument.
  /// </summary>
  public HTouchInfo GetTouch(int index) {
    IntPtr cPtr = HCSMVOPINVOKE.HTouchManager_GetTouch__SWIG_1(swigCPtr, index);
    HTouchInfo ret = (cPtr == IntPtr.Zero) ? null : new HTouchInfo(cPtr, false);
    return ret;
  }

}
