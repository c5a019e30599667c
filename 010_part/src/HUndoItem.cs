/*
 * Wraps a native undo item in a managed object that can create it, own it and release it. It also
 * lets a managed subclass override Undo, Redo and GetName so that calls made from the native side
 * reach the override. The default constructor allocates an owned native object and then connects
 * callbacks. Reflection finds which of the five virtual methods the runtime type redeclares, and
 * only those get a delegate handed to native code. Each virtual method calls the plain native
 * entry when the runtime type is exactly HUndoItem, and the explicit entry for any subclass.
 * Dispose and the finalizer share one release path.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

public class HUndoItem : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper, so the wrapper stays reachable for the length of
  /// each P/Invoke call. Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object. It is protected so that derived Dispose
  /// overrides test and clear the same flag.
  /// </summary>
  protected bool swigCMemOwn;

  public HUndoItem(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so native code receives a null pointer instead of a
  /// NullReferenceException being thrown here.
  /// </summary>
  public static HandleRef getCPtr(HUndoItem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Setting this to false leaves deletion to the native side. HUndoManager.AddUndoItem does this
  /// before it hands an item over.
  /// </summary>
  public void owns_memory(bool ownMemory) {
    swigCMemOwn = ownMemory;
  }

  ~HUndoItem() {
    Dispose();
  }

  /// <summary>
  /// The lock stops the finalizer and an explicit call from both deleting the object. The flag is
  /// cleared before the delete, and the handle is then zeroed. A second call therefore finds a zero
  /// handle and only suppresses finalization.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HUndoItem(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// SwigDirectorConnect passes swigCPtr to native code, so it must run after the chained
  /// constructor has set that field.
  /// </summary>
  public HUndoItem() : this(HCSMVOPINVOKE.new_HUndoItem(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Example: an instance of a subclass that calls base.Undo(true) fails the exact-type test and
  /// goes through the explicit entry instead of the plain one.
  /// </summary>
  public virtual void Undo(bool setupOnly) {
    if (GetType() == typeof(HUndoItem))
      HCSMVOPINVOKE.HUndoItem_Undo__SWIG_0(swigCPtr, setupOnly);
    else
      HCSMVOPINVOKE.HUndoItem_UndoSwigExplicitHUndoItem__SWIG_0(swigCPtr, setupOnly);
  }

  public virtual void Undo() {
    if (GetType() == typeof(HUndoItem))
      HCSMVOPINVOKE.HUndoItem_Undo__SWIG_1(swigCPtr);
    else
      HCSMVOPINVOKE.HUndoItem_UndoSwigExplicitHUndoItem__SWIG_1(swigCPtr);
  }

  public virtual void Redo(bool setupOnly) {
    if (GetType() == typeof(HUndoItem))
      HCSMVOPINVOKE.HUndoItem_Redo__SWIG_0(swigCPtr, setupOnly);
    else
      HCSMVOPINVOKE.HUndoItem_RedoSwigExplicitHUndoItem__SWIG_0(swigCPtr, setupOnly);
  }

  public virtual void Redo() {
    if (GetType() == typeof(HUndoItem))
      HCSMVOPINVOKE.HUndoItem_Redo__SWIG_1(swigCPtr);
    else
      HCSMVOPINVOKE.HUndoItem_RedoSwigExplicitHUndoItem__SWIG_1(swigCPtr);
  }

  public virtual string GetName() {
    if (GetType() == typeof(HUndoItem))
      return HCSMVOPINVOKE.HUndoItem_GetName(swigCPtr);
    else
      return HCSMVOPINVOKE.HUndoItem_GetNameSwigExplicitHUndoItem(swigCPtr);
  }

  /// <summary>
  /// Delegates for methods that are not overridden stay null and are passed as null. The fields
  /// keep every delegate reachable for as long as this wrapper is alive.
  /// </summary>
  void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Undo", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHUndoItem_0(SwigDirectorUndo__SWIG_0);
    if (SwigDerivedClassHasMethod("Undo", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHUndoItem_1(SwigDirectorUndo__SWIG_1);
    if (SwigDerivedClassHasMethod("Redo", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHUndoItem_2(SwigDirectorRedo__SWIG_0);
    if (SwigDerivedClassHasMethod("Redo", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHUndoItem_3(SwigDirectorRedo__SWIG_1);
    if (SwigDerivedClassHasMethod("GetName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHUndoItem_4(SwigDirectorGetName);
    HCSMVOPINVOKE.HUndoItem_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4);
  }

  /// <summary>
  /// Example: a subclass overrides only Undo(bool). Looking up ("Undo", [bool]) returns the
  /// subclass's override, whose DeclaringType is a subclass, so the result is true. The lookup for
  /// Undo() finds HUndoItem's own declaration, and HUndoItem is not a subclass of itself, so the
  /// result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    MethodInfo methodInfo = this.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(HUndoItem));
    return hasDerivedMethod;
  }

  /// <summary>
  /// These are called from native code, and virtual dispatch routes each call to the managed
  /// override.
  /// </summary>
  private void SwigDirectorUndo__SWIG_0(bool setupOnly) {
    Undo(setupOnly);
  }

  private void SwigDirectorUndo__SWIG_1() {
    Undo();
  }

  private void SwigDirectorRedo__SWIG_0(bool setupOnly) {
    Redo(setupOnly);
  }

  private void SwigDirectorRedo__SWIG_1() {
    Redo();
  }

  private string SwigDirectorGetName() {
    return GetName();
  }

  public delegate void SwigDelegateHUndoItem_0(bool setupOnly);
  public delegate void SwigDelegateHUndoItem_1();
  public delegate void SwigDelegateHUndoItem_2(bool setupOnly);
  public delegate void SwigDelegateHUndoItem_3();
  public delegate string SwigDelegateHUndoItem_4();

  private SwigDelegateHUndoItem_0 swigDelegate0;
  private SwigDelegateHUndoItem_1 swigDelegate1;
  private SwigDelegateHUndoItem_2 swigDelegate2;
  private SwigDelegateHUndoItem_3 swigDelegate3;
  private SwigDelegateHUndoItem_4 swigDelegate4;

  /// <summary>
  /// Parameter lists matched by index: entry n describes the method bound to swigDelegate n in
  /// SwigDirectorConnect.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
}
