/// <summary>
/// Wraps a native circle opcode handler that is reached only through the pointer in swigCPtr, and
/// forwards every call to native entry points in HCSSTREAMPINVOKE. Read, Write, Clone and Reset
/// choose between the native virtual entry and the circle's own explicit version by checking the
/// runtime type. The point setters come in float and double forms, and the getters return raw
/// native pointers. The opcode constructor creates and owns the native object, then connects
/// director callbacks so native code can reach C# overrides in subclasses. Dispose releases the
/// native object once, and only if this wrapper owns it.
/// </summary>
public class TK_Circle : BBaseOpcodeHandler {
  /// <summary>
  /// Hands the upcast pointer to the base class so the base keeps its own view of the same native
  /// object. cMemoryOwn decides whether Dispose deletes it. This path never calls
  /// SwigDirectorConnect, so native code cannot call overrides on wrappers built this way.
  /// </summary>
  public TK_Circle(System.IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_CircleUpcast(cPtr), cMemoryOwn) { swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr); }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass null straight through to native
  /// code.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(TK_Circle obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer frees an owned native object that was never disposed explicitly.
  /// </summary>
  ~TK_Circle() {
    Dispose();
  }

  /// <summary>
  /// The work runs under a lock on this. The ownership flag is cleared before the delete and the
  /// handle is zeroed afterwards, so a second call, from user code or the finalizer, skips the
  /// delete. SuppressFinalize stops the finalizer from running again once disposal is done.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_Circle(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Passing true makes this wrapper the owner of the new native object. Directors are connected
  /// only after swigCPtr is set, because the connect call needs it.
  /// </summary>
  public TK_Circle(byte opcode) : this(HCSSTREAMPINVOKE.new_TK_Circle(opcode), true) {
    SwigDirectorConnect();
  }

  public override TK_Status Read(BStreamFileToolkit tk) {
    // For an exact TK_Circle the native virtual entry is used. For a subclass the explicit circle
    // version is called, so an override that calls base.Read reaches the circle's own native code
    // instead of being routed back to the override.
    int ret = (GetType() == typeof(TK_Circle)) ? HCSSTREAMPINVOKE.TK_Circle_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Circle_ReadSwigExplicitTK_Circle(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    // A native failure is stored as a pending exception and rethrown here, before the returned
    // status is trusted.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    // The native int is cast straight to TK_Status, with no range check.
    return (TK_Status)ret;
  }

  public override TK_Status Write(BStreamFileToolkit tk) {
    int ret = (GetType() == typeof(TK_Circle)) ? HCSSTREAMPINVOKE.TK_Circle_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Circle_WriteSwigExplicitTK_Circle(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Clone(BStreamFileToolkit tk, SWIGTYPE_p_p_BBaseOpcodeHandler handler) {
    int ret = (GetType() == typeof(TK_Circle)) ? HCSSTREAMPINVOKE.TK_Circle_Clone(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler)) : HCSSTREAMPINVOKE.TK_Circle_CloneSwigExplicitTK_Circle(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// ReadAscii and WriteAscii are not overridable here, so they always call a single native entry
  /// with no type check.
  /// </summary>
  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    int ret = HCSSTREAMPINVOKE.TK_Circle_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    int ret = HCSSTREAMPINVOKE.TK_Circle_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// Reset uses the same exact-type split as Read, so base.Reset from an override avoids
  /// re-entering the override.
  /// </summary>
  public override void Reset() {
    if (GetType() == typeof(TK_Circle)) HCSSTREAMPINVOKE.TK_Circle_Reset(swigCPtr); else HCSSTREAMPINVOKE.TK_Circle_ResetSwigExplicitTK_Circle(swigCPtr);
  }

  /// <summary>
  /// The float setters pass the three components or the array directly to native code, and this
  /// wrapper performs no validation.
  /// </summary>
  public void SetStart(float x, float y, float z) {
    HCSSTREAMPINVOKE.TK_Circle_SetStart__SWIG_0(swigCPtr, x, y, z);
  }

  public void SetStart(float[] s) {
    HCSSTREAMPINVOKE.TK_Circle_SetStart__SWIG_1(swigCPtr, s);
  }

  public void SetMiddle(float x, float y, float z) {
    HCSSTREAMPINVOKE.TK_Circle_SetMiddle__SWIG_0(swigCPtr, x, y, z);
  }

  public void SetMiddle(float[] m) {
    HCSSTREAMPINVOKE.TK_Circle_SetMiddle__SWIG_1(swigCPtr, m);
  }

  public void SetEnd(float x, float y, float z) {
    HCSSTREAMPINVOKE.TK_Circle_SetEnd__SWIG_0(swigCPtr, x, y, z);
  }

  public void SetEnd(float[] e) {
    HCSSTREAMPINVOKE.TK_Circle_SetEnd__SWIG_1(swigCPtr, e);
  }

  public void SetCenter(float x, float y, float z) {
    HCSSTREAMPINVOKE.TK_Circle_SetCenter__SWIG_0(swigCPtr, x, y, z);
  }

  public void SetCenter(float[] c) {
    HCSSTREAMPINVOKE.TK_Circle_SetCenter__SWIG_1(swigCPtr, c);
  }

  /// <summary>
  /// The four-array form also sets the center. The three-array form leaves the center out and
  /// passes only start, middle and end.
  /// </summary>
  public void SetPoints(float[] s, float[] m, float[] e, float[] c) {
    HCSSTREAMPINVOKE.TK_Circle_SetPoints__SWIG_0(swigCPtr, s, m, e, c);
  }

  public void SetPoints(float[] s, float[] m, float[] e) {
    HCSSTREAMPINVOKE.TK_Circle_SetPoints__SWIG_1(swigCPtr, s, m, e);
  }

  /// <summary>
  /// Returns the native pointer as is, without copying it into a managed array, so reading the
  /// coordinates needs marshalling by the caller.
  /// </summary>
  public System.IntPtr GetStart() {
    System.IntPtr ret = HCSSTREAMPINVOKE.TK_Circle_GetStart(swigCPtr);
    return ret;
  }

  public System.IntPtr GetMiddle() {
    System.IntPtr ret = HCSSTREAMPINVOKE.TK_Circle_GetMiddle(swigCPtr);
    return ret;
  }

  public System.IntPtr GetEnd() {
    System.IntPtr ret = HCSSTREAMPINVOKE.TK_Circle_GetEnd(swigCPtr);
    return ret;
  }

  public System.IntPtr GetCenter() {
    System.IntPtr ret = HCSSTREAMPINVOKE.TK_Circle_GetCenter(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The double-precision setters and getters mirror the float ones but call separate native
  /// entries.
  /// </summary>
  public void SetDStart(double x, double y, double z) {
    HCSSTREAMPINVOKE.TK_Circle_SetDStart__SWIG_0(swigCPtr, x, y, z);
  }

  public void SetDStart(double[] s) {
    HCSSTREAMPINVOKE.TK_Circle_SetDStart__SWIG_1(swigCPtr, s);
  }

  public void SetDMiddle(double x, double y, double z) {
    HCSSTREAMPINVOKE.TK_Circle_SetDMiddle__SWIG_0(swigCPtr, x, y, z);
  }

  public void SetDMiddle(double[] m) {
    HCSSTREAMPINVOKE.TK_Circle_SetDMiddle__SWIG_1(swigCPtr, m);
  }

  public void SetDEnd(double x, double y, double z) {
    HCSSTREAMPINVOKE.TK_Circle_SetDEnd__SWIG_0(swigCPtr, x, y, z);
  }

  public void SetDEnd(double[] e) {
    HCSSTREAMPINVOKE.TK_Circle_SetDEnd__SWIG_1(swigCPtr, e);
  }

  public void SetDCenter(double x, double y, double z) {
    HCSSTREAMPINVOKE.TK_Circle_SetDCenter__SWIG_0(swigCPtr, x, y, z);
  }

  public void SetDCenter(double[] c) {
    HCSSTREAMPINVOKE.TK_Circle_SetDCenter__SWIG_1(swigCPtr, c);
  }

  public void SetDPoints(double[] s, double[] m, double[] e, double[] c) {
    HCSSTREAMPINVOKE.TK_Circle_SetDPoints__SWIG_0(swigCPtr, s, m, e, c);
  }

  public void SetDPoints(double[] s, double[] m, double[] e) {
    HCSSTREAMPINVOKE.TK_Circle_SetDPoints__SWIG_1(swigCPtr, s, m, e);
  }

  public System.IntPtr GetDStart() {
    System.IntPtr ret = HCSSTREAMPINVOKE.TK_Circle_GetDStart(swigCPtr);
    return ret;
  }

  public System.IntPtr GetDMiddle() {
    System.IntPtr ret = HCSSTREAMPINVOKE.TK_Circle_GetDMiddle(swigCPtr);
    return ret;
  }

  public System.IntPtr GetDEnd() {
    System.IntPtr ret = HCSSTREAMPINVOKE.TK_Circle_GetDEnd(swigCPtr);
    return ret;
  }

  public System.IntPtr GetDCenter() {
    System.IntPtr ret = HCSSTREAMPINVOKE.TK_Circle_GetDCenter(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each delegate matches one native callback signature. The suffix number pairs it with the
  /// swigDelegate field and swigMethodTypes array of the same index.
  /// </summary>
  public delegate int SwigDelegateTK_Circle_0(System.IntPtr tk);
  public delegate int SwigDelegateTK_Circle_1(System.IntPtr tk);
  public delegate int SwigDelegateTK_Circle_2(System.IntPtr tk);
  public delegate int SwigDelegateTK_Circle_3(System.IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_Circle_4(System.IntPtr tk, long key);
  public delegate int SwigDelegateTK_Circle_5(System.IntPtr tk, long key, string special);
  public delegate void SwigDelegateTK_Circle_6();
  public delegate bool SwigDelegateTK_Circle_7(System.IntPtr tk, System.IntPtr instance);
  public delegate int SwigDelegateTK_Circle_8(System.IntPtr tk, System.IntPtr handler);
  public delegate bool SwigDelegateTK_Circle_9(System.IntPtr tk);

  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// The delegates are held in instance fields so the garbage collector does not collect them while
  /// native code keeps function pointers to them. A field stays null when its method is not
  /// overridden.
  /// </summary>
  private SwigDelegateTK_Circle_0 swigDelegate0;
  private SwigDelegateTK_Circle_1 swigDelegate1;
  private SwigDelegateTK_Circle_2 swigDelegate2;
  private SwigDelegateTK_Circle_3 swigDelegate3;
  private SwigDelegateTK_Circle_4 swigDelegate4;
  private SwigDelegateTK_Circle_5 swigDelegate5;
  private SwigDelegateTK_Circle_6 swigDelegate6;
  private SwigDelegateTK_Circle_7 swigDelegate7;
  private SwigDelegateTK_Circle_8 swigDelegate8;
  private SwigDelegateTK_Circle_9 swigDelegate9;

  /// <summary>
  /// Delegates are created only for methods the runtime type overrides. All ten fields, nulls
  /// included, are then passed to native code in the fixed order 0 to 9, which must match the
  /// native connect parameters. The two Interpret overloads are told apart only by their type
  /// arrays 3 and 4.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_Circle_0(SwigDirectorRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_Circle_1(SwigDirectorWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_Circle_2(SwigDirectorExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_Circle_3(SwigDirectorInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_Circle_4(SwigDirectorInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_Circle_5(SwigDirectorInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_Circle_6(SwigDirectorReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_Circle_7(SwigDirectorMatch_Instance);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_Circle_8(SwigDirectorClone);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateTK_Circle_9(SwigDirectorNeedsContext);
    HCSSTREAMPINVOKE.TK_Circle_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9);
  }

  /// <summary>
  /// Looks up the method with exactly the given parameter types. The result is true only if the
  /// declaring type lies strictly below TK_Circle, because IsSubclassOf is false for TK_Circle
  /// itself. Example: for a class MyCircle that overrides Write, DeclaringType is MyCircle, so the
  /// result is true; for a plain TK_Circle it is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(TK_Circle));
    return hasDerivedMethod;
  }

  /// <summary>
  /// The raw toolkit pointer is wrapped with ownership false, so the temporary wrapper never frees
  /// the native toolkit. The resulting status goes back to native code as an int.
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

  /// <summary>
  /// Reset is virtual, so this callback reaches the subclass override.
  /// </summary>
  private void SwigDirectorReset() {
    Reset();
  }

  private bool SwigDirectorMatch_Instance(System.IntPtr tk, System.IntPtr instance) {
    // A zero instance pointer becomes null rather than a wrapper around a zero handle.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == System.IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private int SwigDirectorClone(System.IntPtr tk, System.IntPtr handler) {
    // A zero handler pointer is likewise mapped to null, and any other value gets a non-owning
    // wrapper.
    return (int)Clone(new BStreamFileToolkit(tk, false), (handler == System.IntPtr.Zero) ? null : new SWIGTYPE_p_p_BBaseOpcodeHandler(handler, false));
  }

  /// <summary>
  /// The bool result is returned to native code unchanged.
  /// </summary>
  private bool SwigDirectorNeedsContext(System.IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// These static arrays give GetMethod the exact signature of each callback, and index N belongs
  /// to delegate N. Array 6 is empty, so it matches the parameterless Reset.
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
