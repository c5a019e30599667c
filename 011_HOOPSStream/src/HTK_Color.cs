/// <summary>
/// Wraps a native color-by-index opcode handler so that managed code can create it, own it and
/// subclass it. Each instance holds a handle to the native object. The public constructors create
/// that object as owned and then register callbacks, so the native side can reach managed overrides
/// of Read, Write, Execute, Interpret, Interpret_special, Reset, Match_Instance, Clone and
/// NeedsContext. Each overridden entry point picks between two native calls depending on whether
/// the runtime type is this class or a subclass, and rethrows any exception the call left pending.
/// Dispose deletes the native object only while this wrapper owns it.
/// </summary>
public class HTK_Color : TK_Color {
  /// <summary>
  /// Handle to the native object as this class sees it; the base class receives the upcast pointer
  /// instead. HandleRef ties this wrapper to the pointer so the wrapper is not collected while a
  /// native call is using it.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates handed to the native side, held in fields so they stay reachable as long as
  /// this wrapper does. Each one stays null unless a subclass overrides the matching method.
  /// </summary>
  private HTK_Color.SwigDelegateHTK_Color_0 swigDelegate0;
  private HTK_Color.SwigDelegateHTK_Color_1 swigDelegate1;
  private HTK_Color.SwigDelegateHTK_Color_2 swigDelegate2;
  private HTK_Color.SwigDelegateHTK_Color_3 swigDelegate3;
  private HTK_Color.SwigDelegateHTK_Color_4 swigDelegate4;
  private HTK_Color.SwigDelegateHTK_Color_5 swigDelegate5;
  private HTK_Color.SwigDelegateHTK_Color_6 swigDelegate6;
  private HTK_Color.SwigDelegateHTK_Color_7 swigDelegate7;
  private HTK_Color.SwigDelegateHTK_Color_8 swigDelegate8;
  private HTK_Color.SwigDelegateHTK_Color_9 swigDelegate9;
  
  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose deletes it. No
  /// callbacks are connected on this path.
  /// </summary>
  public HTK_Color(nint cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.HTK_ColorUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// Returns a zero handle for null, so a native call receives a null pointer instead of failing in
  /// managed code.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(HTK_Color obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
  
  ~HTK_Color() {
    Dispose();
  }
  
  /// <summary>
  /// Runs under a lock on this object. The ownership flag is cleared before the delete, and the
  /// handle is then zeroed, so a second call (for instance from the finalizer) deletes nothing.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_HTK_Color(swigCPtr);
        }
        // The handle is zeroed after release whether or not this wrapper owned the memory.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      // Once the object is released the finalizer has nothing left to do; the base class then
      // releases its own view of the object.
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates and owns a new native object, then connects the callbacks. Connecting must come after
  /// creation because it uses the new handle.
  /// </summary>
  public HTK_Color(int mask, int channels) : this(HCSSTREAMPINVOKE.new_HTK_Color__SWIG_0(mask, channels), true) {
    SwigDirectorConnect();
  }

  public HTK_Color(int mask) : this(HCSSTREAMPINVOKE.new_HTK_Color__SWIG_1(mask), true) {
    SwigDirectorConnect();
  }

  public HTK_Color() : this(HCSSTREAMPINVOKE.new_HTK_Color__SWIG_2(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// When the runtime type is exactly this class, the ordinary native entry is called. For a
  /// subclass, whose overrides the native side may call back through the connected delegates, the
  /// separate SwigExplicit entry is used instead.
  /// </summary>
  public override TK_Status Execute(BStreamFileToolkit tk) {
    int ret = (GetType() == typeof(HTK_Color)) ? HCSSTREAMPINVOKE.HTK_Color_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.HTK_Color_ExecuteSwigExplicitHTK_Color(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    // An exception raised during the native call is recorded as pending instead of crossing the
    // native boundary, and it is rethrown here before any status is returned.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key, int variant) {
    // Uses the same dispatch choice as Execute, here for the overload that takes a variant.
    int ret = (GetType() == typeof(HTK_Color)) ? HCSSTREAMPINVOKE.HTK_Color_Interpret__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant) : HCSSTREAMPINVOKE.HTK_Color_InterpretSwigExplicitHTK_Color__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key) {
    int ret = (GetType() == typeof(HTK_Color)) ? HCSSTREAMPINVOKE.HTK_Color_Interpret__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key) : HCSSTREAMPINVOKE.HTK_Color_InterpretSwigExplicitHTK_Color__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special) {
    int ret = (GetType() == typeof(HTK_Color)) ? HCSSTREAMPINVOKE.HTK_Color_Interpret_special(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special) : HCSSTREAMPINVOKE.HTK_Color_Interpret_specialSwigExplicitHTK_Color(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// Dispatches like Execute, passing handler as its raw native pointer.
  /// </summary>
  public override TK_Status Clone(BStreamFileToolkit tk, SWIGTYPE_p_p_BBaseOpcodeHandler handler) {
    int ret = (GetType() == typeof(HTK_Color)) ? HCSSTREAMPINVOKE.HTK_Color_Clone(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler)) : HCSSTREAMPINVOKE.HTK_Color_CloneSwigExplicitHTK_Color(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }
  /// <summary>
  /// Builds a delegate for an overridable method only where the runtime type declares an override;
  /// the rest stay null. For example, a subclass that overrides only Execute gets swigDelegate2 set
  /// and nine nulls. All ten are then registered with the native object in one call.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHTK_Color_0(SwigDirectorRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHTK_Color_1(SwigDirectorWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHTK_Color_2(SwigDirectorExecute);
    // The two Interpret overloads share a name and are told apart only by their parameter type
    // arrays.
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHTK_Color_3(SwigDirectorInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHTK_Color_4(SwigDirectorInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHTK_Color_5(SwigDirectorInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHTK_Color_6(SwigDirectorReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHTK_Color_7(SwigDirectorMatch_Instance);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHTK_Color_8(SwigDirectorClone);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHTK_Color_9(SwigDirectorNeedsContext);
    HCSSTREAMPINVOKE.HTK_Color_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9);
  }

  /// <summary>
  /// Looks up the method with the exact parameter types, public or not, and returns true only if it
  /// is declared in a strict subclass. IsSubclassOf is false for this class itself, so a method
  /// declared here or in a base class gives false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(HTK_Color));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed entry. The toolkit pointer is wrapped without ownership, so this temporary
  /// wrapper never deletes the toolkit, and the status goes back as its int value.
  /// </summary>
  private int SwigDirectorRead(nint tk) {
    return (int)Read(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorWrite(nint tk) {
    return (int)Write(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorExecute(nint tk) {
    return (int)Execute(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorInterpret__SWIG_0(nint tk, long key, int variant) {
    return (int)Interpret(new BStreamFileToolkit(tk, false), key, variant);
  }

  private int SwigDirectorInterpret__SWIG_1(nint tk, long key) {
    return (int)Interpret(new BStreamFileToolkit(tk, false), key);
  }

  private int SwigDirectorInterpret_special(nint tk, long key, string special) {
    return (int)Interpret_special(new BStreamFileToolkit(tk, false), key, special);
  }

  private void SwigDirectorReset() {
    Reset();
  }

  private bool SwigDirectorMatch_Instance(nint tk, nint instance) {
    // A zero instance pointer arrives as null, not as a wrapper around a zero handle.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == System.IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private int SwigDirectorClone(nint tk, nint handler) {
    return (int)Clone(new BStreamFileToolkit(tk, false), (handler == System.IntPtr.Zero) ? null : new SWIGTYPE_p_p_BBaseOpcodeHandler(handler, false));
  }

  private bool SwigDirectorNeedsContext(nint tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Parameter type lists that match the overridable signatures, shared by all instances.
  /// swigMethodTypes6 is empty so that it matches the parameterless Reset.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes1 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes3 = new System.Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(int) };
  private static System.Type[] swigMethodTypes4 = new System.Type[] { typeof(BStreamFileToolkit), typeof(long) };
  private static System.Type[] swigMethodTypes5 = new System.Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(string) };
  private static System.Type[] swigMethodTypes6 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes7 = new System.Type[] { typeof(BStreamFileToolkit), typeof(Recorded_Instance) };
  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(BStreamFileToolkit), typeof(SWIGTYPE_p_p_BBaseOpcodeHandler) };
  private static System.Type[] swigMethodTypes9 = new System.Type[] { typeof(BStreamFileToolkit) };

  /// <summary>
  /// Native-facing signatures: objects travel as raw pointers and statuses as int, Match_Instance
  /// and NeedsContext return bool, and Reset returns nothing.
  /// </summary>
  public delegate int SwigDelegateHTK_Color_0(nint tk);
  public delegate int SwigDelegateHTK_Color_1(nint tk);
  public delegate int SwigDelegateHTK_Color_2(nint tk);
  public delegate int SwigDelegateHTK_Color_3(nint tk, long key, int variant);
  public delegate int SwigDelegateHTK_Color_4(nint tk, long key);
  public delegate int SwigDelegateHTK_Color_5(nint tk, long key, string special);
  public delegate void SwigDelegateHTK_Color_6();
  public delegate bool SwigDelegateHTK_Color_7(nint tk, nint instance);
  public delegate int SwigDelegateHTK_Color_8(nint tk, nint handler);
  public delegate bool SwigDelegateHTK_Color_9(nint tk);
}
