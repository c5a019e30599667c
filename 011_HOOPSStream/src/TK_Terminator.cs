/// <summary>
/// Wraps a native opcode handler object created from a char opcode, with an optional
/// is_file_terminator flag, and routes native virtual calls into managed subclass overrides.
/// Construction creates an owned native object, then connects directors by reflecting over ten
/// overridable methods; only the overrides found get a callback delegate. Read, Write and Execute
/// call native code directly on an exact TK_Terminator and use the explicit base entries on a
/// subclass, while ReadAscii and WriteAscii always call directly. After each native call, any
/// exception recorded during it is rethrown, and Dispose deletes the native object only when this
/// wrapper owns it.
/// </summary>
public class TK_Terminator : BBaseOpcodeHandler {
  /// <summary>
  /// Pointer typed as TK_Terminator for native calls, separate from the upcast pointer the base
  /// class holds; reset to zero by Dispose.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Delegate slots passed to native code, null where the runtime type does not override the
  /// matching method; the fields keep the delegates alive alongside this wrapper.
  /// </summary>
  private TK_Terminator.SwigDelegateTK_Terminator_0 swigDelegate0;
  private TK_Terminator.SwigDelegateTK_Terminator_1 swigDelegate1;
  private TK_Terminator.SwigDelegateTK_Terminator_2 swigDelegate2;
  private TK_Terminator.SwigDelegateTK_Terminator_3 swigDelegate3;
  private TK_Terminator.SwigDelegateTK_Terminator_4 swigDelegate4;
  private TK_Terminator.SwigDelegateTK_Terminator_5 swigDelegate5;
  private TK_Terminator.SwigDelegateTK_Terminator_6 swigDelegate6;
  private TK_Terminator.SwigDelegateTK_Terminator_7 swigDelegate7;
  private TK_Terminator.SwigDelegateTK_Terminator_8 swigDelegate8;
  private TK_Terminator.SwigDelegateTK_Terminator_9 swigDelegate9;
  /// <summary>
  /// The base receives the upcast pointer while this class keeps the original one. With cMemoryOwn
  /// false, Dispose never deletes the native object.
  /// </summary>
  public TK_Terminator(System.IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_TerminatorUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument maps to a zero handle, so callers can pass an absent handler to native code.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(TK_Terminator obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer funnels into Dispose so an undisposed owning wrapper still releases its native
  /// object.
  /// </summary>
  ~TK_Terminator() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        // Deletion happens only for an owning wrapper, and the flag is cleared first.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_Terminator(swigCPtr);
        }
        // With a zero handle, repeated Dispose calls do no further native work.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      // Finalization is suppressed once cleanup is done; base cleanup follows inside the same
      // lock.
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates an owned native object from the opcode character and the file-terminator flag, then
  /// connects directors.
  /// </summary>
  public TK_Terminator(char opcode, bool is_file_terminator) : this(HCSSTREAMPINVOKE.new_TK_Terminator__SWIG_0(opcode, is_file_terminator), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Same construction without the flag, through the native one-argument constructor.
  /// </summary>
  public TK_Terminator(char opcode) : this(HCSSTREAMPINVOKE.new_TK_Terminator__SWIG_1(opcode), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// An exact TK_Terminator uses the native virtual Read. A subclass uses the explicit entry, so
  /// base.Read called from an override runs TK_Terminator's code instead of re-entering the
  /// override. Write and Execute choose the same way.
  /// </summary>
  public override TK_Status Read(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)((GetType() == typeof(TK_Terminator))?HCSSTREAMPINVOKE.TK_Terminator_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)):HCSSTREAMPINVOKE.TK_Terminator_ReadSwigExplicitTK_Terminator(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    // Rethrows an exception that was recorded during the native call instead of thrown through it.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Write(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)((GetType() == typeof(TK_Terminator))?HCSSTREAMPINVOKE.TK_Terminator_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)):HCSSTREAMPINVOKE.TK_Terminator_WriteSwigExplicitTK_Terminator(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Execute(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)((GetType() == typeof(TK_Terminator))?HCSSTREAMPINVOKE.TK_Terminator_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk)):HCSSTREAMPINVOKE.TK_Terminator_ExecuteSwigExplicitTK_Terminator(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-virtual ASCII variants call native code directly whatever the runtime type.
  /// </summary>
  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Terminator_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Terminator_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Needs swigCPtr already set, which the chained constructor ensures. Each method signature is
  /// tested separately, including the two Interpret overloads in slots 3 and 4.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_Terminator_0(SwigDirectorRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_Terminator_1(SwigDirectorWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_Terminator_2(SwigDirectorExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_Terminator_3(SwigDirectorInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_Terminator_4(SwigDirectorInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_Terminator_5(SwigDirectorInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_Terminator_6(SwigDirectorReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_Terminator_7(SwigDirectorMatch_Instance);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_Terminator_8(SwigDirectorClone);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateTK_Terminator_9(SwigDirectorNeedsContext);
    // Registers all ten slots at once; null ones mark methods with no managed override.
    HCSSTREAMPINVOKE.TK_Terminator_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9);
  }

  /// <summary>
  /// True only when the method matching the name and exact parameter types is declared in a strict
  /// subclass of TK_Terminator. Example: a subclass that overrides only Execute yields true for
  /// "Execute" and false for "Read", whose DeclaringType stays TK_Terminator or an ancestor.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(TK_Terminator));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code: wraps the toolkit pointer without taking ownership, calls the virtual
  /// method, and returns the status as an int; the other director methods follow the same pattern.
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
  /// A zero instance pointer reaches Match_Instance as null; otherwise it gets a non-owning
  /// Recorded_Instance wrapper.
  /// </summary>
  private bool SwigDirectorMatch_Instance(System.IntPtr tk, System.IntPtr instance) {
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == System.IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  /// <summary>
  /// The handler pointer is likewise null when zero and otherwise wrapped without ownership.
  /// </summary>
  private int SwigDirectorClone(System.IntPtr tk, System.IntPtr handler) {
    return (int)Clone(new BStreamFileToolkit(tk, false), (handler == System.IntPtr.Zero) ? null : new SWIGTYPE_p_p_BBaseOpcodeHandler(handler, false));
  }

  private bool SwigDirectorNeedsContext(System.IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Delegate shapes for the ten native callbacks, ints for status results and bool for the two
  /// predicate methods.
  /// </summary>
  public delegate int SwigDelegateTK_Terminator_0(System.IntPtr tk);
  public delegate int SwigDelegateTK_Terminator_1(System.IntPtr tk);
  public delegate int SwigDelegateTK_Terminator_2(System.IntPtr tk);
  public delegate int SwigDelegateTK_Terminator_3(System.IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_Terminator_4(System.IntPtr tk, long key);
  public delegate int SwigDelegateTK_Terminator_5(System.IntPtr tk, long key, string special);
  public delegate void SwigDelegateTK_Terminator_6();
  public delegate bool SwigDelegateTK_Terminator_7(System.IntPtr tk, System.IntPtr instance);
  public delegate int SwigDelegateTK_Terminator_8(System.IntPtr tk, System.IntPtr handler);
  public delegate bool SwigDelegateTK_Terminator_9(System.IntPtr tk);

  /// <summary>
  /// Exact parameter lists matched by SwigDerivedClassHasMethod, one per delegate slot; the empty
  /// one is for Reset.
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
