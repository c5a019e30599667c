/*
 * Wraps a native event listener that carries a requested priority and can produce an
 * HEventListenerManager. A C# subclass may override CreateListenerManager. At construction, the
 * wrapper detects an override by reflection and hands native code a delegate that returns the
 * override's result as a raw pointer. The protected m_ properties read and write native fields on
 * every access and keep no C# state. Dispose deletes the native object only when this wrapper owns
 * it.
 */
using System;
using System.Runtime.InteropServices;

public class HEventListener : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Kept in a field so the delegate given to native code stays reachable. It stays null when no
  /// subclass overrides CreateListenerManager.
  /// </summary>
  private SwigDelegateHEventListener_0 swigDelegate0;

  public HEventListener(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HEventListener obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void owns_memory(bool ownMemory) { swigCMemOwn = ownMemory; }

  ~HEventListener() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HEventListener(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public void ConvertToManager() {
    HCSMVOPINVOKE.HEventListener_ConvertToManager(swigCPtr);
  }

  virtual public HEventListener CreateListenerManager() {
    // A plain HEventListener calls the native virtual. A subclass calls the explicit base version,
    // so an override that calls base does not recurse through the callback.
    IntPtr cPtr = (this.GetType() == typeof(HEventListener)) ?
      HCSMVOPINVOKE.HEventListener_CreateListenerManager(swigCPtr) :
      HCSMVOPINVOKE.HEventListener_CreateListenerManagerSwigExplicitHEventListener(swigCPtr);
    // The result is wrapped non-owning, or returned as null for a zero pointer.
    HEventListener ret = (cPtr == IntPtr.Zero) ? null : new HEventListener(cPtr, false);
    return ret;
  }

  public HEventListenerManager GetEventListenerManager() {
    IntPtr cPtr = HCSMVOPINVOKE.HEventListener_GetEventListenerManager(swigCPtr);
    HEventListenerManager ret = (cPtr == IntPtr.Zero) ? null : new HEventListenerManager(cPtr, false);
    return ret;
  }

  public void SetRequestedPriority(int v) {
    HCSMVOPINVOKE.HEventListener_SetRequestedPriority(swigCPtr, v);
  }

  public int GetRequestedPriority() {
    int ret = HCSMVOPINVOKE.HEventListener_GetRequestedPriority(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each get builds a fresh non-owning wrapper, so two reads give different C# objects for the
  /// same native manager. Compare them with getCPtr(x).Handle, not by reference.
  /// </summary>
  protected HEventListenerManager m_pEventListenerManager { 
    set {
      HCSMVOPINVOKE.HEventListener_m_pEventListenerManager_set(swigCPtr, HEventListenerManager.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HEventListener_m_pEventListenerManager_get(swigCPtr);
      HEventListenerManager ret = (cPtr == IntPtr.Zero) ? null : new HEventListenerManager(cPtr, false);
      return ret;
    } 
  }
  
  protected int m_RequestedPriority { 
    set {
      HCSMVOPINVOKE.HEventListener_m_RequestedPriority_set(swigCPtr, value);
    } 
    get {
      int ret = HCSMVOPINVOKE.HEventListener_m_RequestedPriority_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates an owned native listener, then connects the callback once swigCPtr is set.
  /// </summary>
  public HEventListener() : this(HCSMVOPINVOKE.new_HEventListener(), true) {
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("CreateListenerManager", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHEventListener_0(SwigDirectorCreateListenerManager);
    HCSMVOPINVOKE.HEventListener_director_connect(swigCPtr, swigDelegate0);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // DeclaringType is a subclass only when the runtime type overrides the parameterless
    // CreateListenerManager.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(HEventListener));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorCreateListenerManager() {
    // Turns the override's result into a bare pointer for native code. A null result becomes
    // IntPtr.Zero.
    return HEventListener.getCPtr(CreateListenerManager()).Handle;
  }

  public delegate IntPtr SwigDelegateHEventListener_0();

  private static Type[] swigMethodTypes0 = new Type[]{  };
}
