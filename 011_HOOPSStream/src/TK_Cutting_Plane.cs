/*
 * Wraps a native cutting-plane opcode handler so managed code can set and read its plane
 * coefficients and run its binary and ASCII read and write. Each wrapper holds a HandleRef to the
 * native object, and the ownership flag decides whether Dispose deletes that object. The
 * parameterless constructor creates and owns a native object, then registers managed callbacks for
 * whichever virtual methods a subclass overrides, so native calls to Read, Write, Reset and the
 * others reach those overrides. Methods returning a status first rethrow any exception the native
 * layer recorded during the call, then cast the int result to TK_Status.
 */
using System;
using System.Runtime.InteropServices;

public class TK_Cutting_Plane : BBaseOpcodeHandler {
  /// <summary>
  /// Pointer to the native object as this class's own type, kept apart from the base class's upcast
  /// pointer; Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer; when cMemoryOwn is true this wrapper deletes the object on
  /// Dispose. The base class receives the pointer converted to its own type, while swigCPtr keeps
  /// the original for this class's native calls.
  /// </summary>
  public TK_Cutting_Plane(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_Cutting_PlaneUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  public static HandleRef getCPtr(TK_Cutting_Plane obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of
    // managed code throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TK_Cutting_Plane() {
    // Catches wrappers that were never disposed. Dispose tolerates running again after an explicit
    // call.
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a second Dispose, such as the finalizer
          // running after a manual call, cannot delete the same native object twice.
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_Cutting_Plane(swigCPtr);
        }
        // Zeroed even when this wrapper never owned the object, so later calls through it pass a
        // null pointer rather than a stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Finalization is no longer needed once this point is reached; base.Dispose then releases
      // the base-class handle.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public TK_Cutting_Plane() : this(HCSSTREAMPINVOKE.new_TK_Cutting_Plane(), true) {
    // Runs after the native object exists, because the callbacks are attached through swigCPtr.
    SwigDirectorConnect();
  }

  public override TK_Status Read(BStreamFileToolkit tk) {
    // An exact TK_Cutting_Plane takes the ordinary virtual entry. A subclass takes the explicit
    // entry, which runs the native implementation directly, so an override that calls base.Read is
    // not routed back into itself through the registered callback.
    int ret = (GetType() == typeof(TK_Cutting_Plane)) ? HCSSTREAMPINVOKE.TK_Cutting_Plane_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Cutting_Plane_ReadSwigExplicitTK_Cutting_Plane(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    // An exception raised inside a managed callback during the native call is held by the native
    // layer and rethrown here.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Write(BStreamFileToolkit tk) {
    int ret = (GetType() == typeof(TK_Cutting_Plane)) ? HCSSTREAMPINVOKE.TK_Cutting_Plane_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Cutting_Plane_WriteSwigExplicitTK_Cutting_Plane(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Clone(BStreamFileToolkit tk, SWIGTYPE_p_p_BBaseOpcodeHandler handler) {
    int ret = (GetType() == typeof(TK_Cutting_Plane)) ? HCSSTREAMPINVOKE.TK_Cutting_Plane_Clone(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler)) : HCSSTREAMPINVOKE.TK_Cutting_Plane_CloneSwigExplicitTK_Cutting_Plane(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    // The ASCII variants are not overridden from managed code, so there is no check on the runtime
    // type.
    int ret = HCSSTREAMPINVOKE.TK_Cutting_Plane_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    int ret = HCSSTREAMPINVOKE.TK_Cutting_Plane_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override void Reset() {
    // Same choice between the virtual and the explicit entry as in Read, for the same reason.
    if (GetType() == typeof(TK_Cutting_Plane))
        HCSSTREAMPINVOKE.TK_Cutting_Plane_Reset(swigCPtr);
    else
        HCSSTREAMPINVOKE.TK_Cutting_Plane_ResetSwigExplicitTK_Cutting_Plane(swigCPtr);
  }

  /// <summary>
  /// Float and double plane sets (SetDPlanes) use separate native entries; the count-only overload
  /// sends no coefficient array.
  /// </summary>
  public void SetPlanes(int count, float[] p) {
    HCSSTREAMPINVOKE.TK_Cutting_Plane_SetPlanes__SWIG_0(swigCPtr, count, p);
  }

  public void SetPlanes(int count) {
    HCSSTREAMPINVOKE.TK_Cutting_Plane_SetPlanes__SWIG_1(swigCPtr, count);
  }

  public void SetDPlanes(int count, double[] p) {
    HCSSTREAMPINVOKE.TK_Cutting_Plane_SetDPlanes__SWIG_0(swigCPtr, count, p);
  }

  public void SetDPlanes(int count) {
    HCSSTREAMPINVOKE.TK_Cutting_Plane_SetDPlanes__SWIG_1(swigCPtr, count);
  }

  /// <summary>
  /// One plane given by its four coefficients; the array overloads further down take the
  /// coefficients as one array.
  /// </summary>
  public void SetPlane(float a, float b, float c, float d) {
    HCSSTREAMPINVOKE.TK_Cutting_Plane_SetPlane__SWIG_0(swigCPtr, a, b, c, d);
  }

  public void SetDPlane(double a, double b, double c, double d) {
    HCSSTREAMPINVOKE.TK_Cutting_Plane_SetDPlane__SWIG_0(swigCPtr, a, b, c, d);
  }

  public void SetPlane(float[] p) {
    HCSSTREAMPINVOKE.TK_Cutting_Plane_SetPlane__SWIG_1(swigCPtr, p);
  }

  public void SetDPlane(double[] p) {
    HCSSTREAMPINVOKE.TK_Cutting_Plane_SetDPlane__SWIG_1(swigCPtr, p);
  }

  /// <summary>
  /// Returns a raw native pointer, not a managed array; callers copy values out with Marshal.
  /// </summary>
  public IntPtr GetPlane() {
    IntPtr ret = HCSSTREAMPINVOKE.TK_Cutting_Plane_GetPlane(swigCPtr);
    return ret;
  }

  public IntPtr GetDPlane() {
    IntPtr ret = HCSSTREAMPINVOKE.TK_Cutting_Plane_GetDPlane(swigCPtr);
    return ret;
  }

  public IntPtr GetPlanes() {
    IntPtr ret = HCSSTREAMPINVOKE.TK_Cutting_Plane_GetPlanes(swigCPtr);
    return ret;
  }

  public IntPtr GetDPlanes() {
    IntPtr ret = HCSSTREAMPINVOKE.TK_Cutting_Plane_GetDPlanes(swigCPtr);
    return ret;
  }

  public int GetCount() {
    int ret = HCSSTREAMPINVOKE.TK_Cutting_Plane_GetCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// A callback is created only for methods a subclass overrides; the other delegates stay null and
  /// go to the native side as such. Storing the delegates in fields keeps them reachable, so the
  /// garbage collector does not reclaim them while native code holds their function pointers.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_Cutting_Plane_0(SwigDirectorRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_Cutting_Plane_1(SwigDirectorWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_Cutting_Plane_2(SwigDirectorExecute);
    // The two Interpret overloads are told apart only by their parameter lists, swigMethodTypes3
    // and swigMethodTypes4.
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_Cutting_Plane_3(SwigDirectorInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_Cutting_Plane_4(SwigDirectorInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_Cutting_Plane_5(SwigDirectorInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_Cutting_Plane_6(SwigDirectorReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_Cutting_Plane_7(SwigDirectorMatch_Instance);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_Cutting_Plane_8(SwigDirectorClone);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateTK_Cutting_Plane_9(SwigDirectorNeedsContext);
    HCSSTREAMPINVOKE.TK_Cutting_Plane_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The lookup needs the exact parameter types so overloads such as Interpret resolve to one
    // method.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // Example: for class P deriving from TK_Cutting_Plane that overrides Write, Write's
    // DeclaringType is P, a subclass, so this gives true; Read still declared on TK_Cutting_Plane
    // gives false, since no type is its own subclass.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(TK_Cutting_Plane));
    return hasDerivedMethod;
  }

  private int SwigDirectorRead(IntPtr tk) {
    // The native toolkit pointer is wrapped without ownership, so discarding this temporary
    // wrapper never deletes the toolkit.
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

  private int SwigDirectorInterpret_special(IntPtr tk, long key, String special) {
    return (int)Interpret_special(new BStreamFileToolkit(tk, false), key, special);
  }

  private void SwigDirectorReset() {
    Reset();
  }

  private bool SwigDirectorMatch_Instance(IntPtr tk, IntPtr instance) {
    // A zero instance pointer reaches the override as null instead of as a wrapper around a null
    // pointer.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private int SwigDirectorClone(IntPtr tk, IntPtr handler) {
    // A zero handler pointer is passed to the override as null.
    return (int)Clone(new BStreamFileToolkit(tk, false), (handler == IntPtr.Zero) ? null : new SWIGTYPE_p_p_BBaseOpcodeHandler(handler, false));
  }

  private bool SwigDirectorNeedsContext(IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Each signature mirrors a native callback; index n pairs with swigDelegate n and
  /// swigMethodTypes n.
  /// </summary>
  public delegate int SwigDelegateTK_Cutting_Plane_0(IntPtr tk);
  public delegate int SwigDelegateTK_Cutting_Plane_1(IntPtr tk);
  public delegate int SwigDelegateTK_Cutting_Plane_2(IntPtr tk);
  public delegate int SwigDelegateTK_Cutting_Plane_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_Cutting_Plane_4(IntPtr tk, long key);
  public delegate int SwigDelegateTK_Cutting_Plane_5(IntPtr tk, long key, string special);
  public delegate void SwigDelegateTK_Cutting_Plane_6();
  public delegate bool SwigDelegateTK_Cutting_Plane_7(IntPtr tk, IntPtr instance);
  public delegate int SwigDelegateTK_Cutting_Plane_8(IntPtr tk, IntPtr handler);
  public delegate bool SwigDelegateTK_Cutting_Plane_9(IntPtr tk);

  private SwigDelegateTK_Cutting_Plane_0 swigDelegate0;
  private SwigDelegateTK_Cutting_Plane_1 swigDelegate1;
  private SwigDelegateTK_Cutting_Plane_2 swigDelegate2;
  private SwigDelegateTK_Cutting_Plane_3 swigDelegate3;
  private SwigDelegateTK_Cutting_Plane_4 swigDelegate4;
  private SwigDelegateTK_Cutting_Plane_5 swigDelegate5;
  private SwigDelegateTK_Cutting_Plane_6 swigDelegate6;
  private SwigDelegateTK_Cutting_Plane_7 swigDelegate7;
  private SwigDelegateTK_Cutting_Plane_8 swigDelegate8;
  private SwigDelegateTK_Cutting_Plane_9 swigDelegate9;

  /// <summary>
  /// Parameter lists for the reflection lookup; the empty array at index 6 matches the
  /// parameterless Reset.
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
