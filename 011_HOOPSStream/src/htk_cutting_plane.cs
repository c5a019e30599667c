/*
 * Wraps a native cutting-plane handler in a managed class so stream toolkit calls can cross
 * between managed and native code in both directions. Managed calls to Execute, Interpret,
 * Interpret_special and Clone go out through HCSSTREAMPINVOKE, and the returned int becomes a
 * TK_Status. The parameterless constructor creates and owns the native object. It then registers
 * delegates for whichever of ten virtual methods a subclass overrides, so native code can call
 * back into those overrides. Dispose and the finalizer share one path, which deletes an owned
 * native object at most once.
 */
using System;
using System.Runtime.InteropServices;

public class HTK_Cutting_Plane : TK_Cutting_Plane {
  /// <summary>
  /// Native pointer for this exact type; the base class receives its own upcast pointer in the
  /// two-argument constructor. HandleRef keeps this wrapper reachable while a native call is using
  /// the pointer.
  /// </summary>
  private HandleRef swigCPtr;
/// <summary>
/// Runs when Dispose was never called and takes the same path, so an owned native object is still
/// deleted.
/// </summary>
~HTK_Cutting_Plane() {
    Dispose();
  }

  public override void Dispose() {
    // The lock serializes concurrent Dispose calls. Because the handle is reset to zero below, the
    // zero check turns any second call into a no-op.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // The inherited ownership flag is cleared before the delete so no later path deletes the
          // same native object again. Wrappers built with cMemoryOwn false never reach the delete.
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_HTK_Cutting_Plane(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Finalization is no longer needed once the handle is cleared, whether or not this call did
      // the delete; base.Dispose runs only after this wrapper's handle is zeroed.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override TK_Status Execute(BStreamFileToolkit tk) {
    // A plain HTK_Cutting_Plane uses the normal entry point. For a subclass, the explicit entry
    // point runs this class's native implementation directly instead of dispatching through the
    // registered director delegate. Going through the delegate would send a subclass's
    // base.Execute call back to its own override and recurse.
    int ret = (GetType() == typeof(HTK_Cutting_Plane)) ? HCSSTREAMPINVOKE.HTK_Cutting_Plane_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.HTK_Cutting_Plane_ExecuteSwigExplicitHTK_Cutting_Plane(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    // A managed exception recorded while native code was running, for example inside a director
    // callback, is rethrown here before any status is returned.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key, int variant) {
    // Uses the same type test as Execute; key and variant pass through unchanged.
    int ret = (GetType() == typeof(HTK_Cutting_Plane)) ? HCSSTREAMPINVOKE.HTK_Cutting_Plane_Interpret__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant) : HCSSTREAMPINVOKE.HTK_Cutting_Plane_InterpretSwigExplicitHTK_Cutting_Plane__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key) {
    // This overload has its own native entry point, which matches swigMethodTypes4 in director
    // registration.
    int ret = (GetType() == typeof(HTK_Cutting_Plane)) ? HCSSTREAMPINVOKE.HTK_Cutting_Plane_Interpret__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key) : HCSSTREAMPINVOKE.HTK_Cutting_Plane_InterpretSwigExplicitHTK_Cutting_Plane__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special) {
    int ret = (GetType() == typeof(HTK_Cutting_Plane)) ? HCSSTREAMPINVOKE.HTK_Cutting_Plane_Interpret_special(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special) : HCSSTREAMPINVOKE.HTK_Cutting_Plane_Interpret_specialSwigExplicitHTK_Cutting_Plane(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Clone(BStreamFileToolkit tk, SWIGTYPE_p_p_BBaseOpcodeHandler handler) {
    // The handler wrapper is unwrapped to its native pointer; a null handler becomes a zero handle
    // through its getCPtr.
    int ret = (GetType() == typeof(HTK_Cutting_Plane)) ? HCSSTREAMPINVOKE.HTK_Cutting_Plane_Clone(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler)) : HCSSTREAMPINVOKE.HTK_Cutting_Plane_CloneSwigExplicitHTK_Cutting_Plane(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// Creates the native object and owns it (true). Director registration must come after the
  /// chained constructor because it needs swigCPtr to be set.
  /// </summary>
  public HTK_Cutting_Plane() : this(HCSSTREAMPINVOKE.new_HTK_Cutting_Plane(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Example: for a subclass that overrides only Execute, swigDelegate2 is set and the other nine
  /// stay null, so native code calls back only for Execute. All ten go to native code in one call.
  /// Keeping them in fields stops the garbage collector from reclaiming them while native code
  /// still holds their function pointers.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHTK_Cutting_Plane_0(SwigDirectorRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHTK_Cutting_Plane_1(SwigDirectorWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHTK_Cutting_Plane_2(SwigDirectorExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHTK_Cutting_Plane_3(SwigDirectorInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHTK_Cutting_Plane_4(SwigDirectorInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHTK_Cutting_Plane_5(SwigDirectorInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHTK_Cutting_Plane_6(SwigDirectorReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHTK_Cutting_Plane_7(SwigDirectorMatch_Instance);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHTK_Cutting_Plane_8(SwigDirectorClone);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHTK_Cutting_Plane_9(SwigDirectorNeedsContext);
    HCSSTREAMPINVOKE.HTK_Cutting_Plane_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Exact parameter types select a single overload, which is how the two Interpret overloads are
    // told apart.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // True only when the method is declared in a strict subclass. For an instance of
    // HTK_Cutting_Plane itself, Execute is declared here and Read in a base, so both checks return
    // false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(HTK_Cutting_Plane));
    return hasDerivedMethod;
  }

  private int SwigDirectorRead(System.IntPtr tk) {
    // The toolkit pointer is wrapped with ownership false, so the temporary wrapper never deletes
    // the native toolkit. The status enum goes back to native code as an int.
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
    // A zero instance pointer reaches the managed override as null rather than as a wrapper around
    // a zero pointer.
    return Match_Instance(new BStreamFileToolkit(tk, false), instance == System.IntPtr.Zero ? null : new Recorded_Instance(instance, false));
  }

  private int SwigDirectorClone(System.IntPtr tk, System.IntPtr handler) {
    return (int)Clone(new BStreamFileToolkit(tk, false), handler == System.IntPtr.Zero ? null : new SWIGTYPE_p_p_BBaseOpcodeHandler(handler, false));
  }

  private bool SwigDirectorNeedsContext(System.IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// These signatures mirror the native callback slots in registration order 0 to 9; int results
  /// carry TK_Status values.
  /// </summary>
  public delegate int SwigDelegateHTK_Cutting_Plane_0(System.IntPtr tk);
  public delegate int SwigDelegateHTK_Cutting_Plane_1(System.IntPtr tk);
  public delegate int SwigDelegateHTK_Cutting_Plane_2(System.IntPtr tk);
  public delegate int SwigDelegateHTK_Cutting_Plane_3(System.IntPtr tk, long key, int variant);
  public delegate int SwigDelegateHTK_Cutting_Plane_4(System.IntPtr tk, long key);
  public delegate int SwigDelegateHTK_Cutting_Plane_5(System.IntPtr tk, long key, string special);
  public delegate void SwigDelegateHTK_Cutting_Plane_6();
  public delegate bool SwigDelegateHTK_Cutting_Plane_7(System.IntPtr tk, System.IntPtr instance);
  public delegate int SwigDelegateHTK_Cutting_Plane_8(System.IntPtr tk, System.IntPtr handler);
  public delegate bool SwigDelegateHTK_Cutting_Plane_9(System.IntPtr tk);

  private SwigDelegateHTK_Cutting_Plane_0 swigDelegate0;
  private SwigDelegateHTK_Cutting_Plane_1 swigDelegate1;
  private SwigDelegateHTK_Cutting_Plane_2 swigDelegate2;
  private SwigDelegateHTK_Cutting_Plane_3 swigDelegate3;
  private SwigDelegateHTK_Cutting_Plane_4 swigDelegate4;
  private SwigDelegateHTK_Cutting_Plane_5 swigDelegate5;
  private SwigDelegateHTK_Cutting_Plane_6 swigDelegate6;
  private SwigDelegateHTK_Cutting_Plane_7 swigDelegate7;
  private SwigDelegateHTK_Cutting_Plane_8 swigDelegate8;
  private SwigDelegateHTK_Cutting_Plane_9 swigDelegate9;

  /// <summary>
  /// Parameter lists for the reflection lookup, indexed like the delegates; swigMethodTypes6 is
  /// empty because Reset takes no arguments.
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
  /// The base is built from the pointer converted by HTK_Cutting_PlaneUpcast, while this class
  /// keeps the unconverted cPtr for its own native calls.
  /// </summary>
  public HTK_Cutting_Plane(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.HTK_Cutting_PlaneUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HTK_Cutting_Plane obj) {
    // A null wrapper maps to a zero handle, so callers can pass null through to native code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
