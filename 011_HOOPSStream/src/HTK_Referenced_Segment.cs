/// <summary>
/// Wraps a native referenced-segment opcode handler so managed code can call it and also subclass
/// it. Write, Execute, Interpret, Interpret_special, Reset and Clone call HCSSTREAMPINVOKE on the
/// native pointer held in swigCPtr, and most of them rethrow any exception recorded during the
/// native call. In the other direction, the opcode constructor uses reflection to find which of ten
/// virtual methods a derived class overrides. It hands the native side one delegate per override,
/// so native code can call back into the managed override through the private SwigDirector methods.
/// Native memory is released at most once, by Dispose, called either explicitly or from the
/// finalizer.
/// </summary>
public class HTK_Referenced_Segment : TK_Referenced_Segment {
  /// <summary>
  /// Native pointer of this object's exact type. The HandleRef ties it to this wrapper, so the
  /// wrapper is not collected while a native call using the handle is still running. Dispose resets
  /// it to zero.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Callbacks handed to the native side. They are kept in fields so the delegates stay reachable,
  /// and are not garbage collected, for as long as native code may call them. A field stays null
  /// when the matching method is not overridden.
  /// </summary>
  private HTK_Referenced_Segment.SwigDelegateHTK_Referenced_Segment_0 swigDelegate0;
  private HTK_Referenced_Segment.SwigDelegateHTK_Referenced_Segment_1 swigDelegate1;
  private HTK_Referenced_Segment.SwigDelegateHTK_Referenced_Segment_2 swigDelegate2;
  private HTK_Referenced_Segment.SwigDelegateHTK_Referenced_Segment_3 swigDelegate3;
  private HTK_Referenced_Segment.SwigDelegateHTK_Referenced_Segment_4 swigDelegate4;
  private HTK_Referenced_Segment.SwigDelegateHTK_Referenced_Segment_5 swigDelegate5;
  private HTK_Referenced_Segment.SwigDelegateHTK_Referenced_Segment_6 swigDelegate6;
  private HTK_Referenced_Segment.SwigDelegateHTK_Referenced_Segment_7 swigDelegate7;
  private HTK_Referenced_Segment.SwigDelegateHTK_Referenced_Segment_8 swigDelegate8;
  private HTK_Referenced_Segment.SwigDelegateHTK_Referenced_Segment_9 swigDelegate9;
  /// <summary>
  /// Wraps an existing native object. The base class receives the pointer converted to its own
  /// native base type, while this class keeps the unconverted pointer. cMemoryOwn decides whether
  /// Dispose deletes the native object. No callbacks are connected here.
  /// </summary>
  public HTK_Referenced_Segment(System.IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.HTK_Referenced_SegmentUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  /// <summary>
  /// Returns a zero handle for a null wrapper, so callers can pass null on to native calls without
  /// checking first.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(HTK_Referenced_Segment obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// Releases native memory if Dispose was never called explicitly.
  /// </summary>
  ~HTK_Referenced_Segment() {
    Dispose();
  }
  /// <summary>
  /// Runs under a lock on this object, so the finalizer and an explicit call cannot delete the
  /// native object twice. A second call finds a zero handle and skips the delete, but still
  /// forwards to base.Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if(swigCMemOwn) {
          // The ownership flag is cleared before the delete, so no later call can delete the same
          // native object again.
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_HTK_Referenced_Segment(swigCPtr);
        }
        // Zeroing the handle marks the wrapper as released, whether or not it owned the native
        // memory.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native handler for the given opcode, owned by this wrapper, and then connects
  /// callbacks. The connect step must come after the chained constructor, because it needs swigCPtr
  /// to be set.
  /// </summary>
  public HTK_Referenced_Segment(char opcode) : this(HCSSTREAMPINVOKE.new_HTK_Referenced_Segment(opcode), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Picks the native entry point by exact runtime type. For a plain HTK_Referenced_Segment, the
  /// virtual native Write is called. For a subclass, the explicit version is used, which runs only
  /// this class's native implementation. That way a subclass override that calls base.Write does
  /// not dispatch back through the callback into itself. The methods below follow the same pattern.
  /// </summary>
  public override TK_Status Write(BStreamFileToolkit tk) {
    int ret = (GetType() == typeof(HTK_Referenced_Segment)) ? HCSSTREAMPINVOKE.HTK_Referenced_Segment_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.HTK_Referenced_Segment_WriteSwigExplicitHTK_Referenced_Segment(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    // A managed exception raised during the native call is stored instead of being thrown across
    // the native boundary. It is rethrown here, before the status is returned.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Execute(BStreamFileToolkit tk) {
    int ret = (GetType() == typeof(HTK_Referenced_Segment)) ? HCSSTREAMPINVOKE.HTK_Referenced_Segment_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.HTK_Referenced_Segment_ExecuteSwigExplicitHTK_Referenced_Segment(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key, int variant) {
    int ret = (GetType() == typeof(HTK_Referenced_Segment)) ? HCSSTREAMPINVOKE.HTK_Referenced_Segment_Interpret__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant) : HCSSTREAMPINVOKE.HTK_Referenced_Segment_InterpretSwigExplicitHTK_Referenced_Segment__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// Overload without a variant. It maps to a separate native entry point and a separate callback
  /// slot from the three-argument overload.
  /// </summary>
  public override TK_Status Interpret(BStreamFileToolkit tk, long key) {
    int ret = (GetType() == typeof(HTK_Referenced_Segment)) ? HCSSTREAMPINVOKE.HTK_Referenced_Segment_Interpret__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key) : HCSSTREAMPINVOKE.HTK_Referenced_Segment_InterpretSwigExplicitHTK_Referenced_Segment__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special) {
    int ret = (GetType() == typeof(HTK_Referenced_Segment)) ? HCSSTREAMPINVOKE.HTK_Referenced_Segment_Interpret_special(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special) : HCSSTREAMPINVOKE.HTK_Referenced_Segment_Interpret_specialSwigExplicitHTK_Referenced_Segment(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override void Reset() {
    // Same type-based dispatch as Write. Reset returns nothing, so there is no status to convert.
    if (GetType() == typeof(HTK_Referenced_Segment))
      HCSSTREAMPINVOKE.HTK_Referenced_Segment_Reset(swigCPtr);
    else
      HCSSTREAMPINVOKE.HTK_Referenced_Segment_ResetSwigExplicitHTK_Referenced_Segment(swigCPtr);
  }

  /// <summary>
  /// handler wraps a pointer-to-pointer, through which the native side can hand back the cloned
  /// handler.
  /// </summary>
  public override TK_Status Clone(BStreamFileToolkit tk, SWIGTYPE_p_p_BBaseOpcodeHandler handler) {
    int ret = (GetType() == typeof(HTK_Referenced_Segment)) ? HCSSTREAMPINVOKE.HTK_Referenced_Segment_Clone(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler)) : HCSSTREAMPINVOKE.HTK_Referenced_Segment_CloneSwigExplicitHTK_Referenced_Segment(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public void SetRoot(SWIGTYPE_p_HC_KEY root) {
    // Hands the native handler the address wrapped by root.
    HCSSTREAMPINVOKE.HTK_Referenced_Segment_SetRoot(swigCPtr, SWIGTYPE_p_HC_KEY.getCPtr(root));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_HC_KEY GetRoot() {
    // The returned wrapper is constructed with ownership set to true, so it is treated as owning
    // the native memory it points to.
    SWIGTYPE_p_HC_KEY ret = new SWIGTYPE_p_HC_KEY(HCSSTREAMPINVOKE.HTK_Referenced_Segment_GetRoot(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Called from the opcode constructor. Each of the ten checks creates a callback only when the
  /// runtime type overrides that method with the exact parameter types listed in the matching
  /// swigMethodTypes array.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHTK_Referenced_Segment_0(SwigDirectorRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHTK_Referenced_Segment_1(SwigDirectorWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHTK_Referenced_Segment_2(SwigDirectorExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHTK_Referenced_Segment_3(SwigDirectorInterpret__SWIG_0);
    // The two Interpret overloads share a name. They are told apart only by their parameter type
    // arrays, 3 and 4.
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHTK_Referenced_Segment_4(SwigDirectorInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHTK_Referenced_Segment_5(SwigDirectorInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHTK_Referenced_Segment_6(SwigDirectorReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHTK_Referenced_Segment_7(SwigDirectorMatch_Instance);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHTK_Referenced_Segment_8(SwigDirectorClone);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHTK_Referenced_Segment_9(SwigDirectorNeedsContext);
    // Registers all ten slots in one call, in the order the delegate types are numbered. Slots
    // whose fields are still null are passed as null.
    HCSSTREAMPINVOKE.HTK_Referenced_Segment_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types among the public and non-public instance
  /// methods of the runtime type. It then reports whether the declaring type lies below this class.
  /// Example: for a class MySeg that derives from HTK_Referenced_Segment and overrides Write,
  /// DeclaringType is MySeg, so the result is true. For a plain HTK_Referenced_Segment,
  /// DeclaringType is this class or one of its bases, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(HTK_Referenced_Segment));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback targets. Each wraps the native toolkit pointer in a BStreamFileToolkit that does not
  /// own it, so collecting the temporary wrapper never deletes the toolkit. It then calls the
  /// virtual managed method and converts the TK_Status back to int.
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
    // A zero instance pointer becomes null rather than a wrapper around a zero address.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == System.IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private int SwigDirectorClone(System.IntPtr tk, System.IntPtr handler) {
    return (int)Clone(new BStreamFileToolkit(tk, false), (handler == System.IntPtr.Zero) ? null : new SWIGTYPE_p_p_BBaseOpcodeHandler(handler, false));
  }

  private bool SwigDirectorNeedsContext(System.IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Callback signatures seen by native code. They are numbered to match the delegate fields and
  /// the swigMethodTypes arrays.
  /// </summary>
  public delegate int SwigDelegateHTK_Referenced_Segment_0(System.IntPtr tk);
  public delegate int SwigDelegateHTK_Referenced_Segment_1(System.IntPtr tk);
  public delegate int SwigDelegateHTK_Referenced_Segment_2(System.IntPtr tk);
  public delegate int SwigDelegateHTK_Referenced_Segment_3(System.IntPtr tk, long key, int variant);
  public delegate int SwigDelegateHTK_Referenced_Segment_4(System.IntPtr tk, long key);
  public delegate int SwigDelegateHTK_Referenced_Segment_5(System.IntPtr tk, long key, string special);
  public delegate void SwigDelegateHTK_Referenced_Segment_6();
  public delegate bool SwigDelegateHTK_Referenced_Segment_7(System.IntPtr tk, System.IntPtr instance);
  public delegate int SwigDelegateHTK_Referenced_Segment_8(System.IntPtr tk, System.IntPtr handler);
  public delegate bool SwigDelegateHTK_Referenced_Segment_9(System.IntPtr tk);

  /// <summary>
  /// Parameter type lists used to look up each overridable method by exact signature. They are
  /// static, so one set serves every instance.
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
