/*
 * Wraps a native color opcode handler so managed code can read and write its RGB value and
 * geometry setting through P/Invoke calls in HCSSTREAMPINVOKE. Each public method passes the held
 * native pointer to a matching native entry point. It then rethrows any exception the native side
 * left pending and converts the integer result to TK_Status. The parameterless constructor also
 * registers director callbacks, so native code that calls a virtual handler method reaches a C#
 * override when a subclass declares one. Dispose releases the native object once, and only when
 * this wrapper owns it.
 */
using System.Runtime.InteropServices;

public class TK_Color_RGB : BBaseOpcodeHandler {
  /// <summary>
  /// Hides the base class pointer field: the base receives the upcast pointer from the constructor,
  /// while this field keeps the pointer typed for the TK_Color_RGB entry points.
  /// </summary>
  private new HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object; a wrapper built around a pointer
  /// that native code still owns must pass false.
  /// </summary>
  public TK_Color_RGB(global::System.IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_Color_RGBUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TK_Color_RGB obj) {
    // A null wrapper maps to a zero handle, so callers can pass null straight into a native call.
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~TK_Color_RGB() {
    Dispose();
  }

  public override void Dispose() {
    // Locking on the instance stops a finalizer-run Dispose and an explicit Dispose from both
    // deleting the native object.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a repeated Dispose finds nothing
          // to delete.
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_Color_RGB(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      // Once the native object is released, the finalizer has nothing left to do.
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Signatures of the callbacks the native side invokes. The numeric suffix matches the
  /// swigDelegate field and the swigMethodTypes array with the same index, and raw pointers arrive
  /// here to be wrapped by the SwigDirector methods.
  /// </summary>
  public delegate int SwigDelegateTK_Color_RGB_0(global::System.IntPtr tk);
  public delegate int SwigDelegateTK_Color_RGB_1(global::System.IntPtr tk);
  public delegate int SwigDelegateTK_Color_RGB_2(global::System.IntPtr tk);
  public delegate int SwigDelegateTK_Color_RGB_3(global::System.IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_Color_RGB_4(global::System.IntPtr tk, long key);
  public delegate int SwigDelegateTK_Color_RGB_5(global::System.IntPtr tk, long key, string special);
  public delegate void SwigDelegateTK_Color_RGB_6();
  public delegate bool SwigDelegateTK_Color_RGB_7(global::System.IntPtr tk, global::System.IntPtr instance);
  public delegate int SwigDelegateTK_Color_RGB_8(global::System.IntPtr tk, global::System.IntPtr handler);
  public delegate bool SwigDelegateTK_Color_RGB_9(global::System.IntPtr tk);

  /// <summary>
  /// Kept in fields so the garbage collector cannot reclaim a delegate while native code still
  /// holds its function pointer; a field stays null when no subclass overrides that method.
  /// </summary>
  private SwigDelegateTK_Color_RGB_0 swigDelegate0;
  private SwigDelegateTK_Color_RGB_1 swigDelegate1;
  private SwigDelegateTK_Color_RGB_2 swigDelegate2;
  private SwigDelegateTK_Color_RGB_3 swigDelegate3;
  private SwigDelegateTK_Color_RGB_4 swigDelegate4;
  private SwigDelegateTK_Color_RGB_5 swigDelegate5;
  private SwigDelegateTK_Color_RGB_6 swigDelegate6;
  private SwigDelegateTK_Color_RGB_7 swigDelegate7;
  private SwigDelegateTK_Color_RGB_8 swigDelegate8;
  private SwigDelegateTK_Color_RGB_9 swigDelegate9;


  /// <summary>
  /// This wrapper owns the new native object. Callbacks are connected only after both constructors
  /// have stored the pointer, because the connect call needs swigCPtr.
  /// </summary>
  public TK_Color_RGB() : this(HCSSTREAMPINVOKE.new_TK_Color_RGB(), true) {
    SwigDirectorConnect();
  }

  public override TK_Status Read(BStreamFileToolkit tk) {
    // When the runtime type is exactly TK_Color_RGB, the virtual entry is used. For a subclass,
    // the explicit entry runs this class's native implementation directly, so a subclass override
    // that calls base.Read does not loop back into its own director callback.
    int ret = (GetType() == typeof(TK_Color_RGB)) ? HCSSTREAMPINVOKE.TK_Color_RGB_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Color_RGB_ReadSwigExplicitTK_Color_RGB(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    // Needed after every native call, since an error raised on the native side is queued rather
    // than thrown across the boundary.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Write(BStreamFileToolkit tk) {
    int ret = (GetType() == typeof(TK_Color_RGB)) ? HCSSTREAMPINVOKE.TK_Color_RGB_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Color_RGB_WriteSwigExplicitTK_Color_RGB(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Clone(BStreamFileToolkit tk, SWIGTYPE_p_p_BBaseOpcodeHandler handler) {
    int ret = (GetType() == typeof(TK_Color_RGB)) ? HCSSTREAMPINVOKE.TK_Color_RGB_Clone(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler)) : HCSSTREAMPINVOKE.TK_Color_RGB_CloneSwigExplicitTK_Color_RGB(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    int ret = HCSSTREAMPINVOKE.TK_Color_RGB_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    int ret = HCSSTREAMPINVOKE.TK_Color_RGB_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public void SetGeometry(int m) {
    HCSSTREAMPINVOKE.TK_Color_RGB_SetGeometry(swigCPtr, m);
  }

  public int GetGeometry() {
    return HCSSTREAMPINVOKE.TK_Color_RGB_GetGeometry(swigCPtr);
  }

  public void SetRGB(float r, float g, float b) {
    HCSSTREAMPINVOKE.TK_Color_RGB_SetRGB__SWIG_0(swigCPtr, r, g, b);
  }

  public void SetRGB(float[] rgb) {
    HCSSTREAMPINVOKE.TK_Color_RGB_SetRGB__SWIG_1(swigCPtr, rgb);
  }

  /// <summary>
  /// Returns a raw native address, not a managed array; reading the components requires marshalling
  /// from that address.
  /// </summary>
  public global::System.IntPtr GetRGB() {
    return HCSSTREAMPINVOKE.TK_Color_RGB_GetRGB(swigCPtr);
  }

  private void SwigDirectorConnect() {
    // Each check binds a delegate only if a subclass declares that method with the exact parameter
    // list, so the two Interpret overloads are tested separately by signature.
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_Color_RGB_0(SwigDirectorRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_Color_RGB_1(SwigDirectorWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_Color_RGB_2(SwigDirectorExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_Color_RGB_3(SwigDirectorInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_Color_RGB_4(SwigDirectorInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_Color_RGB_5(SwigDirectorInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_Color_RGB_6(SwigDirectorReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_Color_RGB_7(SwigDirectorMatch_Instance);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_Color_RGB_8(SwigDirectorClone);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateTK_Color_RGB_9(SwigDirectorNeedsContext);
    // Slots left unbound are passed as null delegates alongside the bound ones, in index order.
    HCSSTREAMPINVOKE.TK_Color_RGB_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9);
  }

  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Searches public and non-public instance methods using the exact parameter types from the
    // matching swigMethodTypes array, so an overload with different parameters is not mistaken for
    // the override.
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for TK_Color_RGB itself and for its bases, so only a method declared
    // in a derived class counts; for a plain TK_Color_RGB every check returns false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(TK_Color_RGB));
    return hasDerivedMethod;
  }

  private int SwigDirectorRead(global::System.IntPtr tk) {
    // The toolkit wrapper is created non-owning, so collecting it never deletes the native toolkit
    // it points to; the status enum goes back to native code as its integer value.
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
    // A zero pointer from native code reaches the managed method as null, not as a wrapper around
    // address zero.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == global::System.IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private int SwigDirectorClone(global::System.IntPtr tk, global::System.IntPtr handler) {
    return (int)Clone(new BStreamFileToolkit(tk, false), (handler == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_p_BBaseOpcodeHandler(handler, false));
  }

  private bool SwigDirectorNeedsContext(global::System.IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Parameter lists used by SwigDerivedClassHasMethod. Index 6 is empty because Reset takes no
  /// arguments.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(BStreamFileToolkit) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] { typeof(BStreamFileToolkit) };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(BStreamFileToolkit) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(int) };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] { typeof(BStreamFileToolkit), typeof(long) };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(string) };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] { typeof(BStreamFileToolkit), typeof(Recorded_Instance) };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(BStreamFileToolkit), typeof(SWIGTYPE_p_p_BBaseOpcodeHandler) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(BStreamFileToolkit) };
}
