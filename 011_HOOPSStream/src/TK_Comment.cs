/*
 * Wraps a native comment opcode handler through P/Invoke calls in HCSSTREAMPINVOKE, exposing its
 * text through SetComment and GetComment and its binary and ASCII read, write and execute steps.
 * The virtual steps (Read, Write, Execute, Interpret, Interpret_special, Reset) pick either a
 * virtual or an explicit native entry by runtime type, while each ASCII method always calls a
 * single entry. Both public constructors create an owned native object and then connect director
 * callbacks, which let native code call overrides declared in a C# subclass. Exceptions queued
 * natively during a call are rethrown on return, and Dispose deletes the native object only when
 * this wrapper owns it.
 */
using System.Runtime.InteropServices;

public class TK_Comment : BBaseOpcodeHandler {
  /// <summary>
  /// Shadows the base pointer field: the base stores the upcast pointer, while this copy stays
  /// typed for the TK_Comment entry points.
  /// </summary>
  private new HandleRef swigCPtr;

  /// <summary>
  /// With cMemoryOwn false, Dispose only drops the pointer and leaves the native object alive for
  /// its native owner.
  /// </summary>
  public TK_Comment(global::System.IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_CommentUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TK_Comment obj) {
    // Null maps to a zero handle instead of throwing, so a null wrapper can be forwarded to native
    // code.
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~TK_Comment() {
    Dispose();
  }

  public override void Dispose() {
    // The lock serializes Dispose between the finalizer thread and explicit calls, so the native
    // delete runs at most once.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_Comment(swigCPtr);
        }
        // The zeroed handle is what later calls pass to native code once this object is released.
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Callback types the native side invokes with raw pointers. Suffix N pairs with swigDelegateN
  /// and swigMethodTypesN.
  /// </summary>
  public delegate int SwigDelegateTK_Comment_0(global::System.IntPtr tk);
  public delegate int SwigDelegateTK_Comment_1(global::System.IntPtr tk);
  public delegate int SwigDelegateTK_Comment_2(global::System.IntPtr tk);
  public delegate int SwigDelegateTK_Comment_3(global::System.IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_Comment_4(global::System.IntPtr tk, long key);
  public delegate int SwigDelegateTK_Comment_5(global::System.IntPtr tk, long key, string special);
  public delegate void SwigDelegateTK_Comment_6();
  public delegate bool SwigDelegateTK_Comment_7(global::System.IntPtr tk, global::System.IntPtr instance);
  public delegate int SwigDelegateTK_Comment_8(global::System.IntPtr tk, global::System.IntPtr handler);
  public delegate bool SwigDelegateTK_Comment_9(global::System.IntPtr tk);

  /// <summary>
  /// These references keep each bound delegate alive for as long as the native object may call
  /// through it.
  /// </summary>
  private SwigDelegateTK_Comment_0 swigDelegate0;
  private SwigDelegateTK_Comment_1 swigDelegate1;
  private SwigDelegateTK_Comment_2 swigDelegate2;
  private SwigDelegateTK_Comment_3 swigDelegate3;
  private SwigDelegateTK_Comment_4 swigDelegate4;
  private SwigDelegateTK_Comment_5 swigDelegate5;
  private SwigDelegateTK_Comment_6 swigDelegate6;
  private SwigDelegateTK_Comment_7 swigDelegate7;
  private SwigDelegateTK_Comment_8 swigDelegate8;
  private SwigDelegateTK_Comment_9 swigDelegate9;


  /// <summary>
  /// Passes the text to the native constructor, then connects callbacks once the pointer is stored.
  /// </summary>
  public TK_Comment(string comment) : this(HCSSTREAMPINVOKE.new_TK_Comment__SWIG_0(comment), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Creates the native handler with no text argument; ownership and callback setup are the same as
  /// for the string constructor.
  /// </summary>
  public TK_Comment() : this(HCSSTREAMPINVOKE.new_TK_Comment__SWIG_1(), true) {
    SwigDirectorConnect();
  }

  public override TK_Status Read(BStreamFileToolkit tk) {
    // An exact TK_Comment uses the virtual entry. A subclass gets the explicit entry, so base.Read
    // inside an override runs this class's native code instead of re-entering the director
    // callback.
    int ret = (GetType() == typeof(TK_Comment)) ? HCSSTREAMPINVOKE.TK_Comment_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Comment_ReadSwigExplicitTK_Comment(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    // Native errors are queued during the call and surface here as a managed exception before the
    // result is used.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Write(BStreamFileToolkit tk) {
    int ret = (GetType() == typeof(TK_Comment)) ? HCSSTREAMPINVOKE.TK_Comment_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Comment_WriteSwigExplicitTK_Comment(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Execute(BStreamFileToolkit tk) {
    int ret = (GetType() == typeof(TK_Comment)) ? HCSSTREAMPINVOKE.TK_Comment_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Comment_ExecuteSwigExplicitTK_Comment(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// The ASCII methods are not virtual and have no director slot, so a subclass redefining them is
  /// never reached from native code.
  /// </summary>
  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    int ret = HCSSTREAMPINVOKE.TK_Comment_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    int ret = HCSSTREAMPINVOKE.TK_Comment_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public TK_Status ExecuteAscii(BStreamFileToolkit tk) {
    int ret = HCSSTREAMPINVOKE.TK_Comment_ExecuteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// The key and variant are passed through unchanged; the same type test chooses between the
  /// virtual and the explicit native entry.
  /// </summary>
  public override TK_Status Interpret(BStreamFileToolkit tk, long key, int variant) {
    int ret = (GetType() == typeof(TK_Comment)) ? HCSSTREAMPINVOKE.TK_Comment_Interpret(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant) : HCSSTREAMPINVOKE.TK_Comment_InterpretSwigExplicitTK_Comment(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special) {
    int ret = (GetType() == typeof(TK_Comment)) ? HCSSTREAMPINVOKE.TK_Comment_Interpret_special(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special) : HCSSTREAMPINVOKE.TK_Comment_Interpret_specialSwigExplicitTK_Comment(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override void Reset() {
    // Uses the same type-based dispatch as the status-returning methods, with no result to
    // convert.
    if (GetType() == typeof(TK_Comment)) HCSSTREAMPINVOKE.TK_Comment_Reset(swigCPtr); else HCSSTREAMPINVOKE.TK_Comment_ResetSwigExplicitTK_Comment(swigCPtr);
  }

  public void SetComment(string comment) {
    HCSSTREAMPINVOKE.TK_Comment_SetComment__SWIG_0(swigCPtr, comment);
  }

  /// <summary>
  /// This overload sends only a length, not text, to the native side.
  /// </summary>
  public void SetComment(int length) {
    HCSSTREAMPINVOKE.TK_Comment_SetComment__SWIG_1(swigCPtr, length);
  }

  /// <summary>
  /// The native text comes back marshalled as a managed string.
  /// </summary>
  public string GetComment() {
    return HCSSTREAMPINVOKE.TK_Comment_GetComment__SWIG_0(swigCPtr);
  }

  private void SwigDirectorConnect() {
    // A delegate is bound only where a subclass declares the method with the exact signature;
    // every other slot stays null.
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_Comment_0(SwigDirectorRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_Comment_1(SwigDirectorWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_Comment_2(SwigDirectorExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_Comment_3(SwigDirectorInterpret);
    // The two Interpret checks differ only in parameter arrays 3 and 4, so a subclass can override
    // either overload on its own.
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_Comment_4(SwigDirectorInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_Comment_5(SwigDirectorInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_Comment_6(SwigDirectorReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_Comment_7(SwigDirectorMatch_Instance);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_Comment_8(SwigDirectorClone);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateTK_Comment_9(SwigDirectorNeedsContext);
    // All ten slots are handed to native code in index order, whether bound or null.
    HCSSTREAMPINVOKE.TK_Comment_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9);
  }

  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Exact-signature reflection lookup over public and non-public instance methods, including
    // ones inherited from base classes.
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // For a plain TK_Comment, the declaring type is TK_Comment or a base, and IsSubclassOf is
    // false for both, so no callbacks are bound.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(TK_Comment));
    return hasDerivedMethod;
  }

  private int SwigDirectorRead(global::System.IntPtr tk) {
    // The toolkit is wrapped without ownership, so the temporary wrapper never deletes the native
    // toolkit.
    return (int)Read(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorWrite(global::System.IntPtr tk) {
    return (int)Write(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorExecute(global::System.IntPtr tk) {
    // This is bound only when a subclass declares Execute, so the virtual call lands on that
    // override; if it calls base.Execute, the explicit native entry runs because the runtime type
    // is not TK_Comment.
    return (int)Execute(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorInterpret(global::System.IntPtr tk, long key, int variant) {
    return (int)Interpret(new BStreamFileToolkit(tk, false), key, variant);
  }

  private int SwigDirectorInterpret__SWIG_1(global::System.IntPtr tk, long key) {
    // The two-argument Interpret is not overridden in this class, so this callback reaches a
    // subclass override of the inherited overload.
    return (int)Interpret(new BStreamFileToolkit(tk, false), key);
  }

  private int SwigDirectorInterpret_special(global::System.IntPtr tk, long key, string special) {
    // The special string arrives from native code already marshalled, and the key is passed
    // through untouched.
    return (int)Interpret_special(new BStreamFileToolkit(tk, false), key, special);
  }

  private void SwigDirectorReset() {
    Reset();
  }

  private bool SwigDirectorMatch_Instance(global::System.IntPtr tk, global::System.IntPtr instance) {
    // A zero instance pointer becomes null before the managed Match_Instance sees it.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == global::System.IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private int SwigDirectorClone(global::System.IntPtr tk, global::System.IntPtr handler) {
    // A zero handler pointer becomes null; otherwise the non-owning wrapper lets Clone work
    // through the native pointer-to-pointer without freeing it.
    return (int)Clone(new BStreamFileToolkit(tk, false), (handler == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_p_BBaseOpcodeHandler(handler, false));
  }

  private bool SwigDirectorNeedsContext(global::System.IntPtr tk) {
    // The bool from the managed override is returned directly, with no status conversion.
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Signatures checked by SwigDerivedClassHasMethod. Index 6 is empty for the parameterless Reset.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(BStreamFileToolkit) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] { typeof(BStreamFileToolkit) };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(BStreamFileToolkit) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(int) };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] { typeof(BStreamFileToolkit), typeof(long) };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(string) };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] { typeof(BStreamFileToolkit), typeof(Recorded_Instance) };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(BStreamFileToolkit), typeof(SWIGTYPE_p_p_BBaseOpcodeHandler) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(BStreamFileToolkit) };
}
