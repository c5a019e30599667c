/*
 * Wraps a native instance opcode handler built from from and to indices and variants, options and
 * an optional float array, and exposes reading, writing, ASCII reading and writing, reset and
 * clone through HCSSTREAMPINVOKE. Every public constructor except the pointer-wrapping one creates
 * an owned native object and then registers callbacks for the handler methods a managed subclass
 * overrides. Status results pass a pending-exception check before becoming TK_Status, and Dispose
 * deletes the native object only while this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

public class TK_Instance : BBaseOpcodeHandler {
  /// <summary>
  /// This class's own view of the native pointer; the base class holds the upcast one.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// No callbacks are connected here, so this path suits pointers to native objects that already
  /// exist.
  /// </summary>
  public TK_Instance(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_InstanceUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TK_Instance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TK_Instance() {
    Dispose();
  }

  /// <summary>
  /// Locking on the wrapper keeps a Dispose call and the finalizer from both passing the
  /// zero-handle check and deleting the same native object.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Clearing ownership first means a repeated call finds it false and skips the delete.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_Instance(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Each shorter overload omits trailing arguments and calls a separate native constructor; all of
  /// them connect callbacks only once the native object exists.
  /// </summary>
  public TK_Instance(int from_index, int from_variant, int to_index, int to_variant, int options, float[] xform) : this(HCSSTREAMPINVOKE.new_TK_Instance__SWIG_0(from_index, from_variant, to_index, to_variant, options, xform), true) {
    SwigDirectorConnect();
  }

  public TK_Instance(int from_index, int from_variant, int to_index, int to_variant, int options) : this(HCSSTREAMPINVOKE.new_TK_Instance__SWIG_1(from_index, from_variant, to_index, to_variant, options), true) {
    SwigDirectorConnect();
  }

  public TK_Instance(int from_index, int from_variant, int to_index, int to_variant) : this(HCSSTREAMPINVOKE.new_TK_Instance__SWIG_2(from_index, from_variant, to_index, to_variant), true) {
    SwigDirectorConnect();
  }

  public TK_Instance(int from_index, int from_variant, int to_index) : this(HCSSTREAMPINVOKE.new_TK_Instance__SWIG_3(from_index, from_variant, to_index), true) {
    SwigDirectorConnect();
  }

  public TK_Instance(int from_index, int from_variant) : this(HCSSTREAMPINVOKE.new_TK_Instance__SWIG_4(from_index, from_variant), true) {
    SwigDirectorConnect();
  }

  public TK_Instance(int from_index) : this(HCSSTREAMPINVOKE.new_TK_Instance__SWIG_5(from_index), true) {
    SwigDirectorConnect();
  }

  public TK_Instance() : this(HCSSTREAMPINVOKE.new_TK_Instance__SWIG_6(), true) {
    SwigDirectorConnect();
  }

  public override TK_Status Read(BStreamFileToolkit tk) {
    // For an exact TK_Instance the native virtual Read is used; for a subclass the explicit entry
    // is used, so base.Read from an override does not loop back into that override through its
    // callback.
    int ret = (GetType() == typeof(TK_Instance)) ? HCSSTREAMPINVOKE.TK_Instance_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Instance_ReadSwigExplicitTK_Instance(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    // Rethrows an exception recorded by the native side before the status cast, so a failure is
    // not reported as an ordinary status value.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Write(BStreamFileToolkit tk) {
    int ret = (GetType() == typeof(TK_Instance)) ? HCSSTREAMPINVOKE.TK_Instance_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Instance_WriteSwigExplicitTK_Instance(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Clone(BStreamFileToolkit tk, SWIGTYPE_p_p_BBaseOpcodeHandler handler) {
    // A null handler wrapper reaches native code as a zero pointer through getCPtr.
    int ret = (GetType() == typeof(TK_Instance)) ? HCSSTREAMPINVOKE.TK_Instance_Clone(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler)) : HCSSTREAMPINVOKE.TK_Instance_CloneSwigExplicitTK_Instance(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// Non-virtual: ReadAscii and WriteAscii go straight to their native entries for any subclass.
  /// </summary>
  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    int ret = HCSSTREAMPINVOKE.TK_Instance_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    int ret = HCSSTREAMPINVOKE.TK_Instance_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override void Reset() {
    // Reset returns nothing, so unlike Read there is no pending-exception check after it.
    if (GetType() == typeof(TK_Instance)) HCSSTREAMPINVOKE.TK_Instance_Reset(swigCPtr); else HCSSTREAMPINVOKE.TK_Instance_ResetSwigExplicitTK_Instance(swigCPtr);
  }

  /// <summary>
  /// Native-facing callback shapes, taking raw pointers where the managed methods take wrappers;
  /// delegates 3 and 4 serve the two Interpret overloads.
  /// </summary>
  public delegate int SwigDelegateTK_Instance_0(IntPtr tk);
  public delegate int SwigDelegateTK_Instance_1(IntPtr tk);
  public delegate int SwigDelegateTK_Instance_2(IntPtr tk);
  public delegate int SwigDelegateTK_Instance_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_Instance_4(IntPtr tk, long key);
  public delegate int SwigDelegateTK_Instance_5(IntPtr tk, long key, string special);
  public delegate void SwigDelegateTK_Instance_6();
  public delegate bool SwigDelegateTK_Instance_7(IntPtr tk, IntPtr instance);
  public delegate int SwigDelegateTK_Instance_8(IntPtr tk, IntPtr handler);
  public delegate bool SwigDelegateTK_Instance_9(IntPtr tk);

  /// <summary>
  /// Keeping these in fields stops the garbage collector from collecting delegates whose function
  /// pointers native code still holds.
  /// </summary>
  private SwigDelegateTK_Instance_0 swigDelegate0;
  private SwigDelegateTK_Instance_1 swigDelegate1;
  private SwigDelegateTK_Instance_2 swigDelegate2;
  private SwigDelegateTK_Instance_3 swigDelegate3;
  private SwigDelegateTK_Instance_4 swigDelegate4;
  private SwigDelegateTK_Instance_5 swigDelegate5;
  private SwigDelegateTK_Instance_6 swigDelegate6;
  private SwigDelegateTK_Instance_7 swigDelegate7;
  private SwigDelegateTK_Instance_8 swigDelegate8;
  private SwigDelegateTK_Instance_9 swigDelegate9;

  /// <summary>
  /// Exact managed signatures for the reflection lookup; the empty array selects the parameterless
  /// Reset.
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
  /// A method not overridden below TK_Instance leaves its delegate null, and native code receives
  /// all ten in a single connect call.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_Instance_0(SwigDirectorRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_Instance_1(SwigDirectorWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_Instance_2(SwigDirectorExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_Instance_3(SwigDirectorInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_Instance_4(SwigDirectorInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_Instance_5(SwigDirectorInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_Instance_6(SwigDirectorReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_Instance_7(SwigDirectorMatch_Instance);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_Instance_8(SwigDirectorClone);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateTK_Instance_9(SwigDirectorNeedsContext);
    HCSSTREAMPINVOKE.TK_Instance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The exact type array picks between the overloads, for example Interpret with three
    // parameters rather than two.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // Only a declaring type that derives from TK_Instance counts; TK_Instance itself and its base
    // types do not.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(TK_Instance));
    return hasDerivedMethod;
  }

  private int SwigDirectorRead(IntPtr tk) {
    // The toolkit wrapper does not own the native toolkit, so releasing it leaves the caller's
    // toolkit intact.
    return (int)Read(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorWrite(IntPtr tk) {
    return (int)Write(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorExecute(IntPtr tk) {
    return (int)Execute(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorInterpret__SWIG_0(IntPtr tk, long key, int variant) {
    return (int)Interpret(new BStreamFileToolkit(tk, false), key, variant);
  }

  private int SwigDirectorInterpret__SWIG_1(IntPtr tk, long key) {
    return (int)Interpret(new BStreamFileToolkit(tk, false), key);
  }

  private int SwigDirectorInterpret_special(IntPtr tk, long key, string special) {
    return (int)Interpret_special(new BStreamFileToolkit(tk, false), key, special);
  }

  private void SwigDirectorReset() {
    Reset();
  }

  private bool SwigDirectorMatch_Instance(IntPtr tk, IntPtr instance) {
    // A zero instance pointer becomes null; otherwise the wrapper is made without ownership of the
    // native instance.
    return Match_Instance(new BStreamFileToolkit(tk, false),   instance == IntPtr.Zero ? null : new Recorded_Instance(instance, false));
  }

  private int SwigDirectorClone(IntPtr tk, IntPtr handler) {
    // Mirrors the instance handling: a zero handler pointer becomes null, otherwise it is wrapped
    // without ownership.
    return (int)Clone(new BStreamFileToolkit(tk, false),   handler == IntPtr.Zero ? null : new SWIGTYPE_p_p_BBaseOpcodeHandler(handler, false));
  }

  private bool SwigDirectorNeedsContext(IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

}
