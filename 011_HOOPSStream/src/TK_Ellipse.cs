/// <summary>
/// Wraps a native opcode handler for an ellipse-like record: a center, major and minor axis vectors
/// in float and double forms, and a pair of limit values. It exposes binary and ASCII read/write
/// and clone through the HCSSTREAMPINVOKE entry points. Each instance holds a handle to a native
/// object, and Dispose frees that object only when this wrapper owns it. The owning constructor
/// creates the native object, then SwigDirectorConnect uses reflection to find which virtual
/// methods a subclass overrides and passes delegates for just those to native code, so native
/// dispatch can call back into the C# overrides. Every status-returning call checks for a pending
/// native exception and rethrows it before casting the int result to TK_Status.
/// </summary>
public class TK_Ellipse : BBaseOpcodeHandler {
  /// <summary>
  /// Pointer to the native TK_Ellipse itself; the base class is given the upcast pointer instead,
  /// so the two handles may differ.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Delegates are kept in fields so the garbage collector does not reclaim them while native code
  /// still holds their function pointers; a field stays null when the matching method is not
  /// overridden.
  /// </summary>
  private TK_Ellipse.SwigDelegateTK_Ellipse_0 swigDelegate0;
  private TK_Ellipse.SwigDelegateTK_Ellipse_1 swigDelegate1;
  private TK_Ellipse.SwigDelegateTK_Ellipse_2 swigDelegate2;
  private TK_Ellipse.SwigDelegateTK_Ellipse_3 swigDelegate3;
  private TK_Ellipse.SwigDelegateTK_Ellipse_4 swigDelegate4;
  private TK_Ellipse.SwigDelegateTK_Ellipse_5 swigDelegate5;
  private TK_Ellipse.SwigDelegateTK_Ellipse_6 swigDelegate6;
  private TK_Ellipse.SwigDelegateTK_Ellipse_7 swigDelegate7;
  private TK_Ellipse.SwigDelegateTK_Ellipse_8 swigDelegate8;
  private TK_Ellipse.SwigDelegateTK_Ellipse_9 swigDelegate9;
  
  /// <summary>
  /// Wraps an existing native object without connecting directors; cMemoryOwn decides whether
  /// Dispose deletes it.
  /// </summary>
  public TK_Ellipse(global::System.IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_EllipseUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(TK_Ellipse obj) {
    // A null wrapper becomes a zero handle, so the native side receives a null pointer.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~TK_Ellipse() {
    Dispose();
  }

  public override void Dispose() {
    // Ownership is cleared before delete and the handle is zeroed afterwards, so a second Dispose
    // or the finalizer skips the native delete instead of freeing the object twice.
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_Ellipse(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates and owns a new native object, then registers overrides; this is the only constructor
  /// shown that connects directors.
  /// </summary>
  public TK_Ellipse(byte opcode) : this(HCSSTREAMPINVOKE.new_TK_Ellipse(opcode), true) {
    SwigDirectorConnect();
  }

  public override TK_Status Read(BStreamFileToolkit tk) {
    // An exact TK_Ellipse uses the ordinary native entry; a subclass uses the explicit TK_Ellipse
    // variant, so an override that calls base.Read runs the TK_Ellipse native logic.
    int ret = (GetType() == typeof(TK_Ellipse)) ? HCSSTREAMPINVOKE.TK_Ellipse_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Ellipse_ReadSwigExplicitTK_Ellipse(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    // Native errors are stored as a pending exception during the call and must be rethrown here,
    // before the result is used.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Write(BStreamFileToolkit tk) {
    int ret = (GetType() == typeof(TK_Ellipse)) ? HCSSTREAMPINVOKE.TK_Ellipse_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Ellipse_WriteSwigExplicitTK_Ellipse(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Clone(BStreamFileToolkit tk, SWIGTYPE_p_p_BBaseOpcodeHandler handler) {
    // Uses the same exact-type check as Read, and the handler wrapper becomes a zero pointer when
    // null.
    int ret = (GetType() == typeof(TK_Ellipse)) ? HCSSTREAMPINVOKE.TK_Ellipse_Clone(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler)) : HCSSTREAMPINVOKE.TK_Ellipse_CloneSwigExplicitTK_Ellipse(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// Unlike Read, there is no type check, so the one native entry point is always used.
  /// </summary>
  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    int ret = HCSSTREAMPINVOKE.TK_Ellipse_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    int ret = HCSSTREAMPINVOKE.TK_Ellipse_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public void SetCenter(float x, float y, float z) {
    HCSSTREAMPINVOKE.TK_Ellipse_SetCenter__SWIG_0(swigCPtr, x, y, z);
  }

  public void SetCenter(float[] s) {
    // The array goes to the native call as is; its length is not checked on the managed side.
    HCSSTREAMPINVOKE.TK_Ellipse_SetCenter__SWIG_1(swigCPtr, s);
  }

  public global::System.IntPtr GetCenter() {
    // Returns the raw native pointer without reading it, so the caller must marshal the values out
    // and must not use it after Dispose.
    global::System.IntPtr ret = HCSSTREAMPINVOKE.TK_Ellipse_GetCenter(swigCPtr);
    return ret;
  }

  public void SetMajor(float x, float y, float z) {
    HCSSTREAMPINVOKE.TK_Ellipse_SetMajor__SWIG_0(swigCPtr, x, y, z);
  }

  public void SetMajor(float[] m) {
    HCSSTREAMPINVOKE.TK_Ellipse_SetMajor__SWIG_1(swigCPtr, m);
  }

  public global::System.IntPtr GetMajor() {
    global::System.IntPtr ret = HCSSTREAMPINVOKE.TK_Ellipse_GetMajor(swigCPtr);
    return ret;
  }

  public void SetMinor(float x, float y, float z) {
    HCSSTREAMPINVOKE.TK_Ellipse_SetMinor__SWIG_0(swigCPtr, x, y, z);
  }

  public void SetMinor(float[] m) {
    HCSSTREAMPINVOKE.TK_Ellipse_SetMinor__SWIG_1(swigCPtr, m);
  }

  public global::System.IntPtr GetMinor() {
    global::System.IntPtr ret = HCSSTREAMPINVOKE.TK_Ellipse_GetMinor(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The D setters take doubles and use their own native entry points, separate from the float
  /// setters above.
  /// </summary>
  public void SetDCenter(double x, double y, double z) {
    HCSSTREAMPINVOKE.TK_Ellipse_SetDCenter__SWIG_0(swigCPtr, x, y, z);
  }

  public void SetDCenter(double[] s) {
    HCSSTREAMPINVOKE.TK_Ellipse_SetDCenter__SWIG_1(swigCPtr, s);
  }

  public global::System.IntPtr GetDCenter() {
    global::System.IntPtr ret = HCSSTREAMPINVOKE.TK_Ellipse_GetDCenter(swigCPtr);
    return ret;
  }

  public void SetDMajor(double x, double y, double z) {
    HCSSTREAMPINVOKE.TK_Ellipse_SetDMajor__SWIG_0(swigCPtr, x, y, z);
  }

  public void SetDMajor(double[] m) {
    HCSSTREAMPINVOKE.TK_Ellipse_SetDMajor__SWIG_1(swigCPtr, m);
  }

  public global::System.IntPtr GetDMajor() {
    global::System.IntPtr ret = HCSSTREAMPINVOKE.TK_Ellipse_GetDMajor(swigCPtr);
    return ret;
  }

  public void SetDMinor(double x, double y, double z) {
    HCSSTREAMPINVOKE.TK_Ellipse_SetDMinor__SWIG_0(swigCPtr, x, y, z);
  }

  public void SetDMinor(double[] m) {
    HCSSTREAMPINVOKE.TK_Ellipse_SetDMinor__SWIG_1(swigCPtr, m);
  }

  public global::System.IntPtr GetDMinor() {
    global::System.IntPtr ret = HCSSTREAMPINVOKE.TK_Ellipse_GetDMinor(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Passes the two floats straight through without checking them.
  /// </summary>
  public void SetLimits(float s, float e) {
    HCSSTREAMPINVOKE.TK_Ellipse_SetLimits(swigCPtr, s, e);
  }

  /// <summary>
  /// Like the other getters, returns a raw native pointer rather than managed values.
  /// </summary>
  public global::System.IntPtr GetLimits() {
    global::System.IntPtr ret = HCSSTREAMPINVOKE.TK_Ellipse_GetLimits(swigCPtr);
    return ret;
  }

  private void SwigDirectorConnect() {
    // Each check pairs a method name with a parameter-type array; delegates that are not created
    // stay null, which tells the native side to keep its own implementation for that method.
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0)) swigDelegate0 = new SwigDelegateTK_Ellipse_0(SwigDirectorRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1)) swigDelegate1 = new SwigDelegateTK_Ellipse_1(SwigDirectorWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2)) swigDelegate2 = new SwigDelegateTK_Ellipse_2(SwigDirectorExecute);
    // Interpret has two overloads, told apart by swigMethodTypes3 (three parameters) and
    // swigMethodTypes4 (two), so each one gets its own delegate.
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3)) swigDelegate3 = new SwigDelegateTK_Ellipse_3(SwigDirectorInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4)) swigDelegate4 = new SwigDelegateTK_Ellipse_4(SwigDirectorInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5)) swigDelegate5 = new SwigDelegateTK_Ellipse_5(SwigDirectorInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6)) swigDelegate6 = new SwigDelegateTK_Ellipse_6(SwigDirectorReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7)) swigDelegate7 = new SwigDelegateTK_Ellipse_7(SwigDirectorMatch_Instance);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes8)) swigDelegate8 = new SwigDelegateTK_Ellipse_8(SwigDirectorClone);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes9)) swigDelegate9 = new SwigDelegateTK_Ellipse_9(SwigDirectorNeedsContext);
    // All ten delegates are handed over in a fixed order that must match the native connect
    // signature.
    HCSSTREAMPINVOKE.TK_Ellipse_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9);
  }

  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    // Looks up the most-derived method with exactly these parameter types, public or not.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for TK_Ellipse itself, so the answer is true only when the method is
    // declared below TK_Ellipse. For example, for a plain TK_Ellipse every check returns false and
    // all ten delegates stay null.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(TK_Ellipse));
    return hasDerivedMethod;
  }

  private int SwigDirectorRead(global::System.IntPtr tk) {
    // The toolkit is wrapped without ownership, so disposing or finalizing this temporary wrapper
    // never deletes the native toolkit. The enum result is cast back to int for native code.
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
    // A zero instance pointer reaches the override as null rather than as a wrapper around a null
    // handle.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == global::System.IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private int SwigDirectorClone(global::System.IntPtr tk, global::System.IntPtr handler) {
    // Calls the public Clone, which runs the subclass override through virtual dispatch.
    return (int)Clone(new BStreamFileToolkit(tk, false), (handler == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_p_BBaseOpcodeHandler(handler, false));
  }

  private bool SwigDirectorNeedsContext(global::System.IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Parameter lists used to find overrides; each must match the C# signature exactly, or the
  /// reflection lookup will not find the method.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes1 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes3 = new System.Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(int) };
  private static System.Type[] swigMethodTypes4 = new System.Type[] { typeof(BStreamFileToolkit), typeof(long) };
  private static System.Type[] swigMethodTypes5 = new System.Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(string) };
  /// <summary>
  /// Reset takes no parameters, so its type array is empty.
  /// </summary>
  private static System.Type[] swigMethodTypes6 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes7 = new System.Type[] { typeof(BStreamFileToolkit), typeof(Recorded_Instance) };
  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(BStreamFileToolkit), typeof(SWIGTYPE_p_p_BBaseOpcodeHandler) };
  private static System.Type[] swigMethodTypes9 = new System.Type[] { typeof(BStreamFileToolkit) };
  /// <summary>
  /// Callback signatures seen by native code: pointers arrive as IntPtr and status values as int.
  /// </summary>
  public delegate int SwigDelegateTK_Ellipse_0(global::System.IntPtr tk);
  public delegate int SwigDelegateTK_Ellipse_1(global::System.IntPtr tk);
  public delegate int SwigDelegateTK_Ellipse_2(global::System.IntPtr tk);
  public delegate int SwigDelegateTK_Ellipse_3(global::System.IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_Ellipse_4(global::System.IntPtr tk, long key);
  public delegate int SwigDelegateTK_Ellipse_5(global::System.IntPtr tk, long key, string special);
  public delegate void SwigDelegateTK_Ellipse_6();
  public delegate bool SwigDelegateTK_Ellipse_7(global::System.IntPtr tk, global::System.IntPtr instance);
  public delegate int SwigDelegateTK_Ellipse_8(global::System.IntPtr tk, global::System.IntPtr handler);
  public delegate bool SwigDelegateTK_Ellipse_9(global::System.IntPtr tk);
}
