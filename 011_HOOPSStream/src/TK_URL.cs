/// <summary>
/// Wraps a native handler object that carries a string, forwarding read, write, clone, reset and
/// string access through HCSSTREAMPINVOKE with the pointer kept in swigCPtr. A derived class can
/// override the handler's virtual methods. The public constructor finds which ones the runtime type
/// overrides and gives native code delegates for them, so native calls come back into the managed
/// overrides. The native object is deleted on Dispose or finalization only when this wrapper owns
/// it.
/// </summary>
public class TK_URL : BBaseOpcodeHandler {
  /// <summary>
  /// Pairs the native pointer with this wrapper, so the wrapper stays reachable while a P/Invoke
  /// call uses the pointer. Dispose replaces it with a zero handle.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Each delegate lives in a field so the garbage collector cannot reclaim it while native code
  /// may still call through it. A field stays null when the runtime type does not override the
  /// matching method, and its number matches the swigMethodTypes array with the same number.
  /// </summary>
  private TK_URL.SwigDelegateTK_URL_0 swigDelegate0;
  private TK_URL.SwigDelegateTK_URL_1 swigDelegate1;
  private TK_URL.SwigDelegateTK_URL_2 swigDelegate2;
  private TK_URL.SwigDelegateTK_URL_3 swigDelegate3;
  private TK_URL.SwigDelegateTK_URL_4 swigDelegate4;
  private TK_URL.SwigDelegateTK_URL_5 swigDelegate5;
  private TK_URL.SwigDelegateTK_URL_6 swigDelegate6;
  private TK_URL.SwigDelegateTK_URL_7 swigDelegate7;
  private TK_URL.SwigDelegateTK_URL_8 swigDelegate8;
  private TK_URL.SwigDelegateTK_URL_9 swigDelegate9;

  /// <summary>
  /// The base class gets the pointer converted by TK_URLUpcast, while this class keeps the
  /// original. cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  public TK_URL(global::System.IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_URLUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(TK_URL obj) {
    // A null wrapper maps to a zero handle, so callers can pass null through to native code
    // without their own check.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~TK_URL() {
    Dispose();
  }

  public override void Dispose() {
    // Locking on the instance serializes concurrent Dispose calls on the same wrapper.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a second Dispose finds it false
          // and cannot delete the same native object twice. A wrapper built with cMemoryOwn false
          // only drops its handle.
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_URL(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // From here on the finalizer will not run again, and the base class then does its own
      // cleanup.
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a native object that this wrapper owns. The constructor chain sets swigCPtr before
  /// SwigDirectorConnect runs, and that method needs the pointer to register the callbacks.
  /// </summary>
  public TK_URL() : this(HCSSTREAMPINVOKE.new_TK_URL(), true) {
    SwigDirectorConnect();
  }

  public override TK_Status Read(BStreamFileToolkit tk) {
    // An exact TK_URL uses the ordinary native entry. A derived type uses the explicit entry,
    // which runs the native base implementation directly, so an override calling base.Read does
    // not loop back through the director callback into itself.
    int ret = (GetType() == typeof(TK_URL)) ? HCSSTREAMPINVOKE.TK_URL_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_URL_ReadSwigExplicitTK_URL(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    // Native code may record an exception instead of failing outright. It is rethrown here before
    // the status is returned.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Write(BStreamFileToolkit tk) {
    // Same exact-type dispatch as Read, so a derived override that calls base.Write reaches the
    // native implementation.
    int ret = (GetType() == typeof(TK_URL)) ? HCSSTREAMPINVOKE.TK_URL_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_URL_WriteSwigExplicitTK_URL(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Clone(BStreamFileToolkit tk, SWIGTYPE_p_p_BBaseOpcodeHandler handler) {
    int ret = (GetType() == typeof(TK_URL)) ? HCSSTREAMPINVOKE.TK_URL_Clone(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler)) : HCSSTREAMPINVOKE.TK_URL_CloneSwigExplicitTK_URL(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    // Not virtual and not wired to the director, so the same native entry runs whatever the
    // runtime type is.
    int ret = HCSSTREAMPINVOKE.TK_URL_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    int ret = HCSSTREAMPINVOKE.TK_URL_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override void Reset() {
    // Same exact-type test as Read, but no pending-exception check follows.
    if (GetType() == typeof(TK_URL))
      HCSSTREAMPINVOKE.TK_URL_Reset(swigCPtr);
    else
      HCSSTREAMPINVOKE.TK_URL_ResetSwigExplicitTK_URL(swigCPtr);
  }

  public void SetString(string arg0) {
    HCSSTREAMPINVOKE.TK_URL_SetString__SWIG_0(swigCPtr, arg0);
  }

  public void SetString(int length) {
    // This overload sends only a length to the native object, no text.
    HCSSTREAMPINVOKE.TK_URL_SetString__SWIG_1(swigCPtr, length);
  }

  public string GetString() {
    string ret = HCSSTREAMPINVOKE.TK_URL_GetString__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each of the ten overridable methods is checked against the runtime type, and a delegate is
  /// made only for the overridden ones. All ten fields, nulls included, are then passed to native
  /// code in delegate-number order.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_URL_0(SwigDirectorRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_URL_1(SwigDirectorWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_URL_2(SwigDirectorExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_URL_3(SwigDirectorInterpret__SWIG_0);
    // The two Interpret overloads share a name and are told apart only by their parameter lists,
    // swigMethodTypes3 and swigMethodTypes4.
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_URL_4(SwigDirectorInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_URL_5(SwigDirectorInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_URL_6(SwigDirectorReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_URL_7(SwigDirectorMatch_Instance);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_URL_8(SwigDirectorClone);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateTK_URL_9(SwigDirectorNeedsContext);
    HCSSTREAMPINVOKE.TK_URL_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9);
  }

  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    // Searches public and non-public instance methods, inherited ones included, for the exact
    // parameter types given.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // True only when the method is declared strictly below TK_URL. For a class MyUrl : TK_URL that
    // overrides Read, DeclaringType is MyUrl and the result is true. For a plain TK_URL it is
    // TK_URL or a base type, IsSubclassOf gives false, and no delegate is made.
    return (methodInfo.DeclaringType.IsSubclassOf(typeof(TK_URL)));
  }

  private int SwigDirectorRead(global::System.IntPtr tk) {
    // Entered from native code: the raw toolkit pointer is wrapped without ownership so the
    // temporary wrapper never deletes the toolkit, and the status enum is returned as an int.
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
    // A zero instance pointer becomes null rather than a wrapper around a zero address.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == global::System.IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private int SwigDirectorClone(global::System.IntPtr tk, global::System.IntPtr handler) {
    return (int)Clone(new BStreamFileToolkit(tk, false), (handler == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_p_BBaseOpcodeHandler(handler, false));
  }

  private bool SwigDirectorNeedsContext(global::System.IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Callback signatures handed to native code. Each int result carries a TK_Status value, and
  /// string parameters are marshalled by the runtime.
  /// </summary>
  public delegate int SwigDelegateTK_URL_0(global::System.IntPtr tk);
  public delegate int SwigDelegateTK_URL_1(global::System.IntPtr tk);
  public delegate int SwigDelegateTK_URL_2(global::System.IntPtr tk);
  public delegate int SwigDelegateTK_URL_3(global::System.IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_URL_4(global::System.IntPtr tk, long key);
  public delegate int SwigDelegateTK_URL_5(global::System.IntPtr tk, long key, string special);
  public delegate void SwigDelegateTK_URL_6();
  public delegate bool SwigDelegateTK_URL_7(global::System.IntPtr tk, global::System.IntPtr instance);
  public delegate int SwigDelegateTK_URL_8(global::System.IntPtr tk, global::System.IntPtr handler);
  public delegate bool SwigDelegateTK_URL_9(global::System.IntPtr tk);

  /// <summary>
  /// Parameter lists that SwigDerivedClassHasMethod uses to find the exact override;
  /// swigMethodTypes6 is empty because Reset takes no arguments.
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
