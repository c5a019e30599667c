/// <summary>
/// Wraps a native matrix handler object for managed use. Every override forwards through
/// HCSSTREAMPINVOKE with the pointer in swigCPtr, converts the int result to a TK_Status, and
/// throws any exception raised during the native call. Constructing with an opcode creates an owned
/// native object and registers callbacks for each virtual the runtime subclass overrides, so native
/// processing can call back into managed code. The IntPtr constructor only wraps an existing
/// pointer and registers no callbacks. Dispose clears the shared pointer and deletes the native
/// object only if this wrapper owns it.
/// </summary>
public class HTK_Matrix : TK_Matrix {
  /// <summary>
  /// Pointer typed for this class, held in a HandleRef with this as owner, so the wrapper stays
  /// alive during any P/Invoke call that uses it. The base class keeps its own upcast copy.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn tells Dispose whether to delete the native object. No callbacks are connected here,
  /// so overrides in a subclass built this way are not reached from native code.
  /// </summary>
  public HTK_Matrix(System.IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.HTK_MatrixUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(HTK_Matrix obj) {
    // Null yields a zero handle, letting native calls receive an absent matrix without a null
    // check in the caller.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~HTK_Matrix() {
    // The finalizer delegates to Dispose, so an owning wrapper that was never disposed still
    // releases its native object.
    Dispose();
  }

  public override void Dispose() {
    // The lock keeps an explicit Dispose and the finalizer from deleting the native object
    // concurrently.
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before the delete, so a second Dispose cannot delete again.
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_HTK_Matrix(swigCPtr);
        }
        // With the handle zeroed, repeat calls skip the whole block. Native calls made afterwards
        // get a zero pointer.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      // Lets the base class release its upcast pointer.
      base.Dispose();
    }
  }

  /// <summary>
  /// The opcode is passed to the native constructor. The new object is owned by this wrapper, and
  /// callbacks are connected at once for the runtime type's overrides.
  /// </summary>
  public HTK_Matrix(byte opcode) : this(HCSSTREAMPINVOKE.new_HTK_Matrix(opcode), true) {
    SwigDirectorConnect();
  }

  public override TK_Status Execute(BStreamFileToolkit tk) {
    // An exact HTK_Matrix calls the ordinary virtual entry point. Subclasses call the explicit
    // one, so base.Execute from a derived override runs the native implementation instead of
    // looping back into the managed override.
    int ret = (GetType() == typeof(HTK_Matrix)) ? HCSSTREAMPINVOKE.HTK_Matrix_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.HTK_Matrix_ExecuteSwigExplicitHTK_Matrix(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    // Exceptions thrown by managed callbacks during the native call are held pending and rethrown
    // here, before the status is returned.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key, int variant) {
    // Three-argument overload with its own plain and explicit entry points, selected by the same
    // exact-type test.
    int ret = (GetType() == typeof(HTK_Matrix)) ? HCSSTREAMPINVOKE.HTK_Matrix_Interpret__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant) : HCSSTREAMPINVOKE.HTK_Matrix_InterpretSwigExplicitHTK_Matrix__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key) {
    // Two-argument overload, kept separate on the native side from the variant-taking one.
    int ret = (GetType() == typeof(HTK_Matrix)) ? HCSSTREAMPINVOKE.HTK_Matrix_Interpret__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key) : HCSSTREAMPINVOKE.HTK_Matrix_InterpretSwigExplicitHTK_Matrix__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special) {
    int ret = (GetType() == typeof(HTK_Matrix)) ? HCSSTREAMPINVOKE.HTK_Matrix_Interpret_special(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special) : HCSSTREAMPINVOKE.HTK_Matrix_Interpret_specialSwigExplicitHTK_Matrix(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Clone(BStreamFileToolkit tk, SWIGTYPE_p_p_BBaseOpcodeHandler handler) {
    // The native clone writes its result through the pointer-to-pointer handler argument.
    int ret = (GetType() == typeof(HTK_Matrix)) ? HCSSTREAMPINVOKE.HTK_Matrix_Clone(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler)) : HCSSTREAMPINVOKE.HTK_Matrix_CloneSwigExplicitHTK_Matrix(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  private void SwigDirectorConnect() {
    // A callback is registered only for methods the runtime type overrides. A null delegate leaves
    // the native default in place.
    if  ( SwigDerivedClassHasMethod("Read", swigMethodTypes0) )
    swigDelegate0 = new SwigDelegateHTK_Matrix_0(SwigDirectorRead);
    if  ( SwigDerivedClassHasMethod("Write", swigMethodTypes1) )
    swigDelegate1 = new SwigDelegateHTK_Matrix_1(SwigDirectorWrite);
    if  ( SwigDerivedClassHasMethod("Execute", swigMethodTypes2) )
    swigDelegate2 = new SwigDelegateHTK_Matrix_2(SwigDirectorExecute);
    if  ( SwigDerivedClassHasMethod("Interpret", swigMethodTypes3) )
    swigDelegate3 = new SwigDelegateHTK_Matrix_3(SwigDirectorInterpret__SWIG_0);
    if  ( SwigDerivedClassHasMethod("Interpret", swigMethodTypes4) )
    swigDelegate4 = new SwigDelegateHTK_Matrix_4(SwigDirectorInterpret__SWIG_1);
    if  ( SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5) )
    swigDelegate5 = new SwigDelegateHTK_Matrix_5(SwigDirectorInterpret_special);
    if  ( SwigDerivedClassHasMethod("Reset", swigMethodTypes6) )
    swigDelegate6 = new SwigDelegateHTK_Matrix_6(SwigDirectorReset);
    if  ( SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7) )
    swigDelegate7 = new SwigDelegateHTK_Matrix_7(SwigDirectorMatch_Instance);
    if  ( SwigDerivedClassHasMethod("Clone", swigMethodTypes8) )
    swigDelegate8 = new SwigDelegateHTK_Matrix_8(SwigDirectorClone);
    if  ( SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes9) )
    swigDelegate9 = new SwigDelegateHTK_Matrix_9(SwigDirectorNeedsContext);
    // The ten delegates are handed over together. The fields below keep them alive while the
    // native object may still call them.
    HCSSTREAMPINVOKE.HTK_Matrix_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9);
  }

  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    // Matching by exact parameter types separates the Interpret overloads and the parameterless
    // Reset.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // For class MyMatrix : HTK_Matrix overriding Write, DeclaringType is MyMatrix and the check is
    // true. For a method declared in HTK_Matrix or an ancestor, IsSubclassOf is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(HTK_Matrix));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed callback. The toolkit pointer gets a non-owning wrapper, so the toolkit
  /// survives this wrapper's disposal, and the status is passed back as int.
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
    // A zero instance pointer is passed to the override as null.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == System.IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private int SwigDirectorClone(System.IntPtr tk, System.IntPtr handler) {
    // A zero handler pointer reaches the Clone override as null.
    return (int)Clone(new BStreamFileToolkit(tk, false), (handler == System.IntPtr.Zero) ? null : new SWIGTYPE_p_p_BBaseOpcodeHandler(handler, false));
  }

  private bool SwigDirectorNeedsContext(System.IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// One signature per callback slot, in delegate order, used to look up each override by
  /// reflection.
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
  /// Signatures the native side calls with raw pointers. Int results carry TK_Status values.
  /// </summary>
  public delegate int SwigDelegateHTK_Matrix_0(System.IntPtr tk);
  public delegate int SwigDelegateHTK_Matrix_1(System.IntPtr tk);
  public delegate int SwigDelegateHTK_Matrix_2(System.IntPtr tk);
  public delegate int SwigDelegateHTK_Matrix_3(System.IntPtr tk, long key, int variant);
  public delegate int SwigDelegateHTK_Matrix_4(System.IntPtr tk, long key);
  public delegate int SwigDelegateHTK_Matrix_5(System.IntPtr tk, long key, string special);
  public delegate void SwigDelegateHTK_Matrix_6();
  public delegate bool SwigDelegateHTK_Matrix_7(System.IntPtr tk, System.IntPtr instance);
  public delegate int SwigDelegateHTK_Matrix_8(System.IntPtr tk, System.IntPtr handler);
  public delegate bool SwigDelegateHTK_Matrix_9(System.IntPtr tk);

  /// <summary>
  /// Field references keep each delegate reachable, so the collector does not free a callback the
  /// native object still holds.
  /// </summary>
  private SwigDelegateHTK_Matrix_0 swigDelegate0;
  private SwigDelegateHTK_Matrix_1 swigDelegate1;
  private SwigDelegateHTK_Matrix_2 swigDelegate2;
  private SwigDelegateHTK_Matrix_3 swigDelegate3;
  private SwigDelegateHTK_Matrix_4 swigDelegate4;
  private SwigDelegateHTK_Matrix_5 swigDelegate5;
  private SwigDelegateHTK_Matrix_6 swigDelegate6;
  private SwigDelegateHTK_Matrix_7 swigDelegate7;
  private SwigDelegateHTK_Matrix_8 swigDelegate8;
  private SwigDelegateHTK_Matrix_9 swigDelegate9;
}
