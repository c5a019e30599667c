using System;
using System.Runtime.InteropServices;

public class HObject : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper so the wrapper stays alive during native calls; it
  /// is reset to zero after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, this wrapper frees the native object. Dispose clears it before deleting, so the
  /// delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  public HObject(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HObject obj) {
    // A null wrapper becomes a zero handle for native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void owns_memory(bool ownMemory) {
    swigCMemOwn = ownMemory;
  }

  ~HObject() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock keeps the finalizer and explicit calls from deleting twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HObject(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public HObject() : this(HCSMVOPINVOKE.new_HObject(), true) {
    SwigDirectorConnect();
  }

  public virtual string GetName() {
    // An exact HObject calls the virtual native entry. Subclasses call the explicit base version,
    // so the call does not loop back into their override.
    string ret = (GetType() == typeof(HObject)) ? HCSMVOPINVOKE.HObject_GetName(swigCPtr) : HCSMVOPINVOKE.HObject_GetNameSwigExplicitHObject(swigCPtr);
    return ret;
  }

  private void SwigDirectorConnect() {
    // The delegate is set only when a subclass declares GetName; otherwise null is registered.
    if (SwigDerivedClassHasMethod("GetName", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHObject_0(SwigDirectorGetName);
    HCSMVOPINVOKE.HObject_director_connect(swigCPtr, swigDelegate0);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(HObject));
    return hasDerivedMethod;
  }

  /// <summary>
  /// The native side invokes this callback to reach the managed override.
  /// </summary>
  private string SwigDirectorGetName() {
    return GetName();
  }

  public delegate string SwigDelegateHObject_0();
  private SwigDelegateHObject_0 swigDelegate0;
  private static Type[] swigMethodTypes0 = new Type[] {  };
}
