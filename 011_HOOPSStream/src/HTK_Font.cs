/*
 * Wraps a native font opcode handler for C# and lets C# subclasses override its virtual methods.
 * The parameterless constructor creates an owned native object and then registers callbacks only
 * for the methods that the runtime subclass declares. C# calls to Execute, Interpret,
 * Interpret_special and Clone go into native code. Native calls to overridden methods come back
 * through delegates that wrap the raw pointers in non-owning managed objects. Dispose deletes the
 * native object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

public class HTK_Font : TK_Font {
  /// <summary>
  /// swigCPtr keeps the pointer as an HTK_Font, while the base class receives it upcast. With
  /// cMemoryOwn false, the wrapper only borrows the object.
  /// </summary>
  public HTK_Font(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.HTK_FontUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HTK_Font obj) {
    // Returns a zero handle for null, so native code sees a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs Dispose when no explicit Dispose has already suppressed finalization.
  /// </summary>
  ~HTK_Font() {
    Dispose();
  }

  public override void Dispose() {
    // Clearing swigCMemOwn before delete_HTK_Font makes repeated calls harmless. Zeroing swigCPtr
    // also covers borrowed objects, which are never deleted here. The base class is disposed last,
    // inside the same lock.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_HTK_Font(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override TK_Status Execute(BStreamFileToolkit tk) {
    // For a subclass, the Explicit native entry point runs HTK_Font's own native body rather than
    // dispatching virtually. This keeps base.Execute inside an override from looping back through
    // the registered callback.
    int ret = (GetType() == typeof(HTK_Font)) ? HCSSTREAMPINVOKE.HTK_Font_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.HTK_Font_ExecuteSwigExplicitHTK_Font(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    // This rethrows an exception raised by a C# callback while native code was running, before the
    // status is returned.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key, int variant) {
    // Follows the Execute dispatch rule for the key-and-variant overload.
    int ret = (GetType() == typeof(HTK_Font)) ? HCSSTREAMPINVOKE.HTK_Font_Interpret__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant) : HCSSTREAMPINVOKE.HTK_Font_InterpretSwigExplicitHTK_Font__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key) {
    // Follows the Execute dispatch rule for the key-only overload. Registration tells the two
    // overloads apart by their parameter lists.
    int ret = (GetType() == typeof(HTK_Font)) ? HCSSTREAMPINVOKE.HTK_Font_Interpret__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key) : HCSSTREAMPINVOKE.HTK_Font_InterpretSwigExplicitHTK_Font__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special) {
    // Follows the Execute dispatch rule, passing the special string to native code.
    int ret = (GetType() == typeof(HTK_Font)) ? HCSSTREAMPINVOKE.HTK_Font_Interpret_special(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special) : HCSSTREAMPINVOKE.HTK_Font_Interpret_specialSwigExplicitHTK_Font(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Clone(BStreamFileToolkit tk, SWIGTYPE_p_p_BBaseOpcodeHandler handler) {
    // The handler argument is converted with its own getCPtr before the native call.
    int ret = (GetType() == typeof(HTK_Font)) ? HCSSTREAMPINVOKE.HTK_Font_Clone(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler)) : HCSSTREAMPINVOKE.HTK_Font_CloneSwigExplicitHTK_Font(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

/// <summary>
/// Ownership is true, so Dispose deletes the native font handler. Callbacks are connected only
/// after swigCPtr has been set by the chained constructor.
/// </summary>
public HTK_Font() : this(HCSSTREAMPINVOKE.new_HTK_Font(), true) {
    SwigDirectorConnect();
  }

  public delegate int SwigDelegateHTK_Font_0(System.IntPtr tk);
  public delegate int SwigDelegateHTK_Font_1(System.IntPtr tk);
  public delegate int SwigDelegateHTK_Font_2(System.IntPtr tk);
  public delegate int SwigDelegateHTK_Font_3(System.IntPtr tk, long key, int variant);
  public delegate int SwigDelegateHTK_Font_4(System.IntPtr tk, long key);
  public delegate int SwigDelegateHTK_Font_5(System.IntPtr tk, long key, string special);
  public delegate void SwigDelegateHTK_Font_6();
  public delegate bool SwigDelegateHTK_Font_7(System.IntPtr tk, System.IntPtr instance);
  public delegate int SwigDelegateHTK_Font_8(System.IntPtr tk, System.IntPtr handler);
  public delegate bool SwigDelegateHTK_Font_9(System.IntPtr tk);

  private HandleRef swigCPtr;
  /// <summary>
  /// These references keep the delegates reachable while native code may call them. Slots for
  /// methods the subclass does not override stay null.
  /// </summary>
  private SwigDelegateHTK_Font_0 swigDelegate0;
  private SwigDelegateHTK_Font_1 swigDelegate1;
  private SwigDelegateHTK_Font_2 swigDelegate2;
  private SwigDelegateHTK_Font_3 swigDelegate3;
  private SwigDelegateHTK_Font_4 swigDelegate4;
  private SwigDelegateHTK_Font_5 swigDelegate5;
  private SwigDelegateHTK_Font_6 swigDelegate6;
  private SwigDelegateHTK_Font_7 swigDelegate7;
  private SwigDelegateHTK_Font_8 swigDelegate8;
  private SwigDelegateHTK_Font_9 swigDelegate9;

  private void SwigDirectorConnect() {
    // Each overload is checked separately, so a subclass can override one Interpret signature
    // without the other.
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHTK_Font_0(SwigDirectorRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHTK_Font_1(SwigDirectorWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHTK_Font_2(SwigDirectorExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHTK_Font_3(SwigDirectorInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHTK_Font_4(SwigDirectorInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHTK_Font_5(SwigDirectorInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHTK_Font_6(SwigDirectorReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHTK_Font_7(SwigDirectorMatch_Instance);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHTK_Font_8(SwigDirectorClone);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHTK_Font_9(SwigDirectorNeedsContext);
    // All ten slots, including the null ones, are handed to native code in one call.
    HCSSTREAMPINVOKE.HTK_Font_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // An exact parameter list selects one overload. The check is true only if the method's
    // declaring class derives from HTK_Font, so methods declared on HTK_Font itself or on its
    // bases count as not overridden.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(HTK_Font));
    return hasDerivedMethod;
  }

  private int SwigDirectorRead(System.IntPtr tk) {
    // The native toolkit pointer is wrapped without ownership, so the temporary wrapper never
    // frees it.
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
    // A null instance pointer is passed as null. Otherwise a borrowing Recorded_Instance wrapper
    // is created for the call.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == System.IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private int SwigDirectorClone(System.IntPtr tk, System.IntPtr handler) {
    // A null handler pointer becomes null. Otherwise the pointer is wrapped without taking
    // ownership.
    return (int)Clone(new BStreamFileToolkit(tk, false), (handler == System.IntPtr.Zero) ? null : new SWIGTYPE_p_p_BBaseOpcodeHandler(handler, false));
  }

  private bool SwigDirectorNeedsContext(System.IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }
  /// <summary>
  /// Reflection signatures, indexed like the delegate slots. swigMethodTypes3 and swigMethodTypes4
  /// separate the two Interpret overloads.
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
