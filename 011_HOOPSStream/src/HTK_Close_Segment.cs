/// <summary>
/// Wraps a native object through a handle and routes Execute, the two Interpret overloads,
/// Interpret_special and Clone to native entry points, then converts each integer result to
/// TK_Status after checking for a pending exception. Building through the parameterless constructor
/// creates an owned native instance. Reflection then detects which of ten virtual methods a
/// subclass overrides, and a delegate for each override is passed to native code so it can call
/// back into managed code. Disposal deletes the native object only when this wrapper owns it, and
/// the handle is zeroed so a repeated disposal does nothing native.
/// </summary>
public class HTK_Close_Segment : TK_Close_Segment {
  /// <summary>
  /// Pointer to the native object paired with this wrapper, which keeps the wrapper alive during
  /// native calls that use it. It becomes a zero handle after Dispose.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Delegates passed to native code for each overridden virtual method. They are kept in fields so
  /// the garbage collector does not reclaim them while native code still holds them.
  /// </summary>
  private SwigDelegateHTK_Close_Segment_0 swigDelegate0;
  private SwigDelegateHTK_Close_Segment_1 swigDelegate1;
  private SwigDelegateHTK_Close_Segment_2 swigDelegate2;
  private SwigDelegateHTK_Close_Segment_3 swigDelegate3;
  private SwigDelegateHTK_Close_Segment_4 swigDelegate4;
  private SwigDelegateHTK_Close_Segment_5 swigDelegate5;
  private SwigDelegateHTK_Close_Segment_6 swigDelegate6;
  private SwigDelegateHTK_Close_Segment_7 swigDelegate7;
  private SwigDelegateHTK_Close_Segment_8 swigDelegate8;
  private SwigDelegateHTK_Close_Segment_9 swigDelegate9;
  
  /// <summary>
  /// Used to wrap an already existing native pointer. No callbacks are connected, and cMemoryOwn
  /// decides whether this wrapper deletes the native object later.
  /// </summary>
  public HTK_Close_Segment(global::System.IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.HTK_Close_SegmentUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(HTK_Close_Segment obj) {
    // Returns a zero handle for a null wrapper, so native calls receive a null pointer instead of
    // failing here.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~HTK_Close_Segment() {
    // A finalizer path that does nothing once Dispose has run, since Dispose calls
    // SuppressFinalize.
    Dispose();
  }

  public override void Dispose() {
    lock(this)  {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Native memory is freed only when this wrapper owns it. The flag is cleared first, so the
        // delete cannot happen twice.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_HTK_Close_Segment(swigCPtr);
        }
        // Zeroing the handle makes every later Dispose skip the native delete.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override TK_Status Execute(BStreamFileToolkit tk) {
    // The exact type is checked rather than an is test. Only a subclass uses the explicit entry,
    // so a subclass override that calls base.Execute reaches the native implementation of this
    // class rather than re-entering the override through its callback.
    int ret = (GetType() == typeof(HTK_Close_Segment)) ? HCSSTREAMPINVOKE.HTK_Close_Segment_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.HTK_Close_Segment_ExecuteSwigExplicitHTK_Close_Segment(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    // Exceptions thrown by managed callbacks during the native call are stored and rethrown at
    // this point.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key, int variant) {
    // Dispatches the same way as Execute. This overload sends the variant along with the key.
    int ret = (GetType() == typeof(HTK_Close_Segment)) ? HCSSTREAMPINVOKE.HTK_Close_Segment_Interpret__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant) : HCSSTREAMPINVOKE.HTK_Close_Segment_InterpretSwigExplicitHTK_Close_Segment__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key) {
    // This two-argument form has separate native entries and is matched to swigDelegate4 rather
    // than swigDelegate3.
    int ret = (GetType() == typeof(HTK_Close_Segment)) ? HCSSTREAMPINVOKE.HTK_Close_Segment_Interpret__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key) : HCSSTREAMPINVOKE.HTK_Close_Segment_InterpretSwigExplicitHTK_Close_Segment__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special) {
    int ret = (GetType() == typeof(HTK_Close_Segment)) ? HCSSTREAMPINVOKE.HTK_Close_Segment_Interpret_special(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special) : HCSSTREAMPINVOKE.HTK_Close_Segment_Interpret_specialSwigExplicitHTK_Close_Segment(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Clone(BStreamFileToolkit tk, SWIGTYPE_p_p_BBaseOpcodeHandler handler) {
    // A null handler is sent to native code as a zero pointer.
    int ret = (GetType() == typeof(HTK_Close_Segment)) ? HCSSTREAMPINVOKE.HTK_Close_Segment_Clone(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler)) : HCSSTREAMPINVOKE.HTK_Close_Segment_CloneSwigExplicitHTK_Close_Segment(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// Allocates a native object that this wrapper owns and then connects callbacks. Wrappers made
  /// through the pointer constructor never get callbacks.
  /// </summary>
  public HTK_Close_Segment() : this(HCSSTREAMPINVOKE.new_HTK_Close_Segment(), true) {
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    // Each check runs once per construction. With no overrides at all, every slot stays null and
    // native code receives ten null callbacks.
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHTK_Close_Segment_0(SwigDirectorRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHTK_Close_Segment_1(SwigDirectorWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHTK_Close_Segment_2(SwigDirectorExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHTK_Close_Segment_3(SwigDirectorInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHTK_Close_Segment_4(SwigDirectorInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHTK_Close_Segment_5(SwigDirectorInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHTK_Close_Segment_6(SwigDirectorReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHTK_Close_Segment_7(SwigDirectorMatch_Instance);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHTK_Close_Segment_8(SwigDirectorClone);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHTK_Close_Segment_9(SwigDirectorNeedsContext);
    // Argument order follows the delegate numbers 0 through 9 and must match what the native
    // connect routine expects.
    HCSSTREAMPINVOKE.HTK_Close_Segment_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9);
  }

  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Searches public and non-public instance methods whose parameters match exactly, so each
    // Interpret overload is found separately.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // True only when the found method is declared in a class strictly derived from
    // HTK_Close_Segment. A method declared by this class or an ancestor yields false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(HTK_Close_Segment));
    return hasDerivedMethod;
  }

  private int SwigDirectorRead(global::System.IntPtr tk) {
    // Native code calls this with a raw toolkit pointer. It is wrapped with ownership false, so
    // the toolkit stays owned by the native side.
    return (int)Read(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorWrite(global::System.IntPtr tk) {
    return (int)Write(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorExecute(global::System.IntPtr tk) {
    return (int)Execute(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorInterpret__SWIG_0(global::System.IntPtr tk, long key, int variant) {
    return (int)Interpret(new BStreamFileToolkit(tk, false), key, variant);
  }

  private int SwigDirectorInterpret__SWIG_1(global::System.IntPtr tk, long key) {
    return (int)Interpret(new BStreamFileToolkit(tk, false), key);
  }

  private int SwigDirectorInterpret_special(global::System.IntPtr tk, long key, string special) {
    return (int)Interpret_special(new BStreamFileToolkit(tk, false), key, special);
  }

  private void SwigDirectorReset() {
    // Forwards to Reset with no arguments to convert.
    Reset();
  }

  private bool SwigDirectorMatch_Instance(global::System.IntPtr tk, global::System.IntPtr instance) {
    // A zero instance pointer maps to null, and any other pointer gets a non-owning wrapper.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == global::System.IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private int SwigDirectorClone(global::System.IntPtr tk, global::System.IntPtr handler) {
    // The handler pointer follows the same rule: zero becomes null, and anything else gets a
    // non-owning wrapper.
    return (int)Clone(new BStreamFileToolkit(tk, false), (handler == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_p_BBaseOpcodeHandler(handler, false));
  }

  private bool SwigDirectorNeedsContext(global::System.IntPtr tk) {
    // A bool result is returned to native code directly, while status results elsewhere are cast
    // to int.
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Signatures used to look up overrides. The entry for Reset is empty because Reset takes no
  /// parameters.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes1 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes3 = new System.Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(int) };
  private static System.Type[] swigMethodTypes4 = new System.Type[] { typeof(BStreamFileToolkit), typeof(long) };
  private static System.Type[] swigMethodTypes5 = new System.Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(string) };
  private static System.Type[] swigMethodTypes6 = new System.Type[0];
  private static System.Type[] swigMethodTypes7 = new System.Type[] { typeof(BStreamFileToolkit), typeof(Recorded_Instance) };
  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(BStreamFileToolkit), typeof(SWIGTYPE_p_p_BBaseOpcodeHandler) };
  private static System.Type[] swigMethodTypes9 = new System.Type[] { typeof(BStreamFileToolkit) };
  /// <summary>
  /// Native-facing callback types in which managed wrappers are replaced by IntPtr.
  /// </summary>
  public delegate int SwigDelegateHTK_Close_Segment_0(global::System.IntPtr tk);
  public delegate int SwigDelegateHTK_Close_Segment_1(global::System.IntPtr tk);
  public delegate int SwigDelegateHTK_Close_Segment_2(global::System.IntPtr tk);
  public delegate int SwigDelegateHTK_Close_Segment_3(global::System.IntPtr tk, long key, int variant);
  public delegate int SwigDelegateHTK_Close_Segment_4(global::System.IntPtr tk, long key);
  public delegate int SwigDelegateHTK_Close_Segment_5(global::System.IntPtr tk, long key, string special);
  public delegate void SwigDelegateHTK_Close_Segment_6();
  public delegate bool SwigDelegateHTK_Close_Segment_7(global::System.IntPtr tk, global::System.IntPtr instance);
  public delegate int SwigDelegateHTK_Close_Segment_8(global::System.IntPtr tk, global::System.IntPtr handler);
  public delegate bool SwigDelegateHTK_Close_Segment_9(global::System.IntPtr tk);
}
