/// <summary>
/// Wraps two native stream opcode handlers, one for lines and one for linear patterns, as managed
/// classes that own or borrow a native object through a handle. Constructors that take an opcode
/// create the native object, take ownership of it and then call SwigDirectorConnect. That method
/// uses reflection to find which virtual methods a managed subclass overrides and registers a
/// delegate for each, so native code can call back into those overrides. Overridden virtual methods
/// call one of two native entry points, depending on whether the object is exactly the wrapper type
/// or a subclass. After every native call, a pending native exception is rethrown in managed code,
/// and Dispose frees the native object only while it is owned.
/// </summary>
public class HTK_Line : TK_Line {
  /// <summary>
  /// Handle to the native object for this class. Pairing it with this wrapper in a HandleRef keeps
  /// the wrapper reachable while a P/Invoke call that uses it is running.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// Delegates handed to native code in SwigDirectorConnect. Each stays null unless a subclass
    /// overrides the matching method, and holding them in fields keeps them from being collected
    /// while native code may still call them.
    /// </summary>
    private HTK_Line.SwigDelegateHTK_Line_0 swigDelegate0;
    private HTK_Line.SwigDelegateHTK_Line_1 swigDelegate1;
    private HTK_Line.SwigDelegateHTK_Line_2 swigDelegate2;
    private HTK_Line.SwigDelegateHTK_Line_3 swigDelegate3;
    private HTK_Line.SwigDelegateHTK_Line_4 swigDelegate4;
    private HTK_Line.SwigDelegateHTK_Line_5 swigDelegate5;
    private HTK_Line.SwigDelegateHTK_Line_6 swigDelegate6;
    private HTK_Line.SwigDelegateHTK_Line_7 swigDelegate7;
    private HTK_Line.SwigDelegateHTK_Line_8 swigDelegate8;
    private HTK_Line.SwigDelegateHTK_Line_9 swigDelegate9;

  /// <summary>
  /// Used both by the opcode constructors and to wrap existing native pointers. The base class
  /// receives the pointer converted by the upcast call, while this class keeps the original pointer
  /// for its own native calls. cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  public HTK_Line(System.IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.HTK_LineUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper, so callers can pass a null argument to native code
  /// without a check of their own.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(HTK_Line obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was not called first, because Dispose suppresses finalization.
  /// </summary>
  ~HTK_Line() {
    Dispose();
  }

  /// <summary>
  /// The lock serialises this with other Dispose calls on the same object, such as an explicit call
  /// and the finalizer. Ownership is cleared before deletion and the handle is zeroed afterwards,
  /// so a second call finds a zero handle and deletes nothing.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_HTK_Line(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      // Finalization is suppressed even when the handle was already zero, and the base class then
      // releases its own pointer.
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The native object is created with the given opcode and is owned by this wrapper. The director
  /// hookup must follow construction because it needs swigCPtr and the runtime type of the object.
  /// </summary>
  public HTK_Line(byte opcode) : this(HCSSTREAMPINVOKE.new_HTK_Line__SWIG_0(opcode), true) { SwigDirectorConnect(); }

  /// <summary>
  /// Same as the opcode constructor, but uses the native default constructor.
  /// </summary>
  public HTK_Line() : this(HCSSTREAMPINVOKE.new_HTK_Line__SWIG_1(), true) { SwigDirectorConnect(); }

  /// <summary>
  /// For an object whose type is exactly HTK_Line, the normal native entry is called. For a
  /// subclass, the explicit entry is used, so that an override calling base.Execute runs the native
  /// implementation instead of being routed back through the director delegate to itself. The
  /// native int result is cast to TK_Status.
  /// </summary>
  public override TK_Status Execute(BStreamFileToolkit tk) {
    int ret = (GetType() == typeof(HTK_Line)) ? HCSSTREAMPINVOKE.HTK_Line_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.HTK_Line_ExecuteSwigExplicitHTK_Line(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    // A native error recorded during the call is thrown here as a managed exception rather than
    // being returned as a status.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// Uses the same exact-type dispatch as Execute. The two Interpret overloads map to separate
  /// native entries and to separate director delegates.
  /// </summary>
  public override TK_Status Interpret(BStreamFileToolkit tk, long key, int variant) {
    int ret = (GetType() == typeof(HTK_Line)) ? HCSSTREAMPINVOKE.HTK_Line_Interpret__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant) : HCSSTREAMPINVOKE.HTK_Line_InterpretSwigExplicitHTK_Line__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key) {
    int ret = (GetType() == typeof(HTK_Line)) ? HCSSTREAMPINVOKE.HTK_Line_Interpret__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key) : HCSSTREAMPINVOKE.HTK_Line_InterpretSwigExplicitHTK_Line__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// The special string is marshalled to native code by P/Invoke. Dispatch follows the same
  /// exact-type rule as Execute.
  /// </summary>
  public override TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special) {
    int ret = (GetType() == typeof(HTK_Line)) ? HCSSTREAMPINVOKE.HTK_Line_Interpret_special(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special) : HCSSTREAMPINVOKE.HTK_Line_Interpret_specialSwigExplicitHTK_Line(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// handler wraps a pointer to a handler pointer; a null wrapper is sent as a zero pointer by its
  /// getCPtr.
  /// </summary>
  public override TK_Status Clone(BStreamFileToolkit tk, SWIGTYPE_p_p_BBaseOpcodeHandler handler) {
    int ret = (GetType() == typeof(HTK_Line)) ? HCSSTREAMPINVOKE.HTK_Line_Clone(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler)) : HCSSTREAMPINVOKE.HTK_Line_CloneSwigExplicitHTK_Line(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// For each of the ten virtual methods, a delegate is created only if a subclass declares an
  /// override with the exact parameter types in the matching swigMethodTypes array. Methods that
  /// are not overridden pass null, so a plain HTK_Line passes ten nulls. The two Interpret checks
  /// differ only by their type arrays.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHTK_Line_0(SwigDirectorRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHTK_Line_1(SwigDirectorWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHTK_Line_2(SwigDirectorExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHTK_Line_3(SwigDirectorInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHTK_Line_4(SwigDirectorInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHTK_Line_5(SwigDirectorInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHTK_Line_6(SwigDirectorReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHTK_Line_7(SwigDirectorMatch_Instance);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHTK_Line_8(SwigDirectorClone);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHTK_Line_9(SwigDirectorNeedsContext);
    // All ten slots are registered in one call, in the fixed order that matches the delegate
    // numbering 0 to 9.
    HCSSTREAMPINVOKE.HTK_Line_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9);
  }

  /// <summary>
  /// Looks up the most derived public or non-public instance method with that name and exact
  /// signature, then reports whether it is declared below HTK_Line. Example: for a class MyLine
  /// deriving from HTK_Line that overrides Execute, the lookup returns MyLine.Execute and
  /// IsSubclassOf gives true. For Read, which MyLine does not override, the declaring type is
  /// HTK_Line or one of its bases, and IsSubclassOf is false for both.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(HTK_Line));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code through swigDelegate0. The toolkit pointer is wrapped without
  /// ownership so the temporary wrapper never deletes the native toolkit, and the TK_Status result
  /// goes back as an int.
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

  /// <summary>
  /// Reset takes no toolkit, so nothing is wrapped before the call.
  /// </summary>
  private void SwigDirectorReset() {
    Reset();
  }

  /// <summary>
  /// A zero instance pointer becomes null rather than a wrapper around a zero pointer; any other
  /// pointer is wrapped without ownership.
  /// </summary>
  private bool SwigDirectorMatch_Instance(System.IntPtr tk, System.IntPtr instance) {
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == System.IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  /// <summary>
  /// Applies the same null rule as SwigDirectorMatch_Instance, here to the handler pointer.
  /// </summary>
  private int SwigDirectorClone(System.IntPtr tk, System.IntPtr handler) {
    return (int)Clone(new BStreamFileToolkit(tk, false), (handler == System.IntPtr.Zero) ? null : new SWIGTYPE_p_p_BBaseOpcodeHandler(handler, false));
  }

  private bool SwigDirectorNeedsContext(System.IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Signatures native code calls through. They mirror the director methods above, with managed
  /// wrappers replaced by raw pointers and statuses by int. Their numbering must match the
  /// swigDelegate fields and the argument order of director_connect.
  /// </summary>
  public delegate int SwigDelegateHTK_Line_0(System.IntPtr tk);
  public delegate int SwigDelegateHTK_Line_1(System.IntPtr tk);
  public delegate int SwigDelegateHTK_Line_2(System.IntPtr tk);
  public delegate int SwigDelegateHTK_Line_3(System.IntPtr tk, long key, int variant);
  public delegate int SwigDelegateHTK_Line_4(System.IntPtr tk, long key);
  public delegate int SwigDelegateHTK_Line_5(System.IntPtr tk, long key, string special);
  public delegate void SwigDelegateHTK_Line_6();
  public delegate bool SwigDelegateHTK_Line_7(System.IntPtr tk, System.IntPtr instance);
  public delegate int SwigDelegateHTK_Line_8(System.IntPtr tk, System.IntPtr handler);
  public delegate bool SwigDelegateHTK_Line_9(System.IntPtr tk);

  /// <summary>
  /// Parameter lists used by SwigDerivedClassHasMethod, one per delegate slot with the same
  /// numbering. Slot 6 is empty because Reset takes no arguments.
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
}
/// <summary>
/// Uses the same wrapper and director scheme as HTK_Line for the linear pattern handler. It has
/// only the opcode constructor and adds a one-argument Interpret that has no director slot.
/// </summary>
public class HTK_Linear_Pattern : TK_Linear_Pattern {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// Same role as the HTK_Line delegate fields: null unless overridden, and kept alive here while
    /// native code holds them.
    /// </summary>
    private HTK_Linear_Pattern.SwigDelegateHTK_Linear_Pattern_0 swigDelegate0;
    private HTK_Linear_Pattern.SwigDelegateHTK_Linear_Pattern_1 swigDelegate1;
    private HTK_Linear_Pattern.SwigDelegateHTK_Linear_Pattern_2 swigDelegate2;
    private HTK_Linear_Pattern.SwigDelegateHTK_Linear_Pattern_3 swigDelegate3;
    private HTK_Linear_Pattern.SwigDelegateHTK_Linear_Pattern_4 swigDelegate4;
    private HTK_Linear_Pattern.SwigDelegateHTK_Linear_Pattern_5 swigDelegate5;
    private HTK_Linear_Pattern.SwigDelegateHTK_Linear_Pattern_6 swigDelegate6;
    private HTK_Linear_Pattern.SwigDelegateHTK_Linear_Pattern_7 swigDelegate7;
    private HTK_Linear_Pattern.SwigDelegateHTK_Linear_Pattern_8 swigDelegate8;
    private HTK_Linear_Pattern.SwigDelegateHTK_Linear_Pattern_9 swigDelegate9;

  /// <summary>
  /// The base class gets the upcast pointer, this class keeps the original, and cMemoryOwn decides
  /// whether Dispose deletes the native object.
  /// </summary>
  public HTK_Linear_Pattern(System.IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.HTK_Linear_PatternUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(HTK_Linear_Pattern obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~HTK_Linear_Pattern() {
    Dispose();
  }

  /// <summary>
  /// Follows the same order as HTK_Line.Dispose: clear ownership, delete, zero the handle, suppress
  /// finalization, then dispose the base.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_HTK_Linear_Pattern(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The only constructor that creates a native object. There is no parameterless form here, so an
  /// opcode is always required.
  /// </summary>
  public HTK_Linear_Pattern(byte opcode) : this(HCSSTREAMPINVOKE.new_HTK_Linear_Pattern(opcode), true) { SwigDirectorConnect(); }

  public override TK_Status Execute(BStreamFileToolkit tk) {
    int ret = (GetType() == typeof(HTK_Linear_Pattern)) ? HCSSTREAMPINVOKE.HTK_Linear_Pattern_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.HTK_Linear_Pattern_ExecuteSwigExplicitHTK_Linear_Pattern(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// The exact-type check selects the normal native entry; for subclasses it selects the explicit
  /// entry, so base calls from an override do not loop back through the director.
  /// </summary>
  public override TK_Status Interpret(BStreamFileToolkit tk, long key, int variant) {
    int ret = (GetType() == typeof(HTK_Linear_Pattern)) ? HCSSTREAMPINVOKE.HTK_Linear_Pattern_Interpret__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant) : HCSSTREAMPINVOKE.HTK_Linear_Pattern_InterpretSwigExplicitHTK_Linear_Pattern__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key) {
    int ret = (GetType() == typeof(HTK_Linear_Pattern)) ? HCSSTREAMPINVOKE.HTK_Linear_Pattern_Interpret__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key) : HCSSTREAMPINVOKE.HTK_Linear_Pattern_InterpretSwigExplicitHTK_Linear_Pattern__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// Not virtual and not an override, so it always calls the native entry directly with no
  /// exact-type check. Native code has no delegate to reach a subclass version of it, and a
  /// subclass method with this signature hides it rather than overriding it.
  /// </summary>
  public TK_Status Interpret(BStreamFileToolkit tk) {
    int ret = HCSSTREAMPINVOKE.HTK_Linear_Pattern_Interpret__SWIG_2(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// Dispatch and exception handling match the other overridden methods of this class.
  /// </summary>
  public override TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special) {
    int ret = (GetType() == typeof(HTK_Linear_Pattern)) ? HCSSTREAMPINVOKE.HTK_Linear_Pattern_Interpret_special(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special) : HCSSTREAMPINVOKE.HTK_Linear_Pattern_Interpret_specialSwigExplicitHTK_Linear_Pattern(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Clone(BStreamFileToolkit tk, SWIGTYPE_p_p_BBaseOpcodeHandler handler) {
    int ret = (GetType() == typeof(HTK_Linear_Pattern)) ? HCSSTREAMPINVOKE.HTK_Linear_Pattern_Clone(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler)) : HCSSTREAMPINVOKE.HTK_Linear_Pattern_CloneSwigExplicitHTK_Linear_Pattern(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// Builds the delegate slots the same way as in HTK_Line. The one-argument Interpret overload is
  /// not among the checked signatures, so it is never forwarded.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHTK_Linear_Pattern_0(SwigDirectorRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHTK_Linear_Pattern_1(SwigDirectorWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHTK_Linear_Pattern_2(SwigDirectorExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHTK_Linear_Pattern_3(SwigDirectorInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHTK_Linear_Pattern_4(SwigDirectorInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHTK_Linear_Pattern_5(SwigDirectorInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHTK_Linear_Pattern_6(SwigDirectorReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHTK_Linear_Pattern_7(SwigDirectorMatch_Instance);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHTK_Linear_Pattern_8(SwigDirectorClone);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHTK_Linear_Pattern_9(SwigDirectorNeedsContext);
    HCSSTREAMPINVOKE.HTK_Linear_Pattern_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9);
  }

  /// <summary>
  /// Same lookup as in HTK_Line, but an override counts only when it is declared in a class derived
  /// from HTK_Linear_Pattern.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(HTK_Linear_Pattern));
    return hasDerivedMethod;
  }

  /// <summary>
  /// The toolkit pointer is wrapped without ownership, so disposing the temporary wrapper leaves
  /// the native toolkit alive.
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

  /// <summary>
  /// A zero instance pointer maps to null; other pointers are wrapped without ownership.
  /// </summary>
  private bool SwigDirectorMatch_Instance(System.IntPtr tk, System.IntPtr instance) {
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == System.IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  /// <summary>
  /// A zero handler pointer maps to null; otherwise it is wrapped without ownership.
  /// </summary>
  private int SwigDirectorClone(System.IntPtr tk, System.IntPtr handler) {
    return (int)Clone(new BStreamFileToolkit(tk, false), (handler == System.IntPtr.Zero) ? null : new SWIGTYPE_p_p_BBaseOpcodeHandler(handler, false));
  }

  private bool SwigDirectorNeedsContext(System.IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Numbering matches the swigDelegate fields, the swigMethodTypes arrays and the director_connect
  /// argument order.
  /// </summary>
  public delegate int SwigDelegateHTK_Linear_Pattern_0(System.IntPtr tk);
  public delegate int SwigDelegateHTK_Linear_Pattern_1(System.IntPtr tk);
  public delegate int SwigDelegateHTK_Linear_Pattern_2(System.IntPtr tk);
  public delegate int SwigDelegateHTK_Linear_Pattern_3(System.IntPtr tk, long key, int variant);
  public delegate int SwigDelegateHTK_Linear_Pattern_4(System.IntPtr tk, long key);
  public delegate int SwigDelegateHTK_Linear_Pattern_5(System.IntPtr tk, long key, string special);
  public delegate void SwigDelegateHTK_Linear_Pattern_6();
  public delegate bool SwigDelegateHTK_Linear_Pattern_7(System.IntPtr tk, System.IntPtr instance);
  public delegate int SwigDelegateHTK_Linear_Pattern_8(System.IntPtr tk, System.IntPtr handler);
  public delegate bool SwigDelegateHTK_Linear_Pattern_9(System.IntPtr tk);

  /// <summary>
  /// Exact parameter types for each reflected override check. The empty array in slot 6 matches the
  /// argument-free Reset.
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
}
