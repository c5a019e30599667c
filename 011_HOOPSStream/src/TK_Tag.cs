/// <summary>
/// Wraps a native opcode handler object behind a managed BBaseOpcodeHandler and lets managed
/// subclasses override its virtual methods. The public constructors create a native object that
/// this wrapper owns, then call SwigDirectorConnect. That method uses reflection to find which of
/// ten virtual methods the runtime type overrides, and hands native code a delegate for each one
/// found. Native callbacks arrive at the SwigDirector* methods, which wrap raw pointers in
/// non-owning managed objects and call the virtual methods. Managed calls to Read, Write, Execute
/// and the Interpret methods go to native code, and any exception left pending by that call is
/// rethrown afterwards.
/// </summary>
public class TK_Tag : BBaseOpcodeHandler {
  /// <summary>
  /// Native handle typed as this class's own pointer, while the base class receives the upcast
  /// pointer instead; it becomes a zero handle once Dispose has run.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Callback slots handed to native code by SwigDirectorConnect, indexed like swigMethodTypes0 to
  /// 9. Each stays null unless the runtime type overrides that method, and holding them in fields
  /// keeps them reachable for as long as this wrapper is.
  /// </summary>
  private TK_Tag.SwigDelegateTK_Tag_0 swigDelegate0;
  private TK_Tag.SwigDelegateTK_Tag_1 swigDelegate1;
  private TK_Tag.SwigDelegateTK_Tag_2 swigDelegate2;
  private TK_Tag.SwigDelegateTK_Tag_3 swigDelegate3;
  private TK_Tag.SwigDelegateTK_Tag_4 swigDelegate4;
  private TK_Tag.SwigDelegateTK_Tag_5 swigDelegate5;
  private TK_Tag.SwigDelegateTK_Tag_6 swigDelegate6;
  private TK_Tag.SwigDelegateTK_Tag_7 swigDelegate7;
  private TK_Tag.SwigDelegateTK_Tag_8 swigDelegate8;
  private TK_Tag.SwigDelegateTK_Tag_9 swigDelegate9;
  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose deletes the native
  /// object; this constructor itself does not call SwigDirectorConnect.
  /// </summary>
  public TK_Tag(System.IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_TagUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the handle to pass to HCSSTREAMPINVOKE; a null wrapper yields a zero handle rather than
  /// throwing.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(TK_Tag obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer runs the same cleanup as an explicit Dispose.
  /// </summary>
  ~TK_Tag() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        // Only an owning wrapper deletes the native object, and the flag is cleared before the
        // delete call.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_Tag(swigCPtr);
        }
        // Zeroing the handle makes any later Dispose skip the native work entirely.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      // After cleanup, finalization is no longer needed, and the base class cleanup runs last
      // while the lock is still held.
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates an owned native handler for the given opcode byte, then connects directors so native
  /// calls can reach managed overrides.
  /// </summary>
  public TK_Tag(byte opcode) : this(HCSSTREAMPINVOKE.new_TK_Tag__SWIG_0(opcode), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Same as the byte constructor but uses the native default constructor.
  /// </summary>
  public TK_Tag() : this(HCSSTREAMPINVOKE.new_TK_Tag__SWIG_1(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// If the runtime type is exactly TK_Tag, the native virtual Read is called. For a subclass, the
  /// explicit TK_Tag entry is used instead, so that base.Read inside an override runs the TK_Tag
  /// code rather than looping back through the native virtual call into the override. Write,
  /// Execute, Interpret and Interpret_special follow the same rule.
  /// </summary>
  public override TK_Status Read(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)((GetType() == typeof(TK_Tag))?HCSSTREAMPINVOKE.TK_Tag_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)):HCSSTREAMPINVOKE.TK_Tag_ReadSwigExplicitTK_Tag(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    // Exceptions raised while the native call ran are held as pending instead of crossing the
    // boundary; they are rethrown here after the call returns.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Write(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)((GetType() == typeof(TK_Tag))?HCSSTREAMPINVOKE.TK_Tag_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)):HCSSTREAMPINVOKE.TK_Tag_WriteSwigExplicitTK_Tag(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ReadAscii and WriteAscii are not virtual here and always call the native method directly, with
  /// no subclass dispatch.
  /// </summary>
  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Tag_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Tag_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Execute(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)((GetType() == typeof(TK_Tag))?HCSSTREAMPINVOKE.TK_Tag_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk)):HCSSTREAMPINVOKE.TK_Tag_ExecuteSwigExplicitTK_Tag(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The overload with variant and the one without map to separate native entries and to separate
  /// director slots 3 and 4.
  /// </summary>
  public override TK_Status Interpret(BStreamFileToolkit tk, long key, int variant) {
    TK_Status ret = (TK_Status)((GetType() == typeof(TK_Tag))?HCSSTREAMPINVOKE.TK_Tag_Interpret__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant):HCSSTREAMPINVOKE.TK_Tag_InterpretSwigExplicitTK_Tag__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key) {
    TK_Status ret = (TK_Status)((GetType() == typeof(TK_Tag))?HCSSTREAMPINVOKE.TK_Tag_Interpret__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key):HCSSTREAMPINVOKE.TK_Tag_InterpretSwigExplicitTK_Tag__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special) {
    TK_Status ret = (TK_Status)((GetType() == typeof(TK_Tag))?HCSSTREAMPINVOKE.TK_Tag_Interpret_special(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special):HCSSTREAMPINVOKE.TK_Tag_Interpret_specialSwigExplicitTK_Tag(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Runs only after swigCPtr is set, which chaining to this(IntPtr, bool) guarantees. Each check
  /// tests one exact method signature, and only overridden methods get a delegate.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_Tag_0(SwigDirectorRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_Tag_1(SwigDirectorWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_Tag_2(SwigDirectorExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_Tag_3(SwigDirectorInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_Tag_4(SwigDirectorInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_Tag_5(SwigDirectorInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_Tag_6(SwigDirectorReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_Tag_7(SwigDirectorMatch_Instance);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_Tag_8(SwigDirectorClone);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateTK_Tag_9(SwigDirectorNeedsContext);
    // All ten slots are passed in one call, and the null entries tell native code which methods
    // have no managed override.
    HCSSTREAMPINVOKE.TK_Tag_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9);
  }

  /// <summary>
  /// Looks up the method on the runtime type by name and exact parameter types, public or not, then
  /// reports whether it is declared below TK_Tag. Example: for class MyTag : TK_Tag overriding
  /// Read(BStreamFileToolkit), DeclaringType is MyTag and the result is true. On a plain TK_Tag,
  /// DeclaringType is TK_Tag or an ancestor, and IsSubclassOf is false for both.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(TK_Tag));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Entry points called from native code: each wraps the raw toolkit pointer in a
  /// BStreamFileToolkit created with ownership false, calls the virtual method so any override
  /// runs, and returns the status as an int.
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
  /// A zero instance pointer is passed on as null rather than as a wrapper around a zero pointer,
  /// and a non-zero one gets a non-owning wrapper.
  /// </summary>
  private bool SwigDirectorMatch_Instance(System.IntPtr tk, System.IntPtr instance) {
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == System.IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private int SwigDirectorClone(System.IntPtr tk, System.IntPtr handler) {
    // The handler pointer follows the same rule: zero becomes null, anything else a non-owning
    // wrapper.
    return (int)Clone(new BStreamFileToolkit(tk, false), (handler == System.IntPtr.Zero) ? null : new SWIGTYPE_p_p_BBaseOpcodeHandler(handler, false));
  }

  private bool SwigDirectorNeedsContext(System.IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Callback signatures for the native slots: status-returning methods use int, Reset returns
  /// nothing, and Match_Instance and NeedsContext return bool.
  /// </summary>
  public delegate int SwigDelegateTK_Tag_0(System.IntPtr tk);
  public delegate int SwigDelegateTK_Tag_1(System.IntPtr tk);
  public delegate int SwigDelegateTK_Tag_2(System.IntPtr tk);
  public delegate int SwigDelegateTK_Tag_3(System.IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_Tag_4(System.IntPtr tk, long key);
  public delegate int SwigDelegateTK_Tag_5(System.IntPtr tk, long key, string special);
  public delegate void SwigDelegateTK_Tag_6();
  public delegate bool SwigDelegateTK_Tag_7(System.IntPtr tk, System.IntPtr instance);
  public delegate int SwigDelegateTK_Tag_8(System.IntPtr tk, System.IntPtr handler);
  public delegate bool SwigDelegateTK_Tag_9(System.IntPtr tk);

  /// <summary>
  /// Parameter lists used by SwigDerivedClassHasMethod, indexed like the delegates. They tell the
  /// two Interpret overloads apart, and the empty array matches the parameterless Reset.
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
}
