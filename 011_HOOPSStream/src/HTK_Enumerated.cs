/*
 * Wraps a native enumerated opcode handler for C# and lets C# subclasses override its virtual
 * methods. A wrapper either takes over an existing native pointer or, through the opcode
 * constructor, creates and owns a new native object and then registers a callback for each virtual
 * method that a subclass overrides. Calls from C# to Execute, Interpret, Interpret_special and
 * Clone go into native code. Native calls to overridden methods come back through the director
 * delegates, which wrap the raw pointers in non-owning managed objects.
 */
using System;
using System.Runtime.InteropServices;

public class HTK_Enumerated : TK_Enumerated {
  /// <summary>
  /// The base class gets the pointer converted to its own native type, while swigCPtr keeps the
  /// original pointer for this class's native calls. cMemoryOwn decides whether Dispose deletes the
  /// native object.
  /// </summary>
  public HTK_Enumerated(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.HTK_EnumeratedUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HTK_Enumerated obj) {
    // A null wrapper becomes a zero handle, so native functions receive a null pointer instead of
    // C# throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HTK_Enumerated() {
    Dispose();
  }

  public override void Dispose() {
    // The lock stops an explicit Dispose from racing the finalizer or another thread. Ownership is
    // cleared before the delete, so a second call cannot delete the same native object again. The
    // handle is zeroed whether or not it was owned, so later native calls through this wrapper
    // pass a null pointer.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_HTK_Enumerated(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

/// <summary>
/// Creates an owned native handler for the opcode. SwigDirectorConnect must run after the chained
/// constructor, because it needs swigCPtr to be set and it reflects on the runtime subclass type.
/// </summary>
public HTK_Enumerated(byte opcode) : this(HCSSTREAMPINVOKE.new_HTK_Enumerated(opcode), true) {
    SwigDirectorConnect();
  }

  public override TK_Status Execute(BStreamFileToolkit tk) {
    // An exact HTK_Enumerated uses the normal native call, which dispatches virtually. A subclass
    // uses the Explicit entry point, which runs the native HTK_Enumerated body directly, so an
    // override that calls base.Execute is not sent back through its own callback and does not
    // recurse.
    int ret = (GetType() == typeof(HTK_Enumerated)) ? HCSSTREAMPINVOKE.HTK_Enumerated_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.HTK_Enumerated_ExecuteSwigExplicitHTK_Enumerated(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    // If a C# callback threw during the native call, that exception is stored as pending and
    // rethrown here before the int result is cast to TK_Status.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key, int variant) {
    // Uses the same exact-type or Explicit dispatch rule as Execute, for the overload that takes
    // both a key and a variant.
    int ret = (GetType() == typeof(HTK_Enumerated)) ? HCSSTREAMPINVOKE.HTK_Enumerated_Interpret__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant) : HCSSTREAMPINVOKE.HTK_Enumerated_InterpretSwigExplicitHTK_Enumerated__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key) {
    // This key-only overload is told apart from the key-and-variant one during callback
    // registration by swigMethodTypes4 versus swigMethodTypes3.
    int ret = (GetType() == typeof(HTK_Enumerated)) ? HCSSTREAMPINVOKE.HTK_Enumerated_Interpret__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key) : HCSSTREAMPINVOKE.HTK_Enumerated_InterpretSwigExplicitHTK_Enumerated__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// This method is not an override, so it has no Explicit entry point and no callback slot, and it
  /// always calls native code directly.
  /// </summary>
  public TK_Status Interpret(BStreamFileToolkit tk) {
    int ret = HCSSTREAMPINVOKE.HTK_Enumerated_Interpret__SWIG_2(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special) {
    int ret = (GetType() == typeof(HTK_Enumerated)) ? HCSSTREAMPINVOKE.HTK_Enumerated_Interpret_special(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special) : HCSSTREAMPINVOKE.HTK_Enumerated_Interpret_specialSwigExplicitHTK_Enumerated(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Clone(BStreamFileToolkit tk, SWIGTYPE_p_p_BBaseOpcodeHandler handler) {
    int ret = (GetType() == typeof(HTK_Enumerated)) ? HCSSTREAMPINVOKE.HTK_Enumerated_Clone(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler)) : HCSSTREAMPINVOKE.HTK_Enumerated_CloneSwigExplicitHTK_Enumerated(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// Each delegate type matches one native callback slot, with raw pointers in place of wrapper
  /// objects. Its number matches the swigDelegate field and the swigMethodTypes array with the same
  /// index.
  /// </summary>
  public delegate int SwigDelegateHTK_Enumerated_0(System.IntPtr tk);
  public delegate int SwigDelegateHTK_Enumerated_1(System.IntPtr tk);
  public delegate int SwigDelegateHTK_Enumerated_2(System.IntPtr tk);
  public delegate int SwigDelegateHTK_Enumerated_3(System.IntPtr tk, long key, int variant);
  public delegate int SwigDelegateHTK_Enumerated_4(System.IntPtr tk, long key);
  public delegate int SwigDelegateHTK_Enumerated_5(System.IntPtr tk, long key, string special);
  public delegate void SwigDelegateHTK_Enumerated_6();
  public delegate bool SwigDelegateHTK_Enumerated_7(System.IntPtr tk, System.IntPtr instance);
  public delegate int SwigDelegateHTK_Enumerated_8(System.IntPtr tk, System.IntPtr handler);
  public delegate bool SwigDelegateHTK_Enumerated_9(System.IntPtr tk);

  private HandleRef swigCPtr;
  /// <summary>
  /// These fields keep the registered delegates alive as long as the wrapper. Native code holds
  /// only function pointers, so without these references the garbage collector could free a
  /// delegate that native code still calls. A field stays null when its method is not overridden.
  /// </summary>
  private SwigDelegateHTK_Enumerated_0 swigDelegate0;
  private SwigDelegateHTK_Enumerated_1 swigDelegate1;
  private SwigDelegateHTK_Enumerated_2 swigDelegate2;
  private SwigDelegateHTK_Enumerated_3 swigDelegate3;
  private SwigDelegateHTK_Enumerated_4 swigDelegate4;
  private SwigDelegateHTK_Enumerated_5 swigDelegate5;
  private SwigDelegateHTK_Enumerated_6 swigDelegate6;
  private SwigDelegateHTK_Enumerated_7 swigDelegate7;
  private SwigDelegateHTK_Enumerated_8 swigDelegate8;
  private SwigDelegateHTK_Enumerated_9 swigDelegate9;

  private void SwigDirectorConnect() {
    // Each slot is filled only when the runtime type overrides that method, so a plain
    // HTK_Enumerated registers no callbacks at all.
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHTK_Enumerated_0(SwigDirectorRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHTK_Enumerated_1(SwigDirectorWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHTK_Enumerated_2(SwigDirectorExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHTK_Enumerated_3(SwigDirectorInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHTK_Enumerated_4(SwigDirectorInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHTK_Enumerated_5(SwigDirectorInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHTK_Enumerated_6(SwigDirectorReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHTK_Enumerated_7(SwigDirectorMatch_Instance);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHTK_Enumerated_8(SwigDirectorClone);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHTK_Enumerated_9(SwigDirectorNeedsContext);
    // All ten slots are handed to native code in one call, including the null ones.
    HCSSTREAMPINVOKE.HTK_Enumerated_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // GetMethod with exact parameter types picks out a single overload. The result is true only
    // when that method is declared in a class derived from HTK_Enumerated. For example, a subclass
    // that overrides only Execute(BStreamFileToolkit) gets true for "Execute" and false for the
    // other nine lookups.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(HTK_Enumerated));
    return hasDerivedMethod;
  }

  private int SwigDirectorRead(System.IntPtr tk) {
    // The toolkit wrapper is created without ownership, so disposing or finalizing it does not
    // delete the native toolkit passed in. The enum result is returned to native code as an int.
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
    // A zero instance pointer becomes null instead of a wrapper around a null pointer. A non-zero
    // pointer is wrapped without ownership.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == System.IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private int SwigDirectorClone(System.IntPtr tk, System.IntPtr handler) {
    // A zero handler pointer becomes null in the same way, and the wrapper does not own the
    // pointer-to-pointer it receives.
    return (int)Clone(new BStreamFileToolkit(tk, false), (handler == System.IntPtr.Zero) ? null : new SWIGTYPE_p_p_BBaseOpcodeHandler(handler, false));
  }

  private bool SwigDirectorNeedsContext(System.IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }
  /// <summary>
  /// Parameter lists for the reflection lookups, indexed like the delegates. swigMethodTypes6 is
  /// empty because Reset takes no parameters.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[1] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes1 = new Type[1] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes2 = new Type[1] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes3 = new Type[3] { typeof(BStreamFileToolkit), typeof(long), typeof(int) };
  private static Type[] swigMethodTypes4 = new Type[2] { typeof(BStreamFileToolkit), typeof(long) };
  private static Type[] swigMethodTypes5 = new Type[3] { typeof(BStreamFileToolkit), typeof(long), typeof(string) };
  private static Type[] swigMethodTypes6 = new Type[0] {  };
  private static Type[] swigMethodTypes7 = new Type[2] { typeof(BStreamFileToolkit), typeof(Recorded_Instance) };
  private static Type[] swigMethodTypes8 = new Type[2] { typeof(BStreamFileToolkit), typeof(SWIGTYPE_p_p_BBaseOpcodeHandler) };
  private static Type[] swigMethodTypes9 = new Type[1] { typeof(BStreamFileToolkit) };
}
