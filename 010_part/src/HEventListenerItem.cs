/*
 * Wraps a native record that pairs an event listener pointer with an integer priority. Both
 * properties read and write the native fields on each access. A wrapper made by the parameterless
 * constructor owns its native record and deletes it on Dispose.
 */
using System;
using System.Runtime.InteropServices;

public class HEventListenerItem : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HEventListenerItem(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HEventListenerItem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void owns_memory(bool ownMemory) { swigCMemOwn = ownMemory; }

  ~HEventListenerItem() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HEventListenerItem(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int m_Priority {
    set {
      HCSMVOPINVOKE.HEventListenerItem_m_Priority_set(swigCPtr, value);
    } 
    get {
      int ret = HCSMVOPINVOKE.HEventListenerItem_m_Priority_get(swigCPtr);
      return ret;
    } 
  }
  
  public HEventListener m_pEventListener {
    // Only the listener's native pointer is stored. If that listener wrapper owns its native
    // object, disposing it deletes what this item still points to.
    set {
      HCSMVOPINVOKE.HEventListenerItem_m_pEventListener_set(swigCPtr, HEventListener.getCPtr(value));
    } 
    get {
      // Each get returns a new non-owning HEventListener wrapper, or null for a zero pointer,
      // never the C# object that was set.
      IntPtr cPtr = HCSMVOPINVOKE.HEventListenerItem_m_pEventListener_get(swigCPtr);
      HEventListener ret = (cPtr == IntPtr.Zero) ? null : new HEventListener(cPtr, false);
      return ret;
    } 
  }
  
  public HEventListenerItem() : this(HCSMVOPINVOKE.new_HEventListenerItem(), true) {
  }

}
