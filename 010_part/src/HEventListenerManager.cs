/*
 * Wraps a native manager to which listeners are added with a priority and from which they are
 * removed. StartQuery, GetEventListener and Reset forward to the native manager, and no C# state
 * links them. Dispose deletes the native manager only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

public class HEventListenerManager : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HEventListenerManager(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HEventListenerManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void owns_memory(bool ownMemory) { swigCMemOwn = ownMemory; }

  ~HEventListenerManager() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HEventListenerManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public void AddEventListener(HEventListener eventlistener, int priority) {
    // Only the native pointer is passed, and the C# wrapper is not kept here. The caller must keep
    // an owning or subclassed listener alive while it is registered, or its native object or
    // callback can be released.
    HCSMVOPINVOKE.HEventListenerManager_AddEventListener(swigCPtr, HEventListener.getCPtr(eventlistener), priority);
  }

  public void Reset() {
    HCSMVOPINVOKE.HEventListenerManager_Reset(swigCPtr);
  }

  public void StartQuery() {
    HCSMVOPINVOKE.HEventListenerManager_StartQuery(swigCPtr);
  }

  public HEventListener GetEventListener() {
    IntPtr cPtr = HCSMVOPINVOKE.HEventListenerManager_GetEventListener(swigCPtr);
    // Wrapped non-owning and as the base HEventListener type, so a registered C# subclass comes
    // back as a new plain wrapper rather than the original object.
    HEventListener ret = (cPtr == IntPtr.Zero) ? null : new HEventListener(cPtr, false);
    return ret;
  }

  public bool RemoveEventListener(HEventListener eventlistener) {
    // Only the native pointer reaches native code, so any wrapper of the same native listener
    // identifies it.
    bool ret = HCSMVOPINVOKE.HEventListenerManager_RemoveEventListener(swigCPtr, HEventListener.getCPtr(eventlistener));
    return ret;
  }

  public HEventListenerManager() : this(HCSMVOPINVOKE.new_HEventListenerManager(), true) {
  }

}
