/*
 * Wraps a native close-segment opcode handler so managed code can create, read, write, clone and
 * dispose it, and so a C# subclass can override its virtual methods. Read, Write and Clone call
 * into native code and rethrow any exception the native side queued during the call. The public
 * constructor creates an owned native object and then registers one callback for each virtual
 * method a subclass overrides. Native code calls back through these; each callback rebuilds
 * managed wrappers around the raw pointers and invokes the override. Dispose frees the native
 * object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

public class TK_Close_Segment : BBaseOpcodeHandler {
  /// <summary>
  /// Kept apart from the upcast pointer handed to the base, so calls made here use this class's own
  /// view of the native object.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates live in fields for as long as this object does, so the garbage collector
  /// cannot reclaim them while native code still holds their function pointers. Each stays null
  /// unless a subclass overrides the matching method.
  /// </summary>
  SwigDelegateTK_Close_Segment_0 swigDelegate0;
  SwigDelegateTK_Close_Segment_1 swigDelegate1;
  SwigDelegateTK_Close_Segment_2 swigDelegate2;
  SwigDelegateTK_Close_Segment_3 swigDelegate3;
  SwigDelegateTK_Close_Segment_4 swigDelegate4;
  SwigDelegateTK_Close_Segment_5 swigDelegate5;
  SwigDelegateTK_Close_Segment_6 swigDelegate6;
  SwigDelegateTK_Close_Segment_7 swigDelegate7;
  SwigDelegateTK_Close_Segment_8 swigDelegate8;
  SwigDelegateTK_Close_Segment_9 swigDelegate9;

  /// <summary>
  /// Wraps an existing native object, and cMemoryOwn decides whether Dispose deletes it. No
  /// callbacks are connected on this path.
  /// </summary>
  public TK_Close_Segment(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_Close_SegmentUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TK_Close_Segment obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer instead of a
    // managed exception being raised here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TK_Close_Segment() {
    // The finalizer reaches the same cleanup as an explicit Dispose, which suppresses the
    // finalizer once it has run.
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the native delete, and the handle is zeroed
        // afterwards, so a second Dispose frees nothing. A borrowed object (cMemoryOwn false) only
        // has its handle zeroed.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_Close_Segment(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Native-to-managed callback signatures, one per overridable method. Integer results carry a
  /// TK_Status value, and tk, instance and handler arrive as raw native pointers.
  /// </summary>
  public delegate int SwigDelegateTK_Close_Segment_0(IntPtr tk);
  public delegate int SwigDelegateTK_Close_Segment_1(IntPtr tk);
  public delegate int SwigDelegateTK_Close_Segment_2(IntPtr tk);
  public delegate int SwigDelegateTK_Close_Segment_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_Close_Segment_4(IntPtr tk, long key);
  public delegate int SwigDelegateTK_Close_Segment_5(IntPtr tk, long key, string special);
  public delegate void SwigDelegateTK_Close_Segment_6();
  public delegate bool SwigDelegateTK_Close_Segment_7(IntPtr tk, IntPtr instance);
  public delegate int SwigDelegateTK_Close_Segment_8(IntPtr tk, IntPtr handler);
  public delegate bool SwigDelegateTK_Close_Segment_9(IntPtr tk);

  /// <summary>
  /// The native object must exist before the callbacks connect, because connecting uses swigCPtr
  /// and this.GetType().
  /// </summary>
  public TK_Close_Segment() : this(HCSSTREAMPINVOKE.new_TK_Close_Segment(), true) {
    SwigDirectorConnect();
  }

  public override TK_Status Read(BStreamFileToolkit tk) {
    // An exact TK_Close_Segment uses the normal native entry. A subclass uses the explicit entry,
    // which runs this class's native Read directly, so an override that calls base.Read is not
    // dispatched back through the callback into itself.
    int ret = (GetType() == typeof(TK_Close_Segment)) ? HCSSTREAMPINVOKE.TK_Close_Segment_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Close_Segment_ReadSwigExplicitTK_Close_Segment(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    // Native code may have queued a managed exception during the call; it is thrown here before
    // any status is returned.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending)
      throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Write(BStreamFileToolkit tk) {
    int ret = (GetType() == typeof(TK_Close_Segment)) ? HCSSTREAMPINVOKE.TK_Close_Segment_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Close_Segment_WriteSwigExplicitTK_Close_Segment(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending)
      throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Clone(BStreamFileToolkit tk, SWIGTYPE_p_p_BBaseOpcodeHandler handler) {
    int ret = (GetType() == typeof(TK_Close_Segment)) ? HCSSTREAMPINVOKE.TK_Close_Segment_Clone(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler)) : HCSSTREAMPINVOKE.TK_Close_Segment_CloneSwigExplicitTK_Close_Segment(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending)
      throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    // ReadAscii is not virtual and has no callback, so there is no subclass branch and the native
    // entry is always called directly.
    int ret = HCSSTREAMPINVOKE.TK_Close_Segment_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending)
      throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    int ret = HCSSTREAMPINVOKE.TK_Close_Segment_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending)
      throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// Example: for class MyClose : TK_Close_Segment that overrides only Write, only swigDelegate1 is
  /// created, and the other nine slots go to native code as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_Close_Segment_0(SwigDirectorRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_Close_Segment_1(SwigDirectorWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_Close_Segment_2(SwigDirectorExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_Close_Segment_3(SwigDirectorInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_Close_Segment_4(SwigDirectorInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_Close_Segment_5(SwigDirectorInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_Close_Segment_6(SwigDirectorReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_Close_Segment_7(SwigDirectorMatch_Instance);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_Close_Segment_8(SwigDirectorClone);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateTK_Close_Segment_9(SwigDirectorNeedsContext);
    // All ten slots go over in one call, in the fixed order of the delegate numbers.
    HCSSTREAMPINVOKE.TK_Close_Segment_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Finds the most-derived method with exactly these parameter types, including non-public ones.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    // IsSubclassOf is false for TK_Close_Segment itself and for its bases, so only a method
    // declared in a subclass counts as an override.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(TK_Close_Segment));
    return hasDerivedMethod;
  }

  private int SwigDirectorRead(IntPtr tk) {
    // The toolkit pointer is wrapped with ownership false, so disposing the temporary wrapper
    // never deletes the native toolkit. The virtual call then reaches the subclass override.
    return (int)Read(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorWrite(IntPtr tk) {
    return (int)Write(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorExecute(IntPtr tk) {
    return (int)Execute(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorInterpret__SWIG_0(IntPtr tk, long key, int variant) {
    // The two Interpret overloads are distinguished only by their parameter lists, which is why
    // swigMethodTypes3 and swigMethodTypes4 differ.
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
    // A zero instance pointer becomes null rather than a wrapper around address zero.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private int SwigDirectorClone(IntPtr tk, IntPtr handler) {
    return (int)Clone(new BStreamFileToolkit(tk, false), (handler == IntPtr.Zero) ? null : new SWIGTYPE_p_p_BBaseOpcodeHandler(handler, false));
  }

  private bool SwigDirectorNeedsContext(IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Parameter lists for the reflection lookups, indexed to match the delegate numbers. The empty
  /// list at index 6 selects the parameterless Reset.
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
