/// <summary>
/// Holds a handle to a native object and forwards Execute, both Interpret overloads,
/// Interpret_special and Clone to native entry points, turning their integer results into TK_Status
/// and rethrowing any exception left pending by the native side. The parameterless constructor
/// creates and owns a new native instance. It then uses reflection to find which of ten virtual
/// methods a managed subclass overrides, and gives the native object delegates for just those so
/// native calls can come back into the overrides. Dispose and the finalizer delete the native
/// object only when this wrapper owns it, and at most once.
/// </summary>
public class HTK_Clip_Region : TK_Clip_Region {
  /// <summary>
  /// Handle to the native object as this class sees it. Pairing the pointer with this wrapper keeps
  /// the wrapper from being collected while a native call that uses it is still running. It is
  /// reset to a zero handle once disposed.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates handed to the native object. Each stays null unless a subclass overrides
  /// the matching method. Holding them in fields keeps them reachable for as long as native code
  /// may call through them.
  /// </summary>
  private SwigDelegateHTK_Clip_Region_0 swigDelegate0;
  private SwigDelegateHTK_Clip_Region_1 swigDelegate1;
  private SwigDelegateHTK_Clip_Region_2 swigDelegate2;
  private SwigDelegateHTK_Clip_Region_3 swigDelegate3;
  private SwigDelegateHTK_Clip_Region_4 swigDelegate4;
  private SwigDelegateHTK_Clip_Region_5 swigDelegate5;
  private SwigDelegateHTK_Clip_Region_6 swigDelegate6;
  private SwigDelegateHTK_Clip_Region_7 swigDelegate7;
  private SwigDelegateHTK_Clip_Region_8 swigDelegate8;
  private SwigDelegateHTK_Clip_Region_9 swigDelegate9;
  
  /// <summary>
  /// Wraps an existing native pointer without connecting callbacks. The base receives the same
  /// pointer after HTK_Clip_RegionUpcast converts it, and cMemoryOwn decides whether Dispose
  /// deletes the native object.
  /// </summary>
  public HTK_Clip_Region(global::System.IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.HTK_Clip_RegionUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(HTK_Clip_Region obj) {
    // A null wrapper maps to a zero handle, so callers can pass null straight through to native
    // calls.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~HTK_Clip_Region() {
    Dispose();
  }

  public override void Dispose() {
    lock(this)  {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // The ownership flag is cleared before the delete, and the handle is zeroed after it, so a
        // repeated Dispose skips this block and cannot delete the same native object twice.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_HTK_Clip_Region(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // base.Dispose runs on every call, even when the handle was already zero.
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override TK_Status Execute(BStreamFileToolkit tk) {
    // An instance whose exact type is this class takes the normal entry. A subclass instance takes
    // the explicit entry, so an override that calls base.Execute reaches this class's native
    // implementation instead of looping back through its own callback.
    int ret = (GetType() == typeof(HTK_Clip_Region)) ? HCSSTREAMPINVOKE.HTK_Clip_Region_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.HTK_Clip_Region_ExecuteSwigExplicitHTK_Clip_Region(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    // A managed exception raised inside the native call is held pending and rethrown here, before
    // the result is used.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    // The native integer is cast straight to TK_Status with no range check.
    return (TK_Status)ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key, int variant) {
    int ret = (GetType() == typeof(HTK_Clip_Region)) ? HCSSTREAMPINVOKE.HTK_Clip_Region_Interpret__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant) : HCSSTREAMPINVOKE.HTK_Clip_Region_InterpretSwigExplicitHTK_Clip_Region__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key) {
    // This overload has no variant and maps to its own native entries and its own callback slot,
    // swigDelegate4.
    int ret = (GetType() == typeof(HTK_Clip_Region)) ? HCSSTREAMPINVOKE.HTK_Clip_Region_Interpret__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key) : HCSSTREAMPINVOKE.HTK_Clip_Region_InterpretSwigExplicitHTK_Clip_Region__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special) {
    int ret = (GetType() == typeof(HTK_Clip_Region)) ? HCSSTREAMPINVOKE.HTK_Clip_Region_Interpret_special(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special) : HCSSTREAMPINVOKE.HTK_Clip_Region_Interpret_specialSwigExplicitHTK_Clip_Region(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Clone(BStreamFileToolkit tk, SWIGTYPE_p_p_BBaseOpcodeHandler handler) {
    // The handler wrapper is reduced to its raw pointer, and a null handler becomes a zero
    // pointer.
    int ret = (GetType() == typeof(HTK_Clip_Region)) ? HCSSTREAMPINVOKE.HTK_Clip_Region_Clone(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler)) : HCSSTREAMPINVOKE.HTK_Clip_Region_CloneSwigExplicitHTK_Clip_Region(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns, then registers callbacks. Only this
  /// constructor connects them, so subclass overrides are reached from native code only when
  /// construction goes through here.
  /// </summary>
  public HTK_Clip_Region() : this(HCSSTREAMPINVOKE.new_HTK_Clip_Region(), true) {
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    // A delegate is created only when the runtime type overrides the method below this class. For
    // example, a subclass overriding just Execute sets swigDelegate2, and the other nine go to
    // native code as null.
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHTK_Clip_Region_0(SwigDirectorRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHTK_Clip_Region_1(SwigDirectorWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHTK_Clip_Region_2(SwigDirectorExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHTK_Clip_Region_3(SwigDirectorInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHTK_Clip_Region_4(SwigDirectorInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHTK_Clip_Region_5(SwigDirectorInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHTK_Clip_Region_6(SwigDirectorReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHTK_Clip_Region_7(SwigDirectorMatch_Instance);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHTK_Clip_Region_8(SwigDirectorClone);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHTK_Clip_Region_9(SwigDirectorNeedsContext);
    // The ten slots must stay in this order to match the delegate numbering expected by the native
    // connect call.
    HCSSTREAMPINVOKE.HTK_Clip_Region_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9);
  }

  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // The exact parameter types select one overload, which is how the two Interpret methods are
    // told apart. Non-public methods are included in the search.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for this class itself, so methods declared here or in an ancestor do
    // not count as overrides.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(HTK_Clip_Region));
    return hasDerivedMethod;
  }

  private int SwigDirectorRead(global::System.IntPtr tk) {
    // The raw toolkit pointer is wrapped without ownership, so disposing this temporary wrapper
    // never deletes the toolkit that native code passed in.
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
    // A zero instance pointer is passed on as null rather than as a wrapper around a null handle.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == global::System.IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private int SwigDirectorClone(global::System.IntPtr tk, global::System.IntPtr handler) {
    return (int)Clone(new BStreamFileToolkit(tk, false), (handler == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_p_BBaseOpcodeHandler(handler, false));
  }

  private bool SwigDirectorNeedsContext(global::System.IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Parameter lists used to look up each override, indexed to match the delegate numbers. The
  /// lists are static, so they are shared by every instance.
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
  /// Callback shapes seen by native code: objects cross as raw pointers, and statuses cross as int.
  /// </summary>
  public delegate int SwigDelegateHTK_Clip_Region_0(global::System.IntPtr tk);
  public delegate int SwigDelegateHTK_Clip_Region_1(global::System.IntPtr tk);
  public delegate int SwigDelegateHTK_Clip_Region_2(global::System.IntPtr tk);
  public delegate int SwigDelegateHTK_Clip_Region_3(global::System.IntPtr tk, long key, int variant);
  public delegate int SwigDelegateHTK_Clip_Region_4(global::System.IntPtr tk, long key);
  public delegate int SwigDelegateHTK_Clip_Region_5(global::System.IntPtr tk, long key, string special);
  public delegate void SwigDelegateHTK_Clip_Region_6();
  public delegate bool SwigDelegateHTK_Clip_Region_7(global::System.IntPtr tk, global::System.IntPtr instance);
  public delegate int SwigDelegateHTK_Clip_Region_8(global::System.IntPtr tk, global::System.IntPtr handler);
  public delegate bool SwigDelegateHTK_Clip_Region_9(global::System.IntPtr tk);
}
