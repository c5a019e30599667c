/*
 * Gives a native cylinder handler a managed face, with calls flowing out to HCSSTREAMPINVOKE and,
 * for overridden virtuals, back in through delegates. Execute, the two Interpret overloads,
 * Interpret_special and Clone forward to native code and convert the int result to TK_Status. The
 * parameterless constructor allocates an owned native object and then connects director delegates,
 * chosen by reflection on the runtime type. The stored handle is shared by every native call, and
 * Dispose zeroes it so the native object is deleted once at most.
 */
using System;
using System.Runtime.InteropServices;

public class HTK_Cylinder : TK_Cylinder {
  /// <summary>
  /// Pointer typed for this class; the base holds the pointer produced by HTK_CylinderUpcast.
  /// HandleRef keeps the wrapper alive for the duration of each native call that uses it.
  /// </summary>
  private HandleRef swigCPtr;
/// <summary>
/// If the object is collected undisposed, the finalizer reuses Dispose so an owned native cylinder
/// is still freed.
/// </summary>
~HTK_Cylinder() {
    Dispose();
  }

  public override void Dispose() {
    // The lock serializes concurrent Dispose calls on one instance. Once the handle is zeroed, a
    // repeated call skips straight to SuppressFinalize and base.Dispose.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // The flag is cleared before deleting, so the native object is freed once even if
          // Dispose runs again. Non-owning wrappers (cMemoryOwn false) only drop the handle.
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_HTK_Cylinder(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Allocation returns an owned pointer; SwigDirectorConnect can only run after the chained
  /// constructor has stored swigCPtr.
  /// </summary>
  public HTK_Cylinder() : this(HCSSTREAMPINVOKE.new_HTK_Cylinder(), true) {
    SwigDirectorConnect();
  }

  public override TK_Status Execute(BStreamFileToolkit tk) {
    // An exact HTK_Cylinder calls the ordinary entry point. Any subclass calls the explicit
    // variant, which runs this class's native Execute without re-entering the director delegate;
    // otherwise a subclass override that calls base.Execute would loop back into itself.
    int ret = (GetType() == typeof(HTK_Cylinder)) ? HCSSTREAMPINVOKE.HTK_Cylinder_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.HTK_Cylinder_ExecuteSwigExplicitHTK_Cylinder(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    // An exception thrown by managed code during the native call, such as in a director callback,
    // is held until control returns and is thrown here.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key, int variant) {
    // Uses the same dispatch rule as Execute; key and variant are forwarded as given.
    int ret = (GetType() == typeof(HTK_Cylinder)) ? HCSSTREAMPINVOKE.HTK_Cylinder_Interpret__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant) : HCSSTREAMPINVOKE.HTK_Cylinder_InterpretSwigExplicitHTK_Cylinder__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key) {
    // The overload without variant maps to separate native entry points and to director slot 4.
    int ret = (GetType() == typeof(HTK_Cylinder)) ? HCSSTREAMPINVOKE.HTK_Cylinder_Interpret__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key) : HCSSTREAMPINVOKE.HTK_Cylinder_InterpretSwigExplicitHTK_Cylinder__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special) {
    int ret = (GetType() == typeof(HTK_Cylinder)) ? HCSSTREAMPINVOKE.HTK_Cylinder_Interpret_special(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special) : HCSSTREAMPINVOKE.HTK_Cylinder_Interpret_specialSwigExplicitHTK_Cylinder(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Clone(BStreamFileToolkit tk, SWIGTYPE_p_p_BBaseOpcodeHandler handler) {
    // A null handler is sent as a zero pointer via SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr.
    int ret = (GetType() == typeof(HTK_Cylinder)) ? HCSSTREAMPINVOKE.HTK_Cylinder_Clone(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler)) : HCSSTREAMPINVOKE.HTK_Cylinder_CloneSwigExplicitHTK_Cylinder(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// Only overrides found in a subclass get a delegate. Unset slots stay null, so the native side
  /// keeps its own behaviour for them. The fields hold the delegates so their function pointers
  /// remain valid for as long as this object lives.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHTK_Cylinder_0(SwigDirectorRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHTK_Cylinder_1(SwigDirectorWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHTK_Cylinder_2(SwigDirectorExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHTK_Cylinder_3(SwigDirectorInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHTK_Cylinder_4(SwigDirectorInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHTK_Cylinder_5(SwigDirectorInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHTK_Cylinder_6(SwigDirectorReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHTK_Cylinder_7(SwigDirectorMatch_Instance);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHTK_Cylinder_8(SwigDirectorClone);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHTK_Cylinder_9(SwigDirectorNeedsContext);
    HCSSTREAMPINVOKE.HTK_Cylinder_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Matching on the exact parameter types distinguishes Interpret(tk, key, variant) from
    // Interpret(tk, key).
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // Example: a subclass overriding Interpret(tk, key) yields that subclass as DeclaringType, so
    // the check is true. Without an override, DeclaringType is HTK_Cylinder or a base, and
    // IsSubclassOf returns false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(HTK_Cylinder));
    return hasDerivedMethod;
  }

  private int SwigDirectorRead(System.IntPtr tk) {
    // The native toolkit is wrapped without ownership, so this short-lived wrapper never frees it.
    // The TK_Status result crosses back as an int.
    return (int)Read(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorWrite(System.IntPtr tk) {
    return (int)Write(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorExecute(System.IntPtr tk) {
    return (int)Execute(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorInterpret__SWIG_0(System.IntPtr tk, long key, int variant) {
    return (int)Interpret(new BStreamFileToolkit(tk, false), key, variant);
  }

  private int SwigDirectorInterpret__SWIG_1(System.IntPtr tk, long key) {
    return (int)Interpret(new BStreamFileToolkit(tk, false), key);
  }

  private int SwigDirectorInterpret_special(System.IntPtr tk, long key, string special) {
    return (int)Interpret_special(new BStreamFileToolkit(tk, false), key, special);
  }

  private void SwigDirectorReset() {
    Reset();
  }

  private bool SwigDirectorMatch_Instance(System.IntPtr tk, System.IntPtr instance) {
    // A zero instance pointer becomes null for the override rather than a wrapper around nothing.
    return Match_Instance(new BStreamFileToolkit(tk, false), instance == System.IntPtr.Zero ? null : new Recorded_Instance(instance, false));
  }

  private int SwigDirectorClone(System.IntPtr tk, System.IntPtr handler) {
    // A zero handler pointer is likewise passed to Clone as null.
    return (int)Clone(new BStreamFileToolkit(tk, false), handler == System.IntPtr.Zero ? null : new SWIGTYPE_p_p_BBaseOpcodeHandler(handler, false));
  }

  private bool SwigDirectorNeedsContext(System.IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Callback signatures for native slots 0 through 9, in the order passed to
  /// HTK_Cylinder_director_connect.
  /// </summary>
  public delegate int SwigDelegateHTK_Cylinder_0(System.IntPtr tk);
  public delegate int SwigDelegateHTK_Cylinder_1(System.IntPtr tk);
  public delegate int SwigDelegateHTK_Cylinder_2(System.IntPtr tk);
  public delegate int SwigDelegateHTK_Cylinder_3(System.IntPtr tk, long key, int variant);
  public delegate int SwigDelegateHTK_Cylinder_4(System.IntPtr tk, long key);
  public delegate int SwigDelegateHTK_Cylinder_5(System.IntPtr tk, long key, string special);
  public delegate void SwigDelegateHTK_Cylinder_6();
  public delegate bool SwigDelegateHTK_Cylinder_7(System.IntPtr tk, System.IntPtr instance);
  public delegate int SwigDelegateHTK_Cylinder_8(System.IntPtr tk, System.IntPtr handler);
  public delegate bool SwigDelegateHTK_Cylinder_9(System.IntPtr tk);

  private SwigDelegateHTK_Cylinder_0 swigDelegate0;
  private SwigDelegateHTK_Cylinder_1 swigDelegate1;
  private SwigDelegateHTK_Cylinder_2 swigDelegate2;
  private SwigDelegateHTK_Cylinder_3 swigDelegate3;
  private SwigDelegateHTK_Cylinder_4 swigDelegate4;
  private SwigDelegateHTK_Cylinder_5 swigDelegate5;
  private SwigDelegateHTK_Cylinder_6 swigDelegate6;
  private SwigDelegateHTK_Cylinder_7 swigDelegate7;
  private SwigDelegateHTK_Cylinder_8 swigDelegate8;
  private SwigDelegateHTK_Cylinder_9 swigDelegate9;

  /// <summary>
  /// Reflection parameter lists that line up index by index with the delegates; index 6 is empty
  /// because Reset has no parameters.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(int) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(BStreamFileToolkit), typeof(long) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(string) };
  private static Type[] swigMethodTypes6 = new Type[] {  };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(BStreamFileToolkit), typeof(Recorded_Instance) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(BStreamFileToolkit), typeof(SWIGTYPE_p_p_BBaseOpcodeHandler) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(BStreamFileToolkit) };

  /// <summary>
  /// The base receives the upcast pointer, and this class keeps cPtr unchanged for its own native
  /// calls.
  /// </summary>
  public HTK_Cylinder(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.HTK_CylinderUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HTK_Cylinder obj) {
    // Null maps to a zero handle, so native calls can receive an absent cylinder.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
