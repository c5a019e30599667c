/// <summary>
/// Wraps a native handler object so managed code can drive it and so managed subclasses can
/// override its virtual methods. Each override sends the call through HCSSTREAMPINVOKE using the
/// pointer in swigCPtr. It converts the returned int to a TK_Status and rethrows any exception the
/// native side left pending. Only the parameterless constructor creates and owns a native object
/// and then registers callbacks. After that, the native code can call back into a managed
/// subclass's Read, Write, Execute, Interpret, Reset and other overrides. Dispose clears the shared
/// pointer and deletes the native object only when this wrapper owns it.
/// </summary>
public class HTK_LOD : TK_LOD {
  /// <summary>
  /// Native pointer typed for this class, separate from the upcast pointer the base class holds.
  /// Wrapping it in a HandleRef with this as owner keeps the wrapper reachable while a P/Invoke
  /// call using it is running.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object. Pass false when wrapping a
  /// pointer whose lifetime is managed elsewhere. This constructor does not register callbacks, so
  /// native code will not reach managed overrides through it.
  /// </summary>
  public HTK_LOD(System.IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.HTK_LODUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(HTK_LOD obj) {
    // A null wrapper maps to a zero handle, so callers can pass null through to native calls
    // without a null check.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~HTK_LOD() {
    // The finalizer runs the same cleanup as an explicit Dispose, so an undisposed owning wrapper
    // still frees its native object when collected.
    Dispose();
  }

  public override void Dispose() {
    // The lock serialises Dispose between an explicit call and the finalizer thread, so the native
    // delete cannot run twice at once.
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a repeated Dispose finds the object not
          // owned and skips the delete.
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_HTK_LOD(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls skip this block entirely. Any later native
        // call made through this wrapper receives a zero pointer.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      // The base class then releases its own upcast pointer in the same way.
      base.Dispose();
    }
  }

  public override TK_Status Execute(BStreamFileToolkit tk) {
    // An exact HTK_LOD instance uses the ordinary virtual entry point. A subclass uses the
    // explicit entry point instead, so that a derived override calling base.Execute reaches the
    // native implementation rather than being routed back through the callback to the same
    // override.
    int ret = (GetType() == typeof(HTK_LOD)) ? HCSSTREAMPINVOKE.HTK_LOD_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.HTK_LOD_ExecuteSwigExplicitHTK_LOD(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    // A managed exception thrown inside a callback during the native call is stored rather than
    // crossing native frames. It is rethrown here before the status is returned.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key, int variant) {
    // The same exact-type test selects the plain or the explicit entry point for this overload,
    // which also takes a variant.
    int ret = (GetType() == typeof(HTK_LOD)) ? HCSSTREAMPINVOKE.HTK_LOD_Interpret__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant) : HCSSTREAMPINVOKE.HTK_LOD_InterpretSwigExplicitHTK_LOD__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key) {
    // Two-argument overload. It has its own pair of entry points so the two Interpret signatures
    // stay distinct on the native side.
    int ret = (GetType() == typeof(HTK_LOD)) ? HCSSTREAMPINVOKE.HTK_LOD_Interpret__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key) : HCSSTREAMPINVOKE.HTK_LOD_InterpretSwigExplicitHTK_LOD__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special) {
    int ret = (GetType() == typeof(HTK_LOD)) ? HCSSTREAMPINVOKE.HTK_LOD_Interpret_special(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special) : HCSSTREAMPINVOKE.HTK_LOD_Interpret_specialSwigExplicitHTK_LOD(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Clone(BStreamFileToolkit tk, SWIGTYPE_p_p_BBaseOpcodeHandler handler) {
    // The handler is passed by pointer to pointer, so the native side can store the cloned handler
    // through it.
    int ret = (GetType() == typeof(HTK_LOD)) ? HCSSTREAMPINVOKE.HTK_LOD_Clone(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler)) : HCSSTREAMPINVOKE.HTK_LOD_CloneSwigExplicitHTK_LOD(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// Creates a native object owned by this wrapper, then immediately wires up the callbacks for
  /// whatever this runtime type overrides.
  /// </summary>
  public HTK_LOD() : this(HCSSTREAMPINVOKE.new_HTK_LOD(), true) {
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    // A delegate is created only when the runtime type declares its own override. Methods that are
    // not overridden leave a null delegate, and the native side keeps its own behaviour for them.
    if  ( SwigDerivedClassHasMethod("Read", swigMethodTypes0) )
    swigDelegate0 = new SwigDelegateHTK_LOD_0(SwigDirectorRead);
    if  ( SwigDerivedClassHasMethod("Write", swigMethodTypes1) )
    swigDelegate1 = new SwigDelegateHTK_LOD_1(SwigDirectorWrite);
    if  ( SwigDerivedClassHasMethod("Execute", swigMethodTypes2) )
    swigDelegate2 = new SwigDelegateHTK_LOD_2(SwigDirectorExecute);
    if  ( SwigDerivedClassHasMethod("Interpret", swigMethodTypes3) )
    swigDelegate3 = new SwigDelegateHTK_LOD_3(SwigDirectorInterpret__SWIG_0);
    if  ( SwigDerivedClassHasMethod("Interpret", swigMethodTypes4) )
    swigDelegate4 = new SwigDelegateHTK_LOD_4(SwigDirectorInterpret__SWIG_1);
    if  ( SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5) )
    swigDelegate5 = new SwigDelegateHTK_LOD_5(SwigDirectorInterpret_special);
    if  ( SwigDerivedClassHasMethod("Reset", swigMethodTypes6) )
    swigDelegate6 = new SwigDelegateHTK_LOD_6(SwigDirectorReset);
    if  ( SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7) )
    swigDelegate7 = new SwigDelegateHTK_LOD_7(SwigDirectorMatch_Instance);
    if  ( SwigDerivedClassHasMethod("Clone", swigMethodTypes8) )
    swigDelegate8 = new SwigDelegateHTK_LOD_8(SwigDirectorClone);
    if  ( SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes9) )
    swigDelegate9 = new SwigDelegateHTK_LOD_9(SwigDirectorNeedsContext);
    // All ten delegates, null or not, are handed to the native object in one call. The fields
    // below keep them reachable for as long as this wrapper lives.
    HCSSTREAMPINVOKE.HTK_LOD_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9);
  }

  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    // Lookup uses the exact parameter types, so each of the two Interpret overloads is checked on
    // its own.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // The result is true only when the method is declared below HTK_LOD. For a class MyLod :
    // HTK_LOD that overrides Execute, DeclaringType is MyLod, giving true. For a plain HTK_LOD,
    // DeclaringType is HTK_LOD itself or an ancestor, and IsSubclassOf returns false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(HTK_LOD));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback entry from native code. The raw toolkit pointer is wrapped with ownership false, so
  /// disposing this temporary wrapper never frees the caller's toolkit. The enum result is returned
  /// as int.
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
    // A zero instance pointer becomes a null argument rather than a wrapper around a null pointer.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == System.IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private int SwigDirectorClone(System.IntPtr tk, System.IntPtr handler) {
    // A zero handler pointer likewise reaches the override as null.
    return (int)Clone(new BStreamFileToolkit(tk, false), (handler == System.IntPtr.Zero) ? null : new SWIGTYPE_p_p_BBaseOpcodeHandler(handler, false));
  }

  private bool SwigDirectorNeedsContext(System.IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Parameter signatures used by SwigDerivedClassHasMethod, one per callback slot and in the same
  /// order as the delegates. The empty array matches a parameterless Reset.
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
  /// Native-facing callback signatures. Pointers arrive as IntPtr and status results travel as int.
  /// </summary>
  public delegate int SwigDelegateHTK_LOD_0(System.IntPtr tk);
  public delegate int SwigDelegateHTK_LOD_1(System.IntPtr tk);
  public delegate int SwigDelegateHTK_LOD_2(System.IntPtr tk);
  public delegate int SwigDelegateHTK_LOD_3(System.IntPtr tk, long key, int variant);
  public delegate int SwigDelegateHTK_LOD_4(System.IntPtr tk, long key);
  public delegate int SwigDelegateHTK_LOD_5(System.IntPtr tk, long key, string special);
  public delegate void SwigDelegateHTK_LOD_6();
  public delegate bool SwigDelegateHTK_LOD_7(System.IntPtr tk, System.IntPtr instance);
  public delegate int SwigDelegateHTK_LOD_8(System.IntPtr tk, System.IntPtr handler);
  public delegate bool SwigDelegateHTK_LOD_9(System.IntPtr tk);

  /// <summary>
  /// Held in fields so the garbage collector does not reclaim delegates the native object still
  /// calls.
  /// </summary>
  private SwigDelegateHTK_LOD_0 swigDelegate0;
  private SwigDelegateHTK_LOD_1 swigDelegate1;
  private SwigDelegateHTK_LOD_2 swigDelegate2;
  private SwigDelegateHTK_LOD_3 swigDelegate3;
  private SwigDelegateHTK_LOD_4 swigDelegate4;
  private SwigDelegateHTK_LOD_5 swigDelegate5;
  private SwigDelegateHTK_LOD_6 swigDelegate6;
  private SwigDelegateHTK_LOD_7 swigDelegate7;
  private SwigDelegateHTK_LOD_8 swigDelegate8;
  private SwigDelegateHTK_LOD_9 swigDelegate9;
}
