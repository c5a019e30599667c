/*
 * Wraps a native timer manager that clients register with and that is advanced by Tick. The static
 * GetCurrentHTManager returns a new non-owning wrapper around whatever manager the native side
 * reports as current, or null if there is none.
 */
using System;
using System.Runtime.InteropServices;

public class HTManager : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HTManager(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HTManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void owns_memory( bool ownMemory ) 
  {
     swigCMemOwn = ownMemory;
  }

  ~HTManager() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HTManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public HTManager(int output_hz) : this(HCSMVOPINVOKE.new_HTManager__SWIG_0(output_hz), true) {
  }

  public HTManager() : this(HCSMVOPINVOKE.new_HTManager__SWIG_1(), true) {
  }

  public virtual void Tick(float time) {
    HCSMVOPINVOKE.HTManager_Tick(swigCPtr, time);
  }

  /// <summary>
  /// Only the client's native handle is passed, and this call does not keep the managed HTClient
  /// alive. Hold a reference to it for as long as it should stay registered; otherwise its
  /// finalizer may delete the native object if the wrapper owns it.
  /// </summary>
  public void RegisterClient(HTClient c) {
    HCSMVOPINVOKE.HTManager_RegisterClient(swigCPtr, HTClient.getCPtr(c));
  }

  public void UnRegisterClient(HTClient c) {
    HCSMVOPINVOKE.HTManager_UnRegisterClient(swigCPtr, HTClient.getCPtr(c));
  }

  public static HTManager GetCurrentHTManager() {
    IntPtr cPtr = HCSMVOPINVOKE.HTManager_GetCurrentHTManager();
    // Ownership is false, so disposing the returned wrapper does not delete the manager, and two
    // calls give two distinct wrapper objects for the same native pointer.
    HTManager ret = (cPtr == IntPtr.Zero) ? null : new HTManager(cPtr, false);
    return ret;
  }

}
