/*
 * Wraps a native surface handler whose data are u and v degrees, control point counts, points in
 * float or double form, weights, knot vectors, options and trims, and forwards each call through
 * HCSSTREAMPINVOKE using the pointer held in swigCPtr. Construction either adopts an existing
 * pointer or creates a new native object. In the second case it then connects director callbacks,
 * so native code calls back into C# subclasses that override Read, Write, Reset, Clone or the
 * other listed methods. Dispose releases the native object once, and only when this wrapper owns
 * it. Each status-returning call rethrows any exception left pending by a callback, then converts
 * the int result to TK_Status.
 */
using System;
using System.Runtime.InteropServices;

public class TK_NURBS_Surface : BBaseOpcodeHandler {
  /// <summary>
  /// Pointer to the derived native object, while the base class keeps the upcast pointer, so both
  /// refer to one native instance. Dispose sets it to a zero handle, and later calls pass that zero
  /// handle on.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object. Wrappers built around borrowed
  /// pointers pass false, so disposing them leaves the native object alive.
  /// </summary>
  public TK_NURBS_Surface(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_NURBS_SurfaceUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so callers can pass a missing object to native code without
  /// checking for null first.
  /// </summary>
  public static HandleRef getCPtr(TK_NURBS_Surface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer goes through Dispose, so an owning wrapper that was never disposed still frees
  /// its native object when it is collected.
  /// </summary>
  ~TK_NURBS_Surface() {
    Dispose();
  }

  /// <summary>
  /// Deletes at most once. Ownership is cleared before delete_TK_NURBS_Surface and the handle is
  /// zeroed, so a second call, from code or from the finalizer, finds a zero handle and only
  /// reaches base.Dispose. The lock stops two calls on the same object from both seeing the flag
  /// set.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_NURBS_Surface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Finalization is suppressed even for a wrapper that never owned memory, because after this
      // point the finalizer would have nothing left to do.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates an owned native object. SwigDirectorConnect runs only after the chained constructor
  /// has stored swigCPtr, which the connect call passes to native code.
  /// </summary>
  public TK_NURBS_Surface() : this(HCSSTREAMPINVOKE.new_TK_NURBS_Surface(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// An exact TK_NURBS_Surface calls the ordinary entry, while a subclass instance uses the
  /// SwigExplicit entry. Then a subclass Read that calls base.Read reaches the built-in
  /// implementation instead of being sent back to itself through the director callback. For
  /// example, MySurface overriding Read and calling base.Read takes the second branch.
  /// </summary>
  public override TK_Status Read(BStreamFileToolkit tk) {
    int ret = (GetType() == typeof(TK_NURBS_Surface)) ? HCSSTREAMPINVOKE.TK_NURBS_Surface_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_NURBS_Surface_ReadSwigExplicitTK_NURBS_Surface(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    // An exception thrown inside a managed callback during the native call is stored as pending
    // and rethrown here, before the result is used.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// Same dispatch as Read: the exact type uses the plain entry and subclasses use the explicit
  /// one.
  /// </summary>
  public override TK_Status Write(BStreamFileToolkit tk) {
    int ret = (GetType() == typeof(TK_NURBS_Surface)) ? HCSSTREAMPINVOKE.TK_NURBS_Surface_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_NURBS_Surface_WriteSwigExplicitTK_NURBS_Surface(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// handler is passed as a raw pointer-to-pointer, and getCPtr turns a null handler into a zero
  /// pointer.
  /// </summary>
  public override TK_Status Clone(BStreamFileToolkit tk, SWIGTYPE_p_p_BBaseOpcodeHandler handler) {
    int ret = (GetType() == typeof(TK_NURBS_Surface)) ? HCSSTREAMPINVOKE.TK_NURBS_Surface_Clone(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler)) : HCSSTREAMPINVOKE.TK_NURBS_Surface_CloneSwigExplicitTK_NURBS_Surface(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// ReadAscii and WriteAscii are not virtual and have no director slot, so a subclass version is
  /// never seen by native code.
  /// </summary>
  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    int ret = HCSSTREAMPINVOKE.TK_NURBS_Surface_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    int ret = HCSSTREAMPINVOKE.TK_NURBS_Surface_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// Reset returns no status and makes no pending-exception check. It picks its native entry by
  /// exact type, as Read does.
  /// </summary>
  public override void Reset() {
    if (GetType() == typeof(TK_NURBS_Surface))
      HCSSTREAMPINVOKE.TK_NURBS_Surface_Reset(swigCPtr);
    else
      HCSSTREAMPINVOKE.TK_NURBS_Surface_ResetSwigExplicitTK_NURBS_Surface(swigCPtr);
  }

  /// <summary>
  /// The five SetSurface overloads differ only in how many trailing arrays they pass, from all four
  /// down to none. Each maps to its own native entry, so what the omitted arrays become is decided
  /// on the native side.
  /// </summary>
  public void SetSurface(int u_degree, int v_degree, int u_size, int v_size, float[] points, float[] weights, float[] u_knots, float[] v_knots) {
    HCSSTREAMPINVOKE.TK_NURBS_Surface_SetSurface__SWIG_0(swigCPtr, u_degree, v_degree, u_size, v_size, points, weights, u_knots, v_knots);
  }

  public void SetSurface(int u_degree, int v_degree, int u_size, int v_size, float[] points, float[] weights, float[] u_knots) {
    HCSSTREAMPINVOKE.TK_NURBS_Surface_SetSurface__SWIG_1(swigCPtr, u_degree, v_degree, u_size, v_size, points, weights, u_knots);
  }

  public void SetSurface(int u_degree, int v_degree, int u_size, int v_size, float[] points, float[] weights) {
    HCSSTREAMPINVOKE.TK_NURBS_Surface_SetSurface__SWIG_2(swigCPtr, u_degree, v_degree, u_size, v_size, points, weights);
  }

  public void SetSurface(int u_degree, int v_degree, int u_size, int v_size, float[] points) {
    HCSSTREAMPINVOKE.TK_NURBS_Surface_SetSurface__SWIG_3(swigCPtr, u_degree, v_degree, u_size, v_size, points);
  }

  public void SetSurface(int u_degree, int v_degree, int u_size, int v_size) {
    HCSSTREAMPINVOKE.TK_NURBS_Surface_SetSurface__SWIG_4(swigCPtr, u_degree, v_degree, u_size, v_size);
  }

  /// <summary>
  /// SetDSurface takes control points as double[] while weights and knots stay float[]. Its
  /// overloads drop trailing arrays in the same order as SetSurface.
  /// </summary>
  public void SetDSurface(int u_degree, int v_degree, int u_size, int v_size, double[] points, float[] weights, float[] u_knots, float[] v_knots) {
    HCSSTREAMPINVOKE.TK_NURBS_Surface_SetDSurface__SWIG_0(swigCPtr, u_degree, v_degree, u_size, v_size, points, weights, u_knots, v_knots);
  }

  public void SetDSurface(int u_degree, int v_degree, int u_size, int v_size, double[] points, float[] weights, float[] u_knots) {
    HCSSTREAMPINVOKE.TK_NURBS_Surface_SetDSurface__SWIG_1(swigCPtr, u_degree, v_degree, u_size, v_size, points, weights, u_knots);
  }

  public void SetDSurface(int u_degree, int v_degree, int u_size, int v_size, double[] points, float[] weights) {
    HCSSTREAMPINVOKE.TK_NURBS_Surface_SetDSurface__SWIG_2(swigCPtr, u_degree, v_degree, u_size, v_size, points, weights);
  }

  public void SetDSurface(int u_degree, int v_degree, int u_size, int v_size, double[] points) {
    HCSSTREAMPINVOKE.TK_NURBS_Surface_SetDSurface__SWIG_3(swigCPtr, u_degree, v_degree, u_size, v_size, points);
  }

  public void SetDSurface(int u_degree, int v_degree, int u_size, int v_size) {
    HCSSTREAMPINVOKE.TK_NURBS_Surface_SetDSurface__SWIG_4(swigCPtr, u_degree, v_degree, u_size, v_size);
  }

  /// <summary>
  /// Array getters return raw native addresses, not managed copies. Reading the values needs
  /// Marshal or unsafe code, and a zero address is returned unchanged.
  /// </summary>
  public IntPtr GetPoints() {
    return HCSSTREAMPINVOKE.TK_NURBS_Surface_GetPoints__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// Double-precision counterpart of GetPoints, likewise returned as an unwrapped IntPtr.
  /// </summary>
  public IntPtr GetDPoints() {
    return HCSSTREAMPINVOKE.TK_NURBS_Surface_GetDPoints__SWIG_0(swigCPtr);
  }

  public int GetUDegree() {
    return HCSSTREAMPINVOKE.TK_NURBS_Surface_GetUDegree(swigCPtr);
  }

  public int GetVDegree() {
    return HCSSTREAMPINVOKE.TK_NURBS_Surface_GetVDegree(swigCPtr);
  }

  public int GetUSize() {
    return HCSSTREAMPINVOKE.TK_NURBS_Surface_GetUSize(swigCPtr);
  }

  public int GetVSize() {
    return HCSSTREAMPINVOKE.TK_NURBS_Surface_GetVSize(swigCPtr);
  }

  public IntPtr GetWeights() {
    return HCSSTREAMPINVOKE.TK_NURBS_Surface_GetWeights__SWIG_0(swigCPtr);
  }

  public IntPtr GetUKnots() {
    return HCSSTREAMPINVOKE.TK_NURBS_Surface_GetUKnots__SWIG_0(swigCPtr);
  }

  public IntPtr GetVKnots() {
    return HCSSTREAMPINVOKE.TK_NURBS_Surface_GetVKnots__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// Options travel as a plain int, and no flag values are checked on this side.
  /// </summary>
  public void SetOptions(int o) {
    HCSSTREAMPINVOKE.TK_NURBS_Surface_SetOptions(swigCPtr, o);
  }

  public int GetOptions() {
    return HCSSTREAMPINVOKE.TK_NURBS_Surface_GetOptions(swigCPtr);
  }

  /// <summary>
  /// Trim wrappers are made with ownership false, so disposing them never deletes the native trim.
  /// A zero pointer yields null instead of a wrapper around address zero.
  /// </summary>
  public HT_NURBS_Trim NewTrim(int type) {
    IntPtr cPtr = HCSSTREAMPINVOKE.TK_NURBS_Surface_NewTrim__SWIG_0(swigCPtr, type);
    return (cPtr == IntPtr.Zero) ? null : new HT_NURBS_Trim(cPtr, false);
  }

  public HT_NURBS_Trim NewTrim() {
    IntPtr cPtr = HCSSTREAMPINVOKE.TK_NURBS_Surface_NewTrim__SWIG_1(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new HT_NURBS_Trim(cPtr, false);
  }

  /// <summary>
  /// Returns null whenever the native call returns a zero pointer.
  /// </summary>
  public HT_NURBS_Trim GetTrims() {
    IntPtr cPtr = HCSSTREAMPINVOKE.TK_NURBS_Surface_GetTrims(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new HT_NURBS_Trim(cPtr, false);
  }

  /// <summary>
  /// Builds a delegate only for methods a subclass actually overrides. The rest stay null and
  /// marshal as null function pointers. For a plain TK_NURBS_Surface every check is false and all
  /// ten arguments are null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_NURBS_Surface_0(SwigDirectorRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_NURBS_Surface_1(SwigDirectorWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_NURBS_Surface_2(SwigDirectorExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_NURBS_Surface_3(SwigDirectorInterpret__SWIG_0);
    // Interpret appears twice. The parameter lists in swigMethodTypes3 and swigMethodTypes4 tell
    // the three-argument overload apart from the two-argument one.
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_NURBS_Surface_4(SwigDirectorInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_NURBS_Surface_5(SwigDirectorInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_NURBS_Surface_6(SwigDirectorReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_NURBS_Surface_7(SwigDirectorMatch_Instance);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_NURBS_Surface_8(SwigDirectorClone);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateTK_NURBS_Surface_9(SwigDirectorNeedsContext);
    // The delegates are kept in instance fields, not locals, so the garbage collector does not
    // reclaim them while native code still holds their function pointers.
    HCSSTREAMPINVOKE.TK_NURBS_Surface_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9);
  }

  /// <summary>
  /// Looks up the most derived method with the exact parameter types, public or not, and reports
  /// whether it is declared in a class below TK_NURBS_Surface. Example: MySurface :
  /// TK_NURBS_Surface overriding Write has DeclaringType MySurface, giving true. Without the
  /// override, DeclaringType is TK_NURBS_Surface or a base, giving false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(TK_NURBS_Surface));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Each callback wraps the incoming toolkit pointer with ownership false, so the short-lived
  /// wrapper never deletes a toolkit that native code still uses. It then calls the virtual method,
  /// so the subclass override runs.
  /// </summary>
  private int SwigDirectorRead(IntPtr tk) {
    return (int)Read(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorWrite(IntPtr tk) {
    return (int)Write(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorExecute(IntPtr tk) {
    return (int)Execute(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorInterpret__SWIG_0(IntPtr tk, long key, int variant) {
    return (int)Interpret(new BStreamFileToolkit(tk, false), key, variant);
  }

  private int SwigDirectorInterpret__SWIG_1(IntPtr tk, long key) {
    return (int)Interpret(new BStreamFileToolkit(tk, false), key);
  }

  private int SwigDirectorInterpret_special(IntPtr tk, long key, string special) {
    return (int)Interpret_special(new BStreamFileToolkit(tk, false), key, special);
  }

  private void SwigDirectorReset() {
    Reset();
  }

  /// <summary>
  /// A zero instance pointer becomes null rather than a wrapper around address zero.
  /// </summary>
  private bool SwigDirectorMatch_Instance(IntPtr tk, IntPtr instance) {
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private int SwigDirectorClone(IntPtr tk, IntPtr handler) {
    return (int)Clone(new BStreamFileToolkit(tk, false), (handler == IntPtr.Zero) ? null : new SWIGTYPE_p_p_BBaseOpcodeHandler(handler, false));
  }

  private bool SwigDirectorNeedsContext(IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// These signatures mirror the native callback slots in index order 0 to 9. Statuses come back as
  /// int after casting TK_Status, and boolean answers come back as bool.
  /// </summary>
  public delegate int SwigDelegateTK_NURBS_Surface_0(IntPtr tk);
  public delegate int SwigDelegateTK_NURBS_Surface_1(IntPtr tk);
  public delegate int SwigDelegateTK_NURBS_Surface_2(IntPtr tk);
  public delegate int SwigDelegateTK_NURBS_Surface_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_NURBS_Surface_4(IntPtr tk, long key);
  public delegate int SwigDelegateTK_NURBS_Surface_5(IntPtr tk, long key, string special);
  public delegate void SwigDelegateTK_NURBS_Surface_6();
  public delegate bool SwigDelegateTK_NURBS_Surface_7(IntPtr tk, IntPtr instance);
  public delegate int SwigDelegateTK_NURBS_Surface_8(IntPtr tk, IntPtr handler);
  public delegate bool SwigDelegateTK_NURBS_Surface_9(IntPtr tk);

  private SwigDelegateTK_NURBS_Surface_0 swigDelegate0;
  private SwigDelegateTK_NURBS_Surface_1 swigDelegate1;
  private SwigDelegateTK_NURBS_Surface_2 swigDelegate2;
  private SwigDelegateTK_NURBS_Surface_3 swigDelegate3;
  private SwigDelegateTK_NURBS_Surface_4 swigDelegate4;
  private SwigDelegateTK_NURBS_Surface_5 swigDelegate5;
  private SwigDelegateTK_NURBS_Surface_6 swigDelegate6;
  private SwigDelegateTK_NURBS_Surface_7 swigDelegate7;
  private SwigDelegateTK_NURBS_Surface_8 swigDelegate8;
  private SwigDelegateTK_NURBS_Surface_9 swigDelegate9;

  /// <summary>
  /// Parameter lists for the override lookup. Index n pairs with swigDelegaten and must match the
  /// C# method's signature exactly.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(int) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(BStreamFileToolkit), typeof(long) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(string) };
  /// <summary>
  /// An empty array selects the parameterless Reset.
  /// </summary>
  private static Type[] swigMethodTypes6 = new Type[] {  };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(BStreamFileToolkit), typeof(Recorded_Instance) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(BStreamFileToolkit), typeof(SWIGTYPE_p_p_BBaseOpcodeHandler) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(BStreamFileToolkit) };
}
