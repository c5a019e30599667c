/// <summary>
/// Wraps a native unicode-options opcode handler so managed code can call it and also subclass it.
/// The handle in swigCPtr is set by the pointer constructor and passed to every native call, and
/// Dispose frees the native object once, only when this wrapper owns it. Overridden entry points
/// such as Execute, Interpret and Clone pick their native function by whether the runtime type is
/// exactly this class. The parameterless constructor creates an owned native object and then calls
/// SwigDirectorConnect. That method registers callback delegates only for the virtual methods a
/// managed subclass overrides, so native code can call back into those overrides through the
/// SwigDirector methods.
/// </summary>
public class HTK_Unicode_Options : TK_Unicode_Options {
  /// <summary>
  /// Pointer for this class's own view of the native object; the base class receives the upcast
  /// pointer separately through its constructor.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates handed to native code, held in fields so they stay reachable by the garbage
  /// collector while native code may still call through them; each stays null unless the subclass
  /// overrides the matching method.
  /// </summary>
  private SwigDelegateHTK_Unicode_Options_0 swigDelegate0;
  private SwigDelegateHTK_Unicode_Options_1 swigDelegate1;
  private SwigDelegateHTK_Unicode_Options_2 swigDelegate2;
  private SwigDelegateHTK_Unicode_Options_3 swigDelegate3;
  private SwigDelegateHTK_Unicode_Options_4 swigDelegate4;
  private SwigDelegateHTK_Unicode_Options_5 swigDelegate5;
  private SwigDelegateHTK_Unicode_Options_6 swigDelegate6;
  private SwigDelegateHTK_Unicode_Options_7 swigDelegate7;
  private SwigDelegateHTK_Unicode_Options_8 swigDelegate8;
  private SwigDelegateHTK_Unicode_Options_9 swigDelegate9;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object, so wrappers around pointers
  /// owned elsewhere must pass false.
  /// </summary>
  public HTK_Unicode_Options(global::System.IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.HTK_Unicode_OptionsUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(HTK_Unicode_Options obj) {
    // A null wrapper yields a zero handle, so native calls receive a null pointer instead of the
    // getter throwing.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer reuses Dispose; because Dispose zeroes the handle, a finalizer run after an
  /// explicit Dispose frees nothing again.
  /// </summary>
  ~HTK_Unicode_Options() {
    Dispose();
  }

  public override void Dispose() {
    // The lock keeps an explicit Dispose and another Dispose call on the same instance from both
    // reaching the delete.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a repeated call can never free the
          // same native object twice.
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_HTK_Unicode_Options(swigCPtr);
        }
        // The handle is zeroed even when the object was not owned, so the wrapper reads as
        // disposed afterwards.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      // The base class then releases its own upcast handle, after this class's cleanup.
      base.Dispose();
    }
  }

  public override TK_Status Execute(BStreamFileToolkit tk) {
    int ret;
    // An exact HTK_Unicode_Options takes the normal virtual entry. A subclass takes the explicit
    // entry, which runs this class's native implementation directly instead of dispatching through
    // the director back to the subclass override. That keeps an override that calls base.Execute
    // from looping forever.
    if (GetType() == typeof(HTK_Unicode_Options))
      ret = HCSSTREAMPINVOKE.HTK_Unicode_Options_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    else
      ret = HCSSTREAMPINVOKE.HTK_Unicode_Options_ExecuteSwigExplicitHTK_Unicode_Options(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    // A managed exception thrown inside a director callback during the native call is stored, then
    // rethrown here once control is back in managed code.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    // The native int status maps directly onto the TK_Status values.
    return (TK_Status)ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key, int variant) {
    int ret;
    // Same exact-type split as Execute; this overload also forwards the variant along with the
    // key.
    if (GetType() == typeof(HTK_Unicode_Options))
      ret = HCSSTREAMPINVOKE.HTK_Unicode_Options_Interpret__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant);
    else
      ret = HCSSTREAMPINVOKE.HTK_Unicode_Options_InterpretSwigExplicitHTK_Unicode_Options__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key) {
    int ret;
    // The two-argument overload has its own native pair, told apart by the __SWIG_1 suffix, with
    // the same recursion-avoiding split.
    if (GetType() == typeof(HTK_Unicode_Options))
      ret = HCSSTREAMPINVOKE.HTK_Unicode_Options_Interpret__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key);
    else
      ret = HCSSTREAMPINVOKE.HTK_Unicode_Options_InterpretSwigExplicitHTK_Unicode_Options__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special) {
    int ret;
    if (GetType() == typeof(HTK_Unicode_Options))
      ret = HCSSTREAMPINVOKE.HTK_Unicode_Options_Interpret_special(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special);
    else
      ret = HCSSTREAMPINVOKE.HTK_Unicode_Options_Interpret_specialSwigExplicitHTK_Unicode_Options(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Clone(BStreamFileToolkit tk, SWIGTYPE_p_p_BBaseOpcodeHandler handler) {
    int ret;
    // handler wraps a pointer to a handler pointer, the shape through which the native Clone can
    // hand back a new handler.
    if (GetType() == typeof(HTK_Unicode_Options))
      ret = HCSSTREAMPINVOKE.HTK_Unicode_Options_Clone(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler));
    else
      ret = HCSSTREAMPINVOKE.HTK_Unicode_Options_CloneSwigExplicitHTK_Unicode_Options(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// Chains to the pointer constructor with ownership true, so swigCPtr is already set when
  /// SwigDirectorConnect passes it to native code.
  /// </summary>
  public HTK_Unicode_Options() : this(HCSSTREAMPINVOKE.new_HTK_Unicode_Options(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Each check pairs a method name with its swigMethodTypes array, and the two Interpret checks
  /// differ only by parameter types. Delegates that are not created stay null and are passed as
  /// null to director_connect, so only overridden methods get a managed callback.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHTK_Unicode_Options_0(SwigDirectorRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHTK_Unicode_Options_1(SwigDirectorWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHTK_Unicode_Options_2(SwigDirectorExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHTK_Unicode_Options_3(SwigDirectorInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHTK_Unicode_Options_4(SwigDirectorInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHTK_Unicode_Options_5(SwigDirectorInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHTK_Unicode_Options_6(SwigDirectorReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHTK_Unicode_Options_7(SwigDirectorMatch_Instance);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHTK_Unicode_Options_8(SwigDirectorClone);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHTK_Unicode_Options_9(SwigDirectorNeedsContext);
    HCSSTREAMPINVOKE.HTK_Unicode_Options_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9);
  }

  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Finds the most derived instance method with exactly these parameter types, whether public or
    // not.
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the class itself, so this is true only when the method is declared
    // in a derived type. For example, a subclass overriding Execute yields its own type (true),
    // while a plain HTK_Unicode_Options yields this class or an ancestor (false).
    return methodInfo.DeclaringType.IsSubclassOf(typeof(HTK_Unicode_Options));
  }

  /// <summary>
  /// Native code invokes these director callbacks with raw pointers. Each one wraps the toolkit
  /// with cMemoryOwn false so the temporary wrapper never deletes it, then calls the virtual
  /// method, which dispatches to the subclass override.
  /// </summary>
  private int SwigDirectorRead(global::System.IntPtr tk) {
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
    Reset();
  }

  private bool SwigDirectorMatch_Instance(global::System.IntPtr tk, global::System.IntPtr instance) {
    // A zero instance pointer becomes null rather than a wrapper around address zero.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == global::System.IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private int SwigDirectorClone(global::System.IntPtr tk, global::System.IntPtr handler) {
    // As with Match_Instance, a zero handler pointer reaches the override as null.
    return (int)Clone(new BStreamFileToolkit(tk, false), (handler == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_p_BBaseOpcodeHandler(handler, false));
  }

  private bool SwigDirectorNeedsContext(global::System.IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Parameter lists for SwigDerivedClassHasMethod. Index N matches delegate N and its callback,
  /// and Reset takes no arguments, hence the empty array.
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
  /// <summary>
  /// Signatures as native code sees them: the toolkit and other objects cross as IntPtr, and
  /// statuses return as int.
  /// </summary>
  public delegate int SwigDelegateHTK_Unicode_Options_0(global::System.IntPtr tk);
  public delegate int SwigDelegateHTK_Unicode_Options_1(global::System.IntPtr tk);
  public delegate int SwigDelegateHTK_Unicode_Options_2(global::System.IntPtr tk);
  public delegate int SwigDelegateHTK_Unicode_Options_3(global::System.IntPtr tk, long key, int variant);
  public delegate int SwigDelegateHTK_Unicode_Options_4(global::System.IntPtr tk, long key);
  public delegate int SwigDelegateHTK_Unicode_Options_5(global::System.IntPtr tk, long key, string special);
  public delegate void SwigDelegateHTK_Unicode_Options_6();
  public delegate bool SwigDelegateHTK_Unicode_Options_7(global::System.IntPtr tk, global::System.IntPtr instance);
  public delegate int SwigDelegateHTK_Unicode_Options_8(global::System.IntPtr tk, global::System.IntPtr handler);
  public delegate bool SwigDelegateHTK_Unicode_Options_9(global::System.IntPtr tk);
}
