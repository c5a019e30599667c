/// <summary>
/// Wraps a native rendering-options opcode handler and lets a managed subclass override its virtual
/// methods. Execute, both Interpret overloads, Interpret_special and Clone call HCSSTREAMPINVOKE on
/// swigCPtr. They call the virtual native method for an exact HTK_Rendering_Options and the
/// explicit class implementation for a subclass, then rethrow any exception recorded during the
/// call. The parameterless constructor creates an owned native object. Through reflection, it
/// registers a callback for each of ten methods that a subclass overrides, including Read, Write,
/// Reset, Match_Instance and NeedsContext, which this class inherits rather than redeclares.
/// Dispose deletes owned native memory at most once, called explicitly or from the finalizer.
/// </summary>
public class HTK_Rendering_Options : TK_Rendering_Options {
  /// <summary>
  /// Native pointer for this exact type. The HandleRef keeps this wrapper reachable while a native
  /// call is using it. It becomes a zero handle after Dispose.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Delegates passed to native code. Holding them in fields stops the garbage collector from
  /// freeing a callback native code can still invoke. A field remains null for each method a
  /// subclass does not override.
  /// </summary>
  private HTK_Rendering_Options.SwigDelegateHTK_Rendering_Options_0 swigDelegate0;
  private HTK_Rendering_Options.SwigDelegateHTK_Rendering_Options_1 swigDelegate1;
  private HTK_Rendering_Options.SwigDelegateHTK_Rendering_Options_2 swigDelegate2;
  private HTK_Rendering_Options.SwigDelegateHTK_Rendering_Options_3 swigDelegate3;
  private HTK_Rendering_Options.SwigDelegateHTK_Rendering_Options_4 swigDelegate4;
  private HTK_Rendering_Options.SwigDelegateHTK_Rendering_Options_5 swigDelegate5;
  private HTK_Rendering_Options.SwigDelegateHTK_Rendering_Options_6 swigDelegate6;
  private HTK_Rendering_Options.SwigDelegateHTK_Rendering_Options_7 swigDelegate7;
  private HTK_Rendering_Options.SwigDelegateHTK_Rendering_Options_8 swigDelegate8;
  private HTK_Rendering_Options.SwigDelegateHTK_Rendering_Options_9 swigDelegate9;
  /// <summary>
  /// Wraps an existing native object without connecting callbacks. The base gets the pointer
  /// converted to its native base type, while this class keeps the original pointer. cMemoryOwn
  /// decides whether Dispose deletes it.
  /// </summary>
  public HTK_Rendering_Options(System.IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.HTK_Rendering_OptionsUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  /// <summary>
  /// A null wrapper yields a zero handle, which native calls receive as a null pointer.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(HTK_Rendering_Options obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// Finalizer path. It reaches Dispose if no explicit call was made.
  /// </summary>
  ~HTK_Rendering_Options() {
    Dispose();
  }
  /// <summary>
  /// The lock keeps the finalizer and an explicit Dispose from racing. After the first call the
  /// handle is zero, so later calls skip the native delete and only forward to base.Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if(swigCMemOwn) {
          // Clearing ownership before deleting guarantees the native object is deleted at most
          // once.
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_HTK_Rendering_Options(swigCPtr);
        }
        // The handle is zeroed even for a non-owning wrapper, which marks it as released.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      // Finalization is no longer needed once the native side has been handled here.
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Chooses the entry point by exact runtime type. A plain HTK_Rendering_Options goes through
  /// native virtual dispatch. A subclass goes to the explicit class implementation, so a subclass
  /// override calling base.Execute cannot loop back into itself through its own callback.
  /// Interpret, Interpret_special and Clone repeat this pattern.
  /// </summary>
  public override TK_Status Execute(BStreamFileToolkit tk) {
    int ret = (GetType() == typeof(HTK_Rendering_Options)) ? HCSSTREAMPINVOKE.HTK_Rendering_Options_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.HTK_Rendering_Options_ExecuteSwigExplicitHTK_Rendering_Options(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    // The native side stores an exception raised inside a callback rather than letting it cross
    // into native code. It is rethrown here.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key, int variant) {
    int ret = (GetType() == typeof(HTK_Rendering_Options)) ? HCSSTREAMPINVOKE.HTK_Rendering_Options_Interpret__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant) : HCSSTREAMPINVOKE.HTK_Rendering_Options_InterpretSwigExplicitHTK_Rendering_Options__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// Two-argument overload with its own native entry point, separate from the overload that takes a
  /// variant.
  /// </summary>
  public override TK_Status Interpret(BStreamFileToolkit tk, long key) {
    int ret = (GetType() == typeof(HTK_Rendering_Options)) ? HCSSTREAMPINVOKE.HTK_Rendering_Options_Interpret__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key) : HCSSTREAMPINVOKE.HTK_Rendering_Options_InterpretSwigExplicitHTK_Rendering_Options__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// special is passed through to native code as a string.
  /// </summary>
  public override TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special) {
    int ret = (GetType() == typeof(HTK_Rendering_Options)) ? HCSSTREAMPINVOKE.HTK_Rendering_Options_Interpret_special(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special) : HCSSTREAMPINVOKE.HTK_Rendering_Options_Interpret_specialSwigExplicitHTK_Rendering_Options(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// Clone receives a pointer-to-pointer wrapper, through which native code can return the newly
  /// created handler.
  /// </summary>
  public override TK_Status Clone(BStreamFileToolkit tk, SWIGTYPE_p_p_BBaseOpcodeHandler handler) {
    int ret = (GetType() == typeof(HTK_Rendering_Options)) ? HCSSTREAMPINVOKE.HTK_Rendering_Options_Clone(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler)) : HCSSTREAMPINVOKE.HTK_Rendering_Options_CloneSwigExplicitHTK_Rendering_Options(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// Creates an owned native handler. Callbacks are connected only after the chained constructor
  /// has set swigCPtr.
  /// </summary>
  public HTK_Rendering_Options() : this(HCSSTREAMPINVOKE.new_HTK_Rendering_Options(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Called from the parameterless constructor. A callback is created for a method only when the
  /// runtime type declares an override with the exact parameter types in the matching
  /// swigMethodTypes array.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHTK_Rendering_Options_0(SwigDirectorRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHTK_Rendering_Options_1(SwigDirectorWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHTK_Rendering_Options_2(SwigDirectorExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHTK_Rendering_Options_3(SwigDirectorInterpret__SWIG_0);
    // Interpret appears twice. Its two overloads are distinguished only by swigMethodTypes3 and
    // swigMethodTypes4.
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHTK_Rendering_Options_4(SwigDirectorInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHTK_Rendering_Options_5(SwigDirectorInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHTK_Rendering_Options_6(SwigDirectorReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHTK_Rendering_Options_7(SwigDirectorMatch_Instance);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHTK_Rendering_Options_8(SwigDirectorClone);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHTK_Rendering_Options_9(SwigDirectorNeedsContext);
    // Sends all ten delegates in one call, ordered by their type numbers. Null entries stand for
    // methods not overridden.
    HCSSTREAMPINVOKE.HTK_Rendering_Options_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9);
  }

  /// <summary>
  /// Reflection looks up public or non-public instance methods by exact signature, then checks
  /// whether the declaring type is a subclass of HTK_Rendering_Options. Example: class MyOpts
  /// overriding Execute gives DeclaringType MyOpts, so the result is true. An unmodified
  /// HTK_Rendering_Options finds the method on itself or a base, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(HTK_Rendering_Options));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback targets. Each wraps the raw toolkit pointer in a non-owning BStreamFileToolkit, calls
  /// the managed virtual method, and returns the status as an int.
  /// </summary>
  private int SwigDirectorRead(System.IntPtr tk) {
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
    // A zero instance pointer is passed on as null instead of as a wrapper.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == System.IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private int SwigDirectorClone(System.IntPtr tk, System.IntPtr handler) {
    // A zero handler pointer likewise becomes null.
    return (int)Clone(new BStreamFileToolkit(tk, false), (handler == System.IntPtr.Zero) ? null : new SWIGTYPE_p_p_BBaseOpcodeHandler(handler, false));
  }

  private bool SwigDirectorNeedsContext(System.IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Native callback signatures. Each number matches a delegate field and a swigMethodTypes array.
  /// </summary>
  public delegate int SwigDelegateHTK_Rendering_Options_0(System.IntPtr tk);
  public delegate int SwigDelegateHTK_Rendering_Options_1(System.IntPtr tk);
  public delegate int SwigDelegateHTK_Rendering_Options_2(System.IntPtr tk);
  public delegate int SwigDelegateHTK_Rendering_Options_3(System.IntPtr tk, long key, int variant);
  public delegate int SwigDelegateHTK_Rendering_Options_4(System.IntPtr tk, long key);
  public delegate int SwigDelegateHTK_Rendering_Options_5(System.IntPtr tk, long key, string special);
  public delegate void SwigDelegateHTK_Rendering_Options_6();
  public delegate bool SwigDelegateHTK_Rendering_Options_7(System.IntPtr tk, System.IntPtr instance);
  public delegate int SwigDelegateHTK_Rendering_Options_8(System.IntPtr tk, System.IntPtr handler);
  public delegate bool SwigDelegateHTK_Rendering_Options_9(System.IntPtr tk);

  /// <summary>
  /// Exact parameter lists for the reflection lookup. They are static and shared by all instances.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes1 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes3 = new System.Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(int) };
  private static System.Type[] swigMethodTypes4 = new System.Type[] { typeof(BStreamFileToolkit), typeof(long) };
  private static System.Type[] swigMethodTypes5 = new System.Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(string) };
  /// <summary>
  /// Empty list, which matches the parameterless Reset.
  /// </summary>
  private static System.Type[] swigMethodTypes6 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes7 = new System.Type[] { typeof(BStreamFileToolkit), typeof(Recorded_Instance) };
  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(BStreamFileToolkit), typeof(SWIGTYPE_p_p_BBaseOpcodeHandler) };
  private static System.Type[] swigMethodTypes9 = new System.Type[] { typeof(BStreamFileToolkit) };
}
