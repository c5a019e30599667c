/*
 * Wraps a native NURBS curve opcode handler, letting managed code set and read a curve's degree,
 * control points, weights, knots, start, end and options, and stream it through a
 * BStreamFileToolkit. Every method forwards swigCPtr to HCSSTREAMPINVOKE. Read, Write, Clone and
 * the two Ascii methods also rethrow any exception queued during the native call. When a subclass
 * overrides Read, Write, Reset, Clone or the other virtual hooks, the constructor wires those
 * overrides to the native object as delegates so native code can call back into them. Dispose
 * frees the native object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

public class TK_NURBS_Curve : BBaseOpcodeHandler {
  /// <summary>
  /// Pointer to the native object as this class sees it; the base class is given the upcast pointer
  /// instead, so the two addresses may differ.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegates passed to native code are kept in these fields so the garbage collector cannot
  /// reclaim them while native code may still call them. A field left null means the subclass does
  /// not override that method.
  /// </summary>
  SwigDelegateTK_NURBS_Curve_0 swigDelegate0;
  SwigDelegateTK_NURBS_Curve_1 swigDelegate1;
  SwigDelegateTK_NURBS_Curve_2 swigDelegate2;
  SwigDelegateTK_NURBS_Curve_3 swigDelegate3;
  SwigDelegateTK_NURBS_Curve_4 swigDelegate4;
  SwigDelegateTK_NURBS_Curve_5 swigDelegate5;
  SwigDelegateTK_NURBS_Curve_6 swigDelegate6;
  SwigDelegateTK_NURBS_Curve_7 swigDelegate7;
  SwigDelegateTK_NURBS_Curve_8 swigDelegate8;
  SwigDelegateTK_NURBS_Curve_9 swigDelegate9;

	/// <summary>
	/// With cMemoryOwn false the wrapper only borrows the native object, and Dispose never deletes
	/// it.
	/// </summary>
	public TK_NURBS_Curve(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_NURBS_CurveUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TK_NURBS_Curve obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of this
    // method dereferencing null.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only for wrappers never disposed explicitly, because Dispose suppresses finalization.
  /// </summary>
  ~TK_NURBS_Curve() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the delete, so a second Dispose, or the finalizer
        // racing with one, cannot delete the same native object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_NURBS_Curve(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The native object is created and owned here. SwigDirectorConnect runs only after the chained
  /// constructor has stored swigCPtr, because it passes that pointer to native code.
  /// </summary>
  public TK_NURBS_Curve() : this(HCSSTREAMPINVOKE.new_TK_NURBS_Curve(), true) {
    SwigDirectorConnect();
  }

  public override TK_Status Read(BStreamFileToolkit tk) {
    // An exact TK_NURBS_Curve uses the ordinary native entry. A subclass uses the explicit entry,
    // which runs this class's native implementation directly, so an override calling base.Read
    // does not dispatch back into itself through its delegate.
    int ret = (GetType() == typeof(TK_NURBS_Curve)) ? HCSSTREAMPINVOKE.TK_NURBS_Curve_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_NURBS_Curve_ReadSwigExplicitTK_NURBS_Curve(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    // A native failure is recorded as a pending exception during the call and is thrown here, once
    // control is back in managed code.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Write(BStreamFileToolkit tk) {
    int ret = (GetType() == typeof(TK_NURBS_Curve)) ? HCSSTREAMPINVOKE.TK_NURBS_Curve_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_NURBS_Curve_WriteSwigExplicitTK_NURBS_Curve(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Clone(BStreamFileToolkit tk, SWIGTYPE_p_p_BBaseOpcodeHandler handler) {
    // Follows the same exact-type rule as Read. A null handler or toolkit becomes a zero pointer
    // through the getCPtr helpers.
    int ret = (GetType() == typeof(TK_NURBS_Curve)) ? HCSSTREAMPINVOKE.TK_NURBS_Curve_Clone(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler)) : HCSSTREAMPINVOKE.TK_NURBS_Curve_CloneSwigExplicitTK_NURBS_Curve(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// This method hides the base method instead of overriding it, so a call made through a
  /// BBaseOpcodeHandler reference runs the base version. It always calls the native method and has
  /// no callback slot, so subclasses cannot redirect it from native code.
  /// </summary>
  new public TK_Status ReadAscii(BStreamFileToolkit tk) {
    int ret = HCSSTREAMPINVOKE.TK_NURBS_Curve_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  new public TK_Status WriteAscii(BStreamFileToolkit tk) {
    int ret = HCSSTREAMPINVOKE.TK_NURBS_Curve_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override void Reset() {
    // Uses the same exact-type test as Read. An override of Reset that calls base.Reset reaches
    // the explicit native reset and does not loop back through the delegate.
    if (GetType() == typeof(TK_NURBS_Curve))
      HCSSTREAMPINVOKE.TK_NURBS_Curve_Reset(swigCPtr);
    else
      HCSSTREAMPINVOKE.TK_NURBS_Curve_ResetSwigExplicitTK_NURBS_Curve(swigCPtr);
  }

  /// <summary>
  /// Each shorter overload drops trailing arguments and calls a separate native entry that takes
  /// fewer values, so what the omitted values become is decided natively.
  /// </summary>
  public void SetCurve(int degree, int control_count, float[] points, float[] weights, float[] knots, float start, float end) {
    HCSSTREAMPINVOKE.TK_NURBS_Curve_SetCurve__SWIG_0(swigCPtr, degree, control_count, points, weights, knots, start, end);
  }

  public void SetCurve(int degree, int control_count, float[] points, float[] weights, float[] knots, float start) {
    HCSSTREAMPINVOKE.TK_NURBS_Curve_SetCurve__SWIG_1(swigCPtr, degree, control_count, points, weights, knots, start);
  }

  public void SetCurve(int degree, int control_count, float[] points, float[] weights, float[] knots) {
    HCSSTREAMPINVOKE.TK_NURBS_Curve_SetCurve__SWIG_2(swigCPtr, degree, control_count, points, weights, knots);
  }

  public void SetCurve(int degree, int control_count, float[] points, float[] weights) {
    HCSSTREAMPINVOKE.TK_NURBS_Curve_SetCurve__SWIG_3(swigCPtr, degree, control_count, points, weights);
  }

  public void SetCurve(int degree, int control_count, float[] points) {
    HCSSTREAMPINVOKE.TK_NURBS_Curve_SetCurve__SWIG_4(swigCPtr, degree, control_count, points);
  }

  public void SetCurve(int degree, int control_count) {
    HCSSTREAMPINVOKE.TK_NURBS_Curve_SetCurve__SWIG_5(swigCPtr, degree, control_count);
  }

  /// <summary>
  /// Same as SetCurve, except that control points are passed as doubles; weights, knots, start and
  /// end stay float.
  /// </summary>
  public void SetDCurve(int degree, int control_count, double[] points, float[] weights, float[] knots, float start, float end) {
    HCSSTREAMPINVOKE.TK_NURBS_Curve_SetDCurve__SWIG_0(swigCPtr, degree, control_count, points, weights, knots, start, end);
  }

  public void SetDCurve(int degree, int control_count, double[] points, float[] weights, float[] knots, float start) {
    HCSSTREAMPINVOKE.TK_NURBS_Curve_SetDCurve__SWIG_1(swigCPtr, degree, control_count, points, weights, knots, start);
  }

  public void SetDCurve(int degree, int control_count, double[] points, float[] weights, float[] knots) {
    HCSSTREAMPINVOKE.TK_NURBS_Curve_SetDCurve__SWIG_2(swigCPtr, degree, control_count, points, weights, knots);
  }

  public void SetDCurve(int degree, int control_count, double[] points, float[] weights) {
    HCSSTREAMPINVOKE.TK_NURBS_Curve_SetDCurve__SWIG_3(swigCPtr, degree, control_count, points, weights);
  }

  public void SetDCurve(int degree, int control_count, double[] points) {
    HCSSTREAMPINVOKE.TK_NURBS_Curve_SetDCurve__SWIG_4(swigCPtr, degree, control_count, points);
  }

  public void SetDCurve(int degree, int control_count) {
    HCSSTREAMPINVOKE.TK_NURBS_Curve_SetDCurve__SWIG_5(swigCPtr, degree, control_count);
  }

  /// <summary>
  /// Returns a raw native address, not a managed array. Reading it needs Marshal.Copy or unsafe
  /// code, and the address is meaningless once Dispose has deleted the native object.
  /// </summary>
  public IntPtr GetPoints() {
    return HCSSTREAMPINVOKE.TK_NURBS_Curve_GetPoints__SWIG_0(swigCPtr);
  }

  public IntPtr GetDPoints() {
    return HCSSTREAMPINVOKE.TK_NURBS_Curve_GetDPoints__SWIG_0(swigCPtr);
  }

  public int GetDegree() {
    return HCSSTREAMPINVOKE.TK_NURBS_Curve_GetDegree(swigCPtr);
  }

  public int GetCount() {
    return HCSSTREAMPINVOKE.TK_NURBS_Curve_GetCount(swigCPtr);
  }

  public IntPtr GetWeights() {
    return HCSSTREAMPINVOKE.TK_NURBS_Curve_GetWeights__SWIG_0(swigCPtr);
  }

  public IntPtr GetKnots() {
    return HCSSTREAMPINVOKE.TK_NURBS_Curve_GetKnots__SWIG_0(swigCPtr);
  }

  public void SetStart(float s) {
    HCSSTREAMPINVOKE.TK_NURBS_Curve_SetStart(swigCPtr, s);
  }

  public float GetStart() {
    return HCSSTREAMPINVOKE.TK_NURBS_Curve_GetStart(swigCPtr);
  }

  public void SetEnd(float e) {
    HCSSTREAMPINVOKE.TK_NURBS_Curve_SetEnd(swigCPtr, e);
  }

  public float GetEnd() {
    return HCSSTREAMPINVOKE.TK_NURBS_Curve_GetEnd(swigCPtr);
  }

  public void SetOptions(int o) {
    HCSSTREAMPINVOKE.TK_NURBS_Curve_SetOptions(swigCPtr, o);
  }

  public int GetOptions() {
    return HCSSTREAMPINVOKE.TK_NURBS_Curve_GetOptions(swigCPtr);
  }

  /// <summary>
  /// A delegate is created for each of the ten virtual hooks only when the runtime type declares
  /// its own override. For a plain TK_NURBS_Curve all ten stay null. The two Interpret overloads
  /// are told apart only by their parameter type arrays.
  /// </summary>
  new private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_NURBS_Curve_0(SwigDirectorRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_NURBS_Curve_1(SwigDirectorWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_NURBS_Curve_2(SwigDirectorExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_NURBS_Curve_3(SwigDirectorInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_NURBS_Curve_4(SwigDirectorInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_NURBS_Curve_5(SwigDirectorInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_NURBS_Curve_6(SwigDirectorReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_NURBS_Curve_7(SwigDirectorMatch_Instance);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_NURBS_Curve_8(SwigDirectorClone);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateTK_NURBS_Curve_9(SwigDirectorNeedsContext);
    // All ten slots are handed over in one call, null or not, in the fixed order matching the
    // native signature.
    HCSSTREAMPINVOKE.TK_NURBS_Curve_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9);
  }

  /// <summary>
  /// Looks the method up on the runtime type by exact name and parameter types, including
  /// non-public methods. It returns true only when the declaring type is a strict subclass. For a
  /// method found on TK_NURBS_Curve itself or on BBaseOpcodeHandler, IsSubclassOf is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(TK_NURBS_Curve));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Each callback wraps the native toolkit pointer in a non-owning BStreamFileToolkit, so
  /// disposing that temporary wrapper cannot delete the toolkit. It then casts the TK_Status result
  /// to int for the native return.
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

  private bool SwigDirectorMatch_Instance(IntPtr tk, IntPtr instance) {
    // A zero instance pointer reaches the override as null, not as a wrapper around a null
    // address.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private int SwigDirectorClone(IntPtr tk, IntPtr handler) {
    // A zero handler pointer is passed on as null; otherwise it is wrapped without taking
    // ownership.
    return (int)Clone(new BStreamFileToolkit(tk, false), (handler == IntPtr.Zero) ? null : new SWIGTYPE_p_p_BBaseOpcodeHandler(handler, false));
  }

  private bool SwigDirectorNeedsContext(IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// These signatures are what the native side calls through. Each delegate n pairs with
  /// swigMethodTypes n and with slot n in director_connect, so changing one out of step breaks the
  /// callback wiring.
  /// </summary>
  public delegate int SwigDelegateTK_NURBS_Curve_0(IntPtr tk);
  public delegate int SwigDelegateTK_NURBS_Curve_1(IntPtr tk);
  public delegate int SwigDelegateTK_NURBS_Curve_2(IntPtr tk);
  public delegate int SwigDelegateTK_NURBS_Curve_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_NURBS_Curve_4(IntPtr tk, long key);
  public delegate int SwigDelegateTK_NURBS_Curve_5(IntPtr tk, long key, string special);
  public delegate void SwigDelegateTK_NURBS_Curve_6();
  public delegate bool SwigDelegateTK_NURBS_Curve_7(IntPtr tk, IntPtr instance);
  public delegate int SwigDelegateTK_NURBS_Curve_8(IntPtr tk, IntPtr handler);
  public delegate bool SwigDelegateTK_NURBS_Curve_9(IntPtr tk);

  /// <summary>
  /// Parameter lists that SwigDerivedClassHasMethod matches exactly. Reset's list is empty because
  /// it takes no arguments.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(int) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(BStreamFileToolkit), typeof(long) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(string) };
  private static Type[] swigMethodTypes6 = new Type[] {  };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(BStreamFileToolkit), typeof(Recorded_Instance) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(BStreamFileToolkit), typeof(SWIGTYPE_p_p_BBaseOpcodeHandler) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(BStreamFileToolkit) };
}
