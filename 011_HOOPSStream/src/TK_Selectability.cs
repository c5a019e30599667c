/// <summary>
/// Wraps a native selectability opcode handler behind a pointer. It exposes Read, Write and Clone,
/// ASCII read/write, and six integer get/set pairs, each forwarding to a native function through
/// that pointer. Ownership is fixed at construction: only a wrapper built with cMemoryOwn true
/// deletes the native object on Dispose. The parameterless constructor creates and owns a native
/// object, then registers callbacks so native code can reach C# overrides in subclasses. The
/// virtual methods pick between the dispatching native entry and the explicit base implementation
/// by runtime type. Each of them rethrows any exception the native side left pending.
/// </summary>
public class TK_Selectability : BBaseOpcodeHandler {
  /// <summary>
  /// Native pointer for this handler; HandleRef keeps this wrapper reachable for the length of each
  /// native call, and Dispose resets it to zero so later calls see a null pointer.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates are held in fields so they stay alive as long as native code may call them;
  /// each stays null when the subclass does not override the matching method.
  /// </summary>
  private TK_Selectability.SwigDelegateTK_Selectability_0 swigDelegate0;
  private TK_Selectability.SwigDelegateTK_Selectability_1 swigDelegate1;
  private TK_Selectability.SwigDelegateTK_Selectability_2 swigDelegate2;
  private TK_Selectability.SwigDelegateTK_Selectability_3 swigDelegate3;
  private TK_Selectability.SwigDelegateTK_Selectability_4 swigDelegate4;
  private TK_Selectability.SwigDelegateTK_Selectability_5 swigDelegate5;
  private TK_Selectability.SwigDelegateTK_Selectability_6 swigDelegate6;
  private TK_Selectability.SwigDelegateTK_Selectability_7 swigDelegate7;
  private TK_Selectability.SwigDelegateTK_Selectability_8 swigDelegate8;
  private TK_Selectability.SwigDelegateTK_Selectability_9 swigDelegate9;

  /// <summary>
  /// The base class receives the pointer after the native upcast, while this class keeps the
  /// original; with cMemoryOwn false another owner is responsible for freeing the native object.
  /// </summary>
  public TK_Selectability(System.IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_SelectabilityUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer rather than a
  /// stale one.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(TK_Selectability obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer only matters when Dispose was never called, because Dispose suppresses
  /// finalization.
  /// </summary>
  ~TK_Selectability() {
    Dispose();
  }

  /// <summary>
  /// Clearing swigCMemOwn before the delete and zeroing the handle afterwards makes a second
  /// Dispose skip the native delete; base.Dispose still runs on every call, inside the lock.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_Selectability(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Only this constructor connects callbacks; wrappers built from an existing pointer through the
  /// other constructor never connect them.
  /// </summary>
  public TK_Selectability() : this(HCSSTREAMPINVOKE.new_TK_Selectability(), true) {
    SwigDirectorConnect();
  }

  public override TK_Status Read(BStreamFileToolkit tk) {
    int ret;
    // An exact TK_Selectability calls the dispatching native Read; a subclass calls the explicit
    // base version instead, so an override that calls base.Read does not re-enter its own override
    // through native dispatch.
    if(GetType() == typeof(TK_Selectability))
      ret = HCSSTREAMPINVOKE.TK_Selectability_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    else
      ret = HCSSTREAMPINVOKE.TK_Selectability_ReadSwigExplicitTK_Selectability(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    // Native failures surface as a pending exception that is thrown here, before the status is
    // returned.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Write(BStreamFileToolkit tk) {
    int ret;
    if(GetType() == typeof(TK_Selectability))
      ret = HCSSTREAMPINVOKE.TK_Selectability_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    else
      ret = HCSSTREAMPINVOKE.TK_Selectability_WriteSwigExplicitTK_Selectability(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// Clone follows the same exact-type test as Read and Write, and passes handler as a native
  /// pointer-to-pointer.
  /// </summary>
  public override TK_Status Clone(BStreamFileToolkit tk, SWIGTYPE_p_p_BBaseOpcodeHandler handler) {
    int ret;
    if(GetType() == typeof(TK_Selectability))
      ret = HCSSTREAMPINVOKE.TK_Selectability_Clone(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler));
    else
      ret = HCSSTREAMPINVOKE.TK_Selectability_CloneSwigExplicitTK_Selectability(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// The ASCII variants have no subclass dispatch and always call the native functions directly.
  /// </summary>
  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    int ret = HCSSTREAMPINVOKE.TK_Selectability_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    int ret = HCSSTREAMPINVOKE.TK_Selectability_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// The six setters pass the int through unchanged, with no range check on the C# side; each
  /// getter returns what native code holds.
  /// </summary>
  public void SetGeometry(int m) {
    HCSSTREAMPINVOKE.TK_Selectability_SetGeometry(swigCPtr, m);
  }

  public int GetGeometry() {
    return HCSSTREAMPINVOKE.TK_Selectability_GetGeometry(swigCPtr);
  }

  public void SetDown(int m) {
    HCSSTREAMPINVOKE.TK_Selectability_SetDown(swigCPtr, m);
  }

  public int GetDown() {
    return HCSSTREAMPINVOKE.TK_Selectability_GetDown(swigCPtr);
  }

  public void SetUp(int m) {
    HCSSTREAMPINVOKE.TK_Selectability_SetUp(swigCPtr, m);
  }

  public int GetUp() {
    return HCSSTREAMPINVOKE.TK_Selectability_GetUp(swigCPtr);
  }

  public void SetMoveDown(int m) {
    HCSSTREAMPINVOKE.TK_Selectability_SetMoveDown(swigCPtr, m);
  }

  public int GetMoveDown() {
    return HCSSTREAMPINVOKE.TK_Selectability_GetMoveDown(swigCPtr);
  }

  public void SetMoveUp(int m) {
    HCSSTREAMPINVOKE.TK_Selectability_SetMoveUp(swigCPtr, m);
  }

  public int GetMoveUp() {
    return HCSSTREAMPINVOKE.TK_Selectability_GetMoveUp(swigCPtr);
  }

  public void SetWhenInvisible(int m) {
    HCSSTREAMPINVOKE.TK_Selectability_SetWhenInvisible(swigCPtr, m);
  }

  public int GetWhenInvisible() {
    return HCSSTREAMPINVOKE.TK_Selectability_GetWhenInvisible(swigCPtr);
  }

  /// <summary>
  /// All ten delegate slots are passed in a single connect call, with null for every method the
  /// subclass leaves alone.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_Selectability_0(SwigDirectorRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_Selectability_1(SwigDirectorWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_Selectability_2(SwigDirectorExecute);
    // The two Interpret overloads are told apart only by their parameter type arrays, three and
    // four, which feed separate delegates.
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_Selectability_3(SwigDirectorInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_Selectability_4(SwigDirectorInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_Selectability_5(SwigDirectorInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_Selectability_6(SwigDirectorReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_Selectability_7(SwigDirectorMatch_Instance);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_Selectability_8(SwigDirectorClone);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateTK_Selectability_9(SwigDirectorNeedsContext);
    HCSSTREAMPINVOKE.TK_Selectability_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9);
  }

  /// <summary>
  /// Looks up the method by exact parameter types, public or not, and counts it as overridden only
  /// if its declaring type derives from TK_Selectability; on an exact TK_Selectability the
  /// declaring type is this class or a base, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(TK_Selectability));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Toolkit pointers from native code are wrapped with ownership false, so disposing that
  /// temporary wrapper never frees the caller's toolkit.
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
  /// Reset takes no arguments, matching the empty type array at index six.
  /// </summary>
  private void SwigDirectorReset() {
    Reset();
  }

  private bool SwigDirectorMatch_Instance(System.IntPtr tk, System.IntPtr instance) {
    // A zero instance pointer becomes null, so an override receives null rather than a wrapper
    // around address zero.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == System.IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private int SwigDirectorClone(System.IntPtr tk, System.IntPtr handler) {
    // A zero handler pointer likewise reaches the Clone override as null.
    return (int)Clone(new BStreamFileToolkit(tk, false), (handler == System.IntPtr.Zero) ? null : new SWIGTYPE_p_p_BBaseOpcodeHandler(handler, false));
  }

  private bool SwigDirectorNeedsContext(System.IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Each array lists one override's parameter types in order, and its index matches the delegate
  /// and callback with the same number; changing a signature means changing both.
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
  /// Status results cross the native boundary as int and are cast to TK_Status on the C# side;
  /// matching and context queries return bool.
  /// </summary>
  public delegate int SwigDelegateTK_Selectability_0(System.IntPtr tk);
  public delegate int SwigDelegateTK_Selectability_1(System.IntPtr tk);
  public delegate int SwigDelegateTK_Selectability_2(System.IntPtr tk);
  public delegate int SwigDelegateTK_Selectability_3(System.IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_Selectability_4(System.IntPtr tk, long key);
  public delegate int SwigDelegateTK_Selectability_5(System.IntPtr tk, long key, string special);
  public delegate void SwigDelegateTK_Selectability_6();
  public delegate bool SwigDelegateTK_Selectability_7(System.IntPtr tk, System.IntPtr instance);
  public delegate int SwigDelegateTK_Selectability_8(System.IntPtr tk, System.IntPtr handler);
  public delegate bool SwigDelegateTK_Selectability_9(System.IntPtr tk);
}
