/*
 * Wraps a native segment-opening handler whose data is a segment string, set either from text or
 * from a length, and forwards each call through HCSSTREAMPINVOKE using swigCPtr. An owned native
 * object is deleted once, on Dispose or on finalization, and each status-returning call rethrows
 * any exception a callback left pending. When the parameterless constructor runs, methods that C#
 * subclasses override, such as Read, Write, Reset or Clone, are wired to native code as callbacks.
 */
using System;
using System.Runtime.InteropServices;

public class TK_Open_Segment : BBaseOpcodeHandler {
  /// <summary>
  /// Pointer to the derived native object, while the base keeps the upcast one. It becomes a zero
  /// handle after Dispose.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn false makes this a borrowed view, so Dispose then clears the handle without
  /// deleting anything.
  /// </summary>
  public TK_Open_Segment(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_Open_SegmentUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, so native calls can receive an absent object.
  /// </summary>
  public static HandleRef getCPtr(TK_Open_Segment obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TK_Open_Segment() {
    Dispose();
  }

  /// <summary>
  /// The ownership flag is cleared before the native delete and the handle is zeroed, so repeated
  /// Dispose calls, including the finalizer's, delete only once. The lock serialises calls on the
  /// same object.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_Open_Segment(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The chained constructor stores swigCPtr first. Connecting callbacks before that would hand
  /// native code a zero handle.
  /// </summary>
  public TK_Open_Segment() : this(HCSSTREAMPINVOKE.new_TK_Open_Segment(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// A subclass instance uses the SwigExplicit entry, so base.Read called from an override runs the
  /// built-in code instead of re-entering the override through the callback.
  /// </summary>
  public override TK_Status Read(BStreamFileToolkit tk) {
    int ret = (GetType() == typeof(TK_Open_Segment)) ? HCSSTREAMPINVOKE.TK_Open_Segment_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Open_Segment_ReadSwigExplicitTK_Open_Segment(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    // Rethrows an exception raised in a managed callback during the native call, before the status
    // is returned.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Write(BStreamFileToolkit tk) {
    int ret = (GetType() == typeof(TK_Open_Segment)) ? HCSSTREAMPINVOKE.TK_Open_Segment_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Open_Segment_WriteSwigExplicitTK_Open_Segment(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// getCPtr turns a null handler into a zero pointer for the native side.
  /// </summary>
  public override TK_Status Clone(BStreamFileToolkit tk, SWIGTYPE_p_p_BBaseOpcodeHandler handler) {
    int ret = (GetType() == typeof(TK_Open_Segment)) ? HCSSTREAMPINVOKE.TK_Open_Segment_Clone(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler)) : HCSSTREAMPINVOKE.TK_Open_Segment_CloneSwigExplicitTK_Open_Segment(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// Not virtual and without a callback slot, so subclasses cannot change what native code does for
  /// ASCII reading and writing.
  /// </summary>
  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    int ret = HCSSTREAMPINVOKE.TK_Open_Segment_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    int ret = HCSSTREAMPINVOKE.TK_Open_Segment_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// No status and no pending-exception check. The native entry is chosen by exact type, as in
  /// Read.
  /// </summary>
  public override void Reset() {
    if (GetType() == typeof(TK_Open_Segment))
      HCSSTREAMPINVOKE.TK_Open_Segment_Reset(swigCPtr);
    else
      HCSSTREAMPINVOKE.TK_Open_Segment_ResetSwigExplicitTK_Open_Segment(swigCPtr);
  }

  /// <summary>
  /// Passes the segment text straight to native code, with no null or empty check made here.
  /// </summary>
  public void SetSegment(string segment) {
    HCSSTREAMPINVOKE.TK_Open_Segment_SetSegment__SWIG_0(swigCPtr, segment);
  }

  /// <summary>
  /// This overload takes only a length and no text, so SetSegment(5) and SetSegment("5") reach
  /// different native entries.
  /// </summary>
  public void SetSegment(int length) {
    HCSSTREAMPINVOKE.TK_Open_Segment_SetSegment__SWIG_1(swigCPtr, length);
  }

  public string GetSegment() {
    return HCSSTREAMPINVOKE.TK_Open_Segment_GetSegment__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// Creates callback delegates only for overridden methods, so a plain TK_Open_Segment passes ten
  /// nulls. The fields keep the delegates alive for as long as native code holds references to
  /// them.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_Open_Segment_0(SwigDirectorRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_Open_Segment_1(SwigDirectorWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_Open_Segment_2(SwigDirectorExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_Open_Segment_3(SwigDirectorInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_Open_Segment_4(SwigDirectorInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_Open_Segment_5(SwigDirectorInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_Open_Segment_6(SwigDirectorReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_Open_Segment_7(SwigDirectorMatch_Instance);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_Open_Segment_8(SwigDirectorClone);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateTK_Open_Segment_9(SwigDirectorNeedsContext);
    HCSSTREAMPINVOKE.TK_Open_Segment_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9);
  }

  /// <summary>
  /// True only when the method matching the exact parameter types is declared in a subclass. A
  /// match declared on TK_Open_Segment or above gives false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(TK_Open_Segment));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Temporary toolkit wrappers are non-owning, so they never delete the toolkit the native caller
  /// is still using.
  /// </summary>
  private int SwigDirectorRead(IntPtr tk) {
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

  /// <summary>
  /// Zero pointers become null arguments instead of wrappers around address zero.
  /// </summary>
  private bool SwigDirectorMatch_Instance(IntPtr tk, IntPtr instance) {
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private int SwigDirectorClone(IntPtr tk, IntPtr handler) {
    return (int)Clone(new BStreamFileToolkit(tk, false), (handler == IntPtr.Zero) ? null : new SWIGTYPE_p_p_BBaseOpcodeHandler(handler, false));
  }

  private bool SwigDirectorNeedsContext(IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// These signatures line up with swigMethodTypes0 through 9 and with the native slots in the same
  /// order.
  /// </summary>
  public delegate int SwigDelegateTK_Open_Segment_0(IntPtr tk);
  public delegate int SwigDelegateTK_Open_Segment_1(IntPtr tk);
  public delegate int SwigDelegateTK_Open_Segment_2(IntPtr tk);
  public delegate int SwigDelegateTK_Open_Segment_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_Open_Segment_4(IntPtr tk, long key);
  public delegate int SwigDelegateTK_Open_Segment_5(IntPtr tk, long key, string special);
  public delegate void SwigDelegateTK_Open_Segment_6();
  public delegate bool SwigDelegateTK_Open_Segment_7(IntPtr tk, IntPtr instance);
  public delegate int SwigDelegateTK_Open_Segment_8(IntPtr tk, IntPtr handler);
  public delegate bool SwigDelegateTK_Open_Segment_9(IntPtr tk);

  private SwigDelegateTK_Open_Segment_0 swigDelegate0;
  private SwigDelegateTK_Open_Segment_1 swigDelegate1;
  private SwigDelegateTK_Open_Segment_2 swigDelegate2;
  private SwigDelegateTK_Open_Segment_3 swigDelegate3;
  private SwigDelegateTK_Open_Segment_4 swigDelegate4;
  private SwigDelegateTK_Open_Segment_5 swigDelegate5;
  private SwigDelegateTK_Open_Segment_6 swigDelegate6;
  private SwigDelegateTK_Open_Segment_7 swigDelegate7;
  private SwigDelegateTK_Open_Segment_8 swigDelegate8;
  private SwigDelegateTK_Open_Segment_9 swigDelegate9;

  /// <summary>
  /// Exact parameter lists for the override lookup. Arrays 3 and 4 separate the two Interpret
  /// overloads, and array 6 is empty to select Reset.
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
}
