/// <summary>
/// Wraps a native renumber opcode handler so managed code can create it, set and read its key, and
/// run its binary and ASCII read and write through P/Invoke calls. Each constructor creates the
/// native object, owns it, and then connects callbacks, so native code can call back into any
/// handler method a subclass overrides. Every wrapped call checks afterwards whether the native
/// side recorded an exception, and rethrows it in managed code. Dispose, called directly or from
/// the finalizer, frees the native object at most once and only when this wrapper owns it.
/// </summary>
public class TK_Renumber : BBaseOpcodeHandler {
  /// <summary>
  /// Pointer to the native object as this class's own type, kept apart from the base class's
  /// pointer, which gets the upcast address; the HandleRef keeps this wrapper reachable for the
  /// length of each native call.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates are held in fields so the garbage collector does not reclaim them while
  /// native code still holds their function pointers; methods a subclass does not override leave
  /// their field null.
  /// </summary>
  private TK_Renumber.SwigDelegateTK_Renumber_0 swigDelegate0;
  private TK_Renumber.SwigDelegateTK_Renumber_1 swigDelegate1;
  private TK_Renumber.SwigDelegateTK_Renumber_2 swigDelegate2;
  private TK_Renumber.SwigDelegateTK_Renumber_3 swigDelegate3;
  private TK_Renumber.SwigDelegateTK_Renumber_4 swigDelegate4;
  private TK_Renumber.SwigDelegateTK_Renumber_5 swigDelegate5;
  private TK_Renumber.SwigDelegateTK_Renumber_6 swigDelegate6;
  private TK_Renumber.SwigDelegateTK_Renumber_7 swigDelegate7;
  private TK_Renumber.SwigDelegateTK_Renumber_8 swigDelegate8;
  private TK_Renumber.SwigDelegateTK_Renumber_9 swigDelegate9;

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose deletes it. The base
  /// receives the pointer converted to the base type, while this class keeps the original one.
  /// </summary>
  public TK_Renumber(System.IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_RenumberUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(TK_Renumber obj) {
    // A null wrapper maps to a zero handle instead of throwing, so null can be passed straight
    // into native calls.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~TK_Renumber() {
    Dispose();
  }

  public override void Dispose() {
    // Locking on the instance stops two Dispose calls on the same object from both passing the
    // handle check and deleting the native object twice.
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if(swigCMemOwn) {
          // The flag is cleared before the native delete, so a repeated call can never free the
          // same object again.
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_Renumber(swigCPtr);
        }
        // The handle is zeroed whether or not it was owned, so a second Dispose skips this block
        // entirely.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      // Stops the finalizer from calling Dispose again, then lets the base class release its part.
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates an owned native handler for the given opcode and key. Callbacks are connected only
  /// after construction, when GetType already reports the most derived class.
  /// </summary>
  public TK_Renumber(byte opcode, long key)
    : this(HCSSTREAMPINVOKE.new_TK_Renumber__SWIG_0(opcode, key), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Same as the two-argument form, but the native object is created from the opcode alone.
  /// </summary>
  public TK_Renumber(byte opcode) : this(HCSSTREAMPINVOKE.new_TK_Renumber__SWIG_1(opcode), true) {
    SwigDirectorConnect();
  }

  public override TK_Status Read(BStreamFileToolkit tk) {
    // An exact TK_Renumber calls the virtual native entry, while a subclass uses the explicit
    // entry that runs this class's own native implementation, so a subclass override calling
    // base.Read is not dispatched back into itself through the callbacks.
    TK_Status ret = (TK_Status)(GetType() == typeof(TK_Renumber) ? HCSSTREAMPINVOKE.TK_Renumber_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Renumber_ReadSwigExplicitTK_Renumber(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    // A native error is only recorded during the call, so it must be checked and rethrown before
    // the status is returned.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Write(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(GetType() == typeof(TK_Renumber) ? HCSSTREAMPINVOKE.TK_Renumber_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Renumber_WriteSwigExplicitTK_Renumber(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Clone(BStreamFileToolkit tk, SWIGTYPE_p_p_BBaseOpcodeHandler handler) {
    // Uses the same exact-type versus subclass dispatch as Read; the handler wrapper's raw pointer
    // is passed through unchanged.
    TK_Status ret = (TK_Status)(GetType() == typeof(TK_Renumber) ? HCSSTREAMPINVOKE.TK_Renumber_Clone(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler)) : HCSSTREAMPINVOKE.TK_Renumber_CloneSwigExplicitTK_Renumber(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    // The ASCII forms have no override path and always call the native entry directly.
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Renumber_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Renumber_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetKey(long k) {
    // The key lives only in the native object, and GetKey reads it back from there.
    HCSSTREAMPINVOKE.TK_Renumber_SetKey(swigCPtr, k);
  }

  public long GetKey() {
    return HCSSTREAMPINVOKE.TK_Renumber_GetKey(swigCPtr);
  }

  private void SwigDirectorConnect() {
    // Each overridable method gets a delegate only if the runtime type declares its own override.
    // All ten fields, null ones included, are then handed to the native side in a fixed order.
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_Renumber_0(SwigDirectorRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_Renumber_1(SwigDirectorWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_Renumber_2(SwigDirectorExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_Renumber_3(SwigDirectorInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_Renumber_4(SwigDirectorInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_Renumber_5(SwigDirectorInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_Renumber_6(SwigDirectorReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_Renumber_7(SwigDirectorMatch_Instance);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_Renumber_8(SwigDirectorClone);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateTK_Renumber_9(SwigDirectorNeedsContext);
    HCSSTREAMPINVOKE.TK_Renumber_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9);
  }

  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    // Exact parameter types pick one overload: swigMethodTypes3 matches Interpret(tk, key,
    // variant), and swigMethodTypes4 matches the two-argument Interpret.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // A subclass that overrides Read gives a declaring type derived from TK_Renumber, which is
    // true. Without an override the declaring type is TK_Renumber or its base, which is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(TK_Renumber));
    return hasDerivedMethod;
  }

  private int SwigDirectorRead(System.IntPtr tk) {
    // The native toolkit pointer is wrapped with ownership false, so this temporary wrapper never
    // frees the toolkit; the status enum goes back as an int.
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
    // A zero native pointer is passed to the override as null rather than as a wrapper around
    // zero.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == System.IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private int SwigDirectorClone(System.IntPtr tk, System.IntPtr handler) {
    // Same null mapping for the handler pointer; a non-null one is wrapped without ownership.
    return (int)Clone(new BStreamFileToolkit(tk, false), (handler == System.IntPtr.Zero) ? null : new SWIGTYPE_p_p_BBaseOpcodeHandler(handler, false));
  }

  private bool SwigDirectorNeedsContext(System.IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }
  /// <summary>
  /// Parameter signatures used in the override lookup, indexed to match delegates 0 to 9 and the
  /// order of the connect call.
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
  /// Callback signatures the native side invokes; int returns carry TK_Status values, and bool
  /// returns serve Match_Instance and NeedsContext.
  /// </summary>
  public delegate int SwigDelegateTK_Renumber_0(System.IntPtr tk);
  public delegate int SwigDelegateTK_Renumber_1(System.IntPtr tk);
  public delegate int SwigDelegateTK_Renumber_2(System.IntPtr tk);
  public delegate int SwigDelegateTK_Renumber_3(System.IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_Renumber_4(System.IntPtr tk, long key);
  public delegate int SwigDelegateTK_Renumber_5(System.IntPtr tk, long key, string special);
  public delegate void SwigDelegateTK_Renumber_6();
  public delegate bool SwigDelegateTK_Renumber_7(System.IntPtr tk, System.IntPtr instance);
  public delegate int SwigDelegateTK_Renumber_8(System.IntPtr tk, System.IntPtr handler);
  public delegate bool SwigDelegateTK_Renumber_9(System.IntPtr tk);
}
