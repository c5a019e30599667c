/// <summary>
/// Wraps a native reopen-segment opcode handler, letting managed code create it, set and read an
/// integer index, and run its binary and ASCII read and write through P/Invoke calls. The
/// parameterless constructor creates and owns the native object, then registers delegates for
/// whichever handler methods a subclass overrides, so native code can call into them. After every
/// wrapped call, an exception recorded natively is retrieved and thrown in managed code. Disposal,
/// direct or through the finalizer, deletes the native object once, and only if this wrapper owns
/// it.
/// </summary>
public class TK_Reopen_Segment : BBaseOpcodeHandler {
  /// <summary>
  /// Native pointer typed as this class, stored separately from the upcast pointer the base class
  /// holds; wrapping it in a HandleRef keeps this object alive while a native call uses it.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// These delegates must stay referenced from fields for as long as the native object can invoke
  /// them, or the collector could free them; each stays null unless its method is overridden.
  /// </summary>
  private TK_Reopen_Segment.SwigDelegateTK_Reopen_Segment_0 swigDelegate0;
  private TK_Reopen_Segment.SwigDelegateTK_Reopen_Segment_1 swigDelegate1;
  private TK_Reopen_Segment.SwigDelegateTK_Reopen_Segment_2 swigDelegate2;
  private TK_Reopen_Segment.SwigDelegateTK_Reopen_Segment_3 swigDelegate3;
  private TK_Reopen_Segment.SwigDelegateTK_Reopen_Segment_4 swigDelegate4;
  private TK_Reopen_Segment.SwigDelegateTK_Reopen_Segment_5 swigDelegate5;
  private TK_Reopen_Segment.SwigDelegateTK_Reopen_Segment_6 swigDelegate6;
  private TK_Reopen_Segment.SwigDelegateTK_Reopen_Segment_7 swigDelegate7;
  private TK_Reopen_Segment.SwigDelegateTK_Reopen_Segment_8 swigDelegate8;
  private TK_Reopen_Segment.SwigDelegateTK_Reopen_Segment_9 swigDelegate9;

  /// <summary>
  /// Adopts an existing native pointer, and ownership follows cMemoryOwn. The base class gets the
  /// upcast address, and this class keeps the one given.
  /// </summary>
  public TK_Reopen_Segment(System.IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_Reopen_SegmentUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(TK_Reopen_Segment obj) {
    // Returns a zero handle for a null wrapper, so native calls receive a null pointer instead of
    // the wrapper throwing.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~TK_Reopen_Segment() {
    Dispose();
  }

  public override void Dispose() {
    // The instance lock prevents concurrent Dispose calls from deleting the same native object
    // twice.
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if(swigCMemOwn) {
          // Ownership is dropped before deleting, so a repeated or re-entered Dispose cannot free
          // the object a second time.
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_Reopen_Segment(swigCPtr);
        }
        // Zeroing the handle, owned or not, makes any later Dispose skip the delete block.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      // Cancels finalization so Dispose is not run again by the finalizer, then releases the base
      // class's state.
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates an owned native handler, then connects callbacks; this must come after construction so
  /// the reflection sees the derived runtime type.
  /// </summary>
  public TK_Reopen_Segment() : this(HCSSTREAMPINVOKE.new_TK_Reopen_Segment(), true) {
    SwigDirectorConnect();
  }

  public override TK_Status Read(BStreamFileToolkit tk) {
    // Only an exact TK_Reopen_Segment takes the virtual native entry. A subclass goes through the
    // explicit entry, which runs this class's native Read directly, so base.Read inside an
    // override does not loop back through the callback.
    TK_Status ret = (TK_Status)(GetType() == typeof(TK_Reopen_Segment) ? HCSSTREAMPINVOKE.TK_Reopen_Segment_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Reopen_Segment_ReadSwigExplicitTK_Reopen_Segment(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    // Native errors surface only as a pending record, so they are rethrown here before the status
    // reaches the caller.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Write(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(GetType() == typeof(TK_Reopen_Segment) ? HCSSTREAMPINVOKE.TK_Reopen_Segment_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Reopen_Segment_WriteSwigExplicitTK_Reopen_Segment(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Clone(BStreamFileToolkit tk, SWIGTYPE_p_p_BBaseOpcodeHandler handler) {
    // Follows the same dispatch rule as Read and Write, passing the handler's raw pointer along.
    TK_Status ret = (TK_Status)(GetType() == typeof(TK_Reopen_Segment) ? HCSSTREAMPINVOKE.TK_Reopen_Segment_Clone(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler)) : HCSSTREAMPINVOKE.TK_Reopen_Segment_CloneSwigExplicitTK_Reopen_Segment(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    // The ASCII variants are not overridable here, so they always go straight to the native entry.
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Reopen_Segment_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Reopen_Segment_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetIndex(int i) {
    // The index is stored in the native object only; GetIndex returns the native value.
    HCSSTREAMPINVOKE.TK_Reopen_Segment_SetIndex(swigCPtr, i);
  }

  public int GetIndex() {
    return HCSSTREAMPINVOKE.TK_Reopen_Segment_GetIndex(swigCPtr);
  }

  private void SwigDirectorConnect() {
    // The override check runs once per method; for example, a subclass overriding only Write gets
    // just swigDelegate1, and the other nine null fields are still passed to the connect call in
    // order.
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_Reopen_Segment_0(SwigDirectorRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_Reopen_Segment_1(SwigDirectorWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_Reopen_Segment_2(SwigDirectorExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_Reopen_Segment_3(SwigDirectorInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_Reopen_Segment_4(SwigDirectorInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_Reopen_Segment_5(SwigDirectorInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_Reopen_Segment_6(SwigDirectorReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_Reopen_Segment_7(SwigDirectorMatch_Instance);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_Reopen_Segment_8(SwigDirectorClone);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateTK_Reopen_Segment_9(SwigDirectorNeedsContext);
    HCSSTREAMPINVOKE.TK_Reopen_Segment_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9);
  }

  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    // Both public and non-public instance methods are searched with exact parameter types, so only
    // the overload whose signature matches the array is found.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // True only when the method found is declared in a class derived from TK_Reopen_Segment;
    // methods inherited unchanged report TK_Reopen_Segment or its base, which gives false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(TK_Reopen_Segment));
    return hasDerivedMethod;
  }

  private int SwigDirectorRead(System.IntPtr tk) {
    // The native toolkit is wrapped without ownership, so the wrapper made for this callback does
    // not delete it; the returned status is cast to int for the native caller.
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
    // This forwards the two-argument Interpret, which is separate from the three-argument one
    // above and has its own delegate slot.
    return (int)Interpret(new BStreamFileToolkit(tk, false), key);
  }

  private int SwigDirectorInterpret_special(System.IntPtr tk, long key, string special) {
    return (int)Interpret_special(new BStreamFileToolkit(tk, false), key, special);
  }

  private void SwigDirectorReset() {
    Reset();
  }

  private bool SwigDirectorMatch_Instance(System.IntPtr tk, System.IntPtr instance) {
    // A zero instance pointer becomes null for the override; any other pointer is wrapped without
    // ownership.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == System.IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private int SwigDirectorClone(System.IntPtr tk, System.IntPtr handler) {
    // Same mapping for the handler pointer: zero becomes null, anything else a non-owning wrapper.
    return (int)Clone(new BStreamFileToolkit(tk, false), (handler == System.IntPtr.Zero) ? null : new SWIGTYPE_p_p_BBaseOpcodeHandler(handler, false));
  }

  private bool SwigDirectorNeedsContext(System.IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }
  /// <summary>
  /// The signature arrays follow delegates 0 to 9; swigMethodTypes6 is empty because Reset takes no
  /// arguments.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes1 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes3 = new System.Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(int) };
  private static System.Type[] swigMethodTypes4 = new System.Type[] { typeof(BStreamFileToolkit), typeof(long) };
  private static System.Type[] swigMethodTypes5 = new System.Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(string) };
  private static System.Type[] swigMethodTypes6 = new System.Type[] {};
  private static System.Type[] swigMethodTypes7 = new System.Type[] { typeof(BStreamFileToolkit), typeof(Recorded_Instance) };
  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(BStreamFileToolkit), typeof(SWIGTYPE_p_p_BBaseOpcodeHandler) };
  private static System.Type[] swigMethodTypes9 = new System.Type[] { typeof(BStreamFileToolkit) };
  /// <summary>
  /// Native-facing callback types, where int returns carry TK_Status codes and bool returns serve
  /// Match_Instance and NeedsContext.
  /// </summary>
  public delegate int SwigDelegateTK_Reopen_Segment_0(System.IntPtr tk);
  public delegate int SwigDelegateTK_Reopen_Segment_1(System.IntPtr tk);
  public delegate int SwigDelegateTK_Reopen_Segment_2(System.IntPtr tk);
  public delegate int SwigDelegateTK_Reopen_Segment_3(System.IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_Reopen_Segment_4(System.IntPtr tk, long key);
  public delegate int SwigDelegateTK_Reopen_Segment_5(System.IntPtr tk, long key, string special);
  public delegate void SwigDelegateTK_Reopen_Segment_6();
  public delegate bool SwigDelegateTK_Reopen_Segment_7(System.IntPtr tk, System.IntPtr instance);
  public delegate int SwigDelegateTK_Reopen_Segment_8(System.IntPtr tk, System.IntPtr handler);
  public delegate bool SwigDelegateTK_Reopen_Segment_9(System.IntPtr tk);
}
