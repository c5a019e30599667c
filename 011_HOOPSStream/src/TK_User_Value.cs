/// <summary>
/// Wraps a native opcode handler held by pointer and forwards reading, writing, cloning, ASCII
/// input and output, and an integer value to native entry points in HCSSTREAMPINVOKE. The
/// parameterless constructor creates a native object that this wrapper owns, then registers
/// callbacks so native code can reach the methods a C# subclass overrides. Dispose deletes the
/// native object only when it is owned, then zeroes the pointer; the finalizer runs the same
/// Dispose. Forwarding methods that return a status check afterwards for an exception the native
/// side left pending and throw it.
/// </summary>
public class TK_User_Value : BBaseOpcodeHandler {
  /// <summary>
  /// Native pointer used for this class's own calls; the HandleRef keeps this wrapper reachable for
  /// the length of each native call, and Dispose resets it to zero.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates are held in fields so they stay reachable while native code can still
  /// invoke them; each stays null when the subclass does not override the matching method.
  /// </summary>
  private SwigDelegateTK_User_Value_0 swigDelegate0;
  private SwigDelegateTK_User_Value_1 swigDelegate1;
  private SwigDelegateTK_User_Value_2 swigDelegate2;
  private SwigDelegateTK_User_Value_3 swigDelegate3;
  private SwigDelegateTK_User_Value_4 swigDelegate4;
  private SwigDelegateTK_User_Value_5 swigDelegate5;
  private SwigDelegateTK_User_Value_6 swigDelegate6;
  private SwigDelegateTK_User_Value_7 swigDelegate7;
  private SwigDelegateTK_User_Value_8 swigDelegate8;
  private SwigDelegateTK_User_Value_9 swigDelegate9;
  /// <summary>
  /// The base class receives the pointer converted by TK_User_ValueUpcast, while this class keeps
  /// the unconverted cPtr for its own entry points. This constructor does not connect callbacks.
  /// </summary>
  public TK_User_Value(System.IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_User_ValueUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so it reaches native code as a null pointer.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(TK_User_Value obj) {
    if (obj != null)
      return obj.swigCPtr;
    else
      return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
  }

  ~TK_User_Value() {
    Dispose();
  }

  /// <summary>
  /// The ownership flag is cleared before the delete, so a repeated Dispose, such as one from the
  /// finalizer, skips the delete. The pointer is zeroed even when the object was not owned.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_User_Value(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Owns the new native object; callbacks are connected only after the chained constructor has set
  /// swigCPtr.
  /// </summary>
  public TK_User_Value() : this(HCSSTREAMPINVOKE.new_TK_User_Value(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// When the runtime type is exactly TK_User_Value, the native virtual Read is called; for a
  /// subclass, the separate explicit entry point is used instead, so a subclass's base.Read call is
  /// not routed back through the callback into its own override.
  /// </summary>
  public override TK_Status Read(BStreamFileToolkit tk) {
    TK_Status ret = (GetType() == typeof(TK_User_Value)) ? (TK_Status)HCSSTREAMPINVOKE.TK_User_Value_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : (TK_Status)HCSSTREAMPINVOKE.TK_User_Value_ReadSwigExplicitTK_User_Value(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    // A native failure is recorded as a pending exception rather than thrown across the boundary,
    // so it is surfaced here before the status is returned.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Write(BStreamFileToolkit tk) {
    TK_Status ret = (GetType() == typeof(TK_User_Value)) ? (TK_Status)HCSSTREAMPINVOKE.TK_User_Value_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : (TK_Status)HCSSTREAMPINVOKE.TK_User_Value_WriteSwigExplicitTK_User_Value(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same exact-type choice as Read; handler is passed through as a native
  /// pointer-to-pointer.
  /// </summary>
  public override TK_Status Clone(BStreamFileToolkit tk, SWIGTYPE_p_p_BBaseOpcodeHandler handler) {
    TK_Status ret = (GetType() == typeof(TK_User_Value)) ? (TK_Status)HCSSTREAMPINVOKE.TK_User_Value_Clone(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler)) : (TK_Status)HCSSTREAMPINVOKE.TK_User_Value_CloneSwigExplicitTK_User_Value(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Not virtual, so there is only one native entry point to call.
  /// </summary>
  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_User_Value_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_User_Value_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Value accessors forward directly and do not check for a pending exception.
  /// </summary>
  public void SetValue(int v) {
    HCSSTREAMPINVOKE.TK_User_Value_SetValue(swigCPtr, v);
  }

  public int GetValue() {
    return HCSSTREAMPINVOKE.TK_User_Value_GetValue(swigCPtr);
  }

  /// <summary>
  /// A delegate is created only for methods the runtime type overrides, and all ten are passed in a
  /// single call. For example, a subclass overriding only Write sends swigDelegate1 and nine nulls.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_User_Value_0(SwigDirectorRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_User_Value_1(SwigDirectorWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_User_Value_2(SwigDirectorExecute);
    // The two Interpret overloads are told apart by the parameter type arrays swigMethodTypes3 and
    // swigMethodTypes4.
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_User_Value_3(SwigDirectorInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_User_Value_4(SwigDirectorInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_User_Value_5(SwigDirectorInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_User_Value_6(SwigDirectorReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_User_Value_7(SwigDirectorMatch_Instance);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_User_Value_8(SwigDirectorClone);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateTK_User_Value_9(SwigDirectorNeedsContext);
    HCSSTREAMPINVOKE.TK_User_Value_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9);
  }

  /// <summary>
  /// The lookup requires exact parameter types and includes non-public instance methods. The result
  /// is true only when the declaring type lies strictly below TK_User_Value, so a method declared
  /// on this class or on a base gives false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(TK_User_Value));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Each callback wraps the raw toolkit pointer with ownership set to false, so disposing that
  /// wrapper never deletes the native toolkit; the status enum is returned as an int.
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
  /// A zero instance pointer is passed to Match_Instance as null rather than as a wrapper around
  /// zero.
  /// </summary>
  private bool SwigDirectorMatch_Instance(System.IntPtr tk, System.IntPtr instance) {
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == System.IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  /// <summary>
  /// A zero handler pointer becomes null, matching what getCPtr produces for a null argument in the
  /// other direction.
  /// </summary>
  private int SwigDirectorClone(System.IntPtr tk, System.IntPtr handler) {
    return (int)Clone(new BStreamFileToolkit(tk, false), (handler == System.IntPtr.Zero) ? null : new SWIGTYPE_p_p_BBaseOpcodeHandler(handler, false));
  }

  private bool SwigDirectorNeedsContext(System.IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Delegate signatures are numbered in the same order as the callbacks passed to
  /// TK_User_Value_director_connect.
  /// </summary>
  public delegate int SwigDelegateTK_User_Value_0(System.IntPtr tk);
  public delegate int SwigDelegateTK_User_Value_1(System.IntPtr tk);
  public delegate int SwigDelegateTK_User_Value_2(System.IntPtr tk);
  public delegate int SwigDelegateTK_User_Value_3(System.IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_User_Value_4(System.IntPtr tk, long key);
  public delegate int SwigDelegateTK_User_Value_5(System.IntPtr tk, long key, string special);
  public delegate void SwigDelegateTK_User_Value_6();
  public delegate bool SwigDelegateTK_User_Value_7(System.IntPtr tk, System.IntPtr instance);
  public delegate int SwigDelegateTK_User_Value_8(System.IntPtr tk, System.IntPtr handler);
  public delegate bool SwigDelegateTK_User_Value_9(System.IntPtr tk);

  /// <summary>
  /// Parameter lists used to find each override by exact signature; swigMethodTypes6 is empty
  /// because Reset takes no arguments.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[]{typeof(BStreamFileToolkit)};
  private static System.Type[] swigMethodTypes1 = new System.Type[]{typeof(BStreamFileToolkit)};
  private static System.Type[] swigMethodTypes2 = new System.Type[]{typeof(BStreamFileToolkit)};
  private static System.Type[] swigMethodTypes3 = new System.Type[]{typeof(BStreamFileToolkit), typeof(long), typeof(int)};
  private static System.Type[] swigMethodTypes4 = new System.Type[]{typeof(BStreamFileToolkit), typeof(long)};
  private static System.Type[] swigMethodTypes5 = new System.Type[]{typeof(BStreamFileToolkit), typeof(long), typeof(string)};
  private static System.Type[] swigMethodTypes6 = new System.Type[]{};
  private static System.Type[] swigMethodTypes7 = new System.Type[]{typeof(BStreamFileToolkit), typeof(Recorded_Instance)};
  private static System.Type[] swigMethodTypes8 = new System.Type[]{typeof(BStreamFileToolkit), typeof(SWIGTYPE_p_p_BBaseOpcodeHandler)};
  private static System.Type[] swigMethodTypes9 = new System.Type[]{typeof(BStreamFileToolkit)};

}
