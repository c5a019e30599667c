/*
 * Wraps a native cylinder opcode handler, letting managed code set and read its axis, radius and
 * end caps in single or double precision and drive binary and ASCII reading and writing. The
 * wrapper keeps a HandleRef to the native object and deletes that object on Dispose only when it
 * owns it. Creating one with the parameterless constructor builds an owned native object and then
 * attaches callbacks for methods a subclass overrides, so native dispatch reaches managed
 * overrides. Status-returning calls rethrow exceptions recorded in the native layer before casting
 * the result to TK_Status.
 */
using System;
using System.Runtime.InteropServices;

public class TK_Cylinder : BBaseOpcodeHandler {
  /// <summary>
  /// This class's own native pointer, separate from the upcast one held by the base; reset to zero
  /// by Dispose.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Flags for which cylinder ends are capped; TKCYL_BOTH (3) equals TKCYL_FIRST (1) combined with
  /// TKCYL_SECOND (2). SetCaps and GetCaps pass these as plain ints, so cast with (int).
  /// </summary>
  public enum Capping_Options {
    TKCYL_NONE = 0x00000000,
    TKCYL_FIRST = 0x00000001,
    TKCYL_SECOND = 0x00000002,
    TKCYL_BOTH = 0x00000003
  }

  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn decides whether Dispose deletes it. The base
  /// receives the pointer converted to its type, swigCPtr the original.
  /// </summary>
  public TK_Cylinder(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_CylinderUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  public static HandleRef getCPtr(TK_Cylinder obj) {
    // Gives a zero handle for a null wrapper, so native code sees a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TK_Cylinder() {
    // Covers wrappers never disposed explicitly; a repeat call after manual disposal finds
    // ownership cleared and the handle zero.
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared first so no later Dispose call deletes the native cylinder again.
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_Cylinder(swigCPtr);
        }
        // Zeroed whether or not it was owned, so stale native addresses are not reused through
        // this wrapper.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Finalization is suppressed first, then the base releases its own handle.
      base.Dispose();
    }
  }

  public TK_Cylinder() : this(HCSSTREAMPINVOKE.new_TK_Cylinder(), true) {
    // Needs the native object created by the chained constructor, since callbacks are bound to
    // swigCPtr.
    SwigDirectorConnect();
  }

  public override TK_Status Read(BStreamFileToolkit tk) {
    // A plain TK_Cylinder uses the virtual native entry; a subclass uses the explicit entry that
    // runs the native implementation itself, which keeps an override calling base.Read from
    // looping back into the managed override.
    int ret = (GetType() == typeof(TK_Cylinder)) ? HCSSTREAMPINVOKE.TK_Cylinder_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Cylinder_ReadSwigExplicitTK_Cylinder(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    // Rethrows an exception that a managed callback raised while the native call was running.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Write(BStreamFileToolkit tk) {
    int ret = (GetType() == typeof(TK_Cylinder)) ? HCSSTREAMPINVOKE.TK_Cylinder_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Cylinder_WriteSwigExplicitTK_Cylinder(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Clone(BStreamFileToolkit tk, SWIGTYPE_p_p_BBaseOpcodeHandler handler) {
    // The handler argument is passed as a raw pointer-to-pointer wrapper; the same exact-type test
    // picks the entry as in Read.
    int ret = (GetType() == typeof(TK_Cylinder)) ? HCSSTREAMPINVOKE.TK_Cylinder_Clone(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler)) : HCSSTREAMPINVOKE.TK_Cylinder_CloneSwigExplicitTK_Cylinder(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    // Not dispatched through callbacks, so no runtime-type test is made.
    int ret = HCSSTREAMPINVOKE.TK_Cylinder_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    int ret = HCSSTREAMPINVOKE.TK_Cylinder_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// Axis from the start point (x1, y1, z1) to the end point (x2, y2, z2); the array overloads take
  /// the points as two arrays or as one.
  /// </summary>
  public void SetAxis(float x1, float y1, float z1, float x2, float y2, float z2) {
    HCSSTREAMPINVOKE.TK_Cylinder_SetAxis__SWIG_0(swigCPtr, x1, y1, z1, x2, y2, z2);
  }

  public void SetAxis(float[] s, float[] e) {
    HCSSTREAMPINVOKE.TK_Cylinder_SetAxis__SWIG_1(swigCPtr, s, e);
  }

  public void SetAxis(float[] a) {
    HCSSTREAMPINVOKE.TK_Cylinder_SetAxis__SWIG_2(swigCPtr, a);
  }

  /// <summary>
  /// Axis and end points come back as raw native pointers, to be read with Marshal rather than
  /// indexed.
  /// </summary>
  public IntPtr GetAxis() {
    IntPtr ret = HCSSTREAMPINVOKE.TK_Cylinder_GetAxis(swigCPtr);
    return ret;
  }

  public IntPtr GetStart() {
    IntPtr ret = HCSSTREAMPINVOKE.TK_Cylinder_GetStart(swigCPtr);
    return ret;
  }

  public IntPtr GetEnd() {
    IntPtr ret = HCSSTREAMPINVOKE.TK_Cylinder_GetEnd(swigCPtr);
    return ret;
  }

  public void SetRadius(float r) {
    HCSSTREAMPINVOKE.TK_Cylinder_SetRadius(swigCPtr, r);
  }

  public float GetRadius() {
    float ret = HCSSTREAMPINVOKE.TK_Cylinder_GetRadius(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Double-precision counterparts use their own native entries; the float and double setters are
  /// separate calls.
  /// </summary>
  public void SetDAxis(double x1, double y1, double z1, double x2, double y2, double z2) {
    HCSSTREAMPINVOKE.TK_Cylinder_SetDAxis__SWIG_0(swigCPtr, x1, y1, z1, x2, y2, z2);
  }

  public void SetDAxis(double[] s, double[] e) {
    HCSSTREAMPINVOKE.TK_Cylinder_SetDAxis__SWIG_1(swigCPtr, s, e);
  }

  public void SetDAxis(double[] a) {
    HCSSTREAMPINVOKE.TK_Cylinder_SetDAxis__SWIG_2(swigCPtr, a);
  }

  public IntPtr GetDAxis() {
    IntPtr ret = HCSSTREAMPINVOKE.TK_Cylinder_GetDAxis(swigCPtr);
    return ret;
  }

  public IntPtr GetDStart() {
    IntPtr ret = HCSSTREAMPINVOKE.TK_Cylinder_GetDStart(swigCPtr);
    return ret;
  }

  public IntPtr GetDEnd() {
    IntPtr ret = HCSSTREAMPINVOKE.TK_Cylinder_GetDEnd(swigCPtr);
    return ret;
  }

  public void SetDRadius(double r) {
    HCSSTREAMPINVOKE.TK_Cylinder_SetDRadius(swigCPtr, r);
  }

  public double GetDRadius() {
    double ret = HCSSTREAMPINVOKE.TK_Cylinder_GetDRadius(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Takes a Capping_Options value cast to int, for example 3 to cap both ends.
  /// </summary>
  public void SetCaps(int f) {
    HCSSTREAMPINVOKE.TK_Cylinder_SetCaps(swigCPtr, f);
  }

  public int GetCaps() {
    int ret = HCSSTREAMPINVOKE.TK_Cylinder_GetCaps(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Only overrides found by reflection get a delegate; the rest are passed as null. Holding the
  /// delegates in fields keeps them alive while native code can still call their function pointers.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_Cylinder_0(SwigDirectorRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_Cylinder_1(SwigDirectorWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_Cylinder_2(SwigDirectorExecute);
    // Both Interpret overloads share a name, so the parameter lists in swigMethodTypes3 and
    // swigMethodTypes4 decide which one is checked.
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_Cylinder_3(SwigDirectorInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_Cylinder_4(SwigDirectorInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_Cylinder_5(SwigDirectorInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_Cylinder_6(SwigDirectorReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_Cylinder_7(SwigDirectorMatch_Instance);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_Cylinder_8(SwigDirectorClone);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateTK_Cylinder_9(SwigDirectorNeedsContext);
    HCSSTREAMPINVOKE.TK_Cylinder_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // True only when the method found is declared in a class below TK_Cylinder: an override in
    // class C : TK_Cylinder gives C, a subclass; a method still declared on TK_Cylinder gives
    // false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(TK_Cylinder));
    return hasDerivedMethod;
  }

  private int SwigDirectorRead(IntPtr tk) {
    // Toolkit wrapped with ownership false, so the temporary wrapper never frees the native
    // toolkit.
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
    // A zero instance pointer becomes null for the override.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private int SwigDirectorClone(IntPtr tk, IntPtr handler) {
    // A zero handler pointer becomes null for the override.
    return (int)Clone(new BStreamFileToolkit(tk, false), (handler == IntPtr.Zero) ? null : new SWIGTYPE_p_p_BBaseOpcodeHandler(handler, false));
  }

  private bool SwigDirectorNeedsContext(IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Signatures match the native callbacks; number n links delegate type, field and parameter list.
  /// </summary>
  public delegate int SwigDelegateTK_Cylinder_0(IntPtr tk);
  public delegate int SwigDelegateTK_Cylinder_1(IntPtr tk);
  public delegate int SwigDelegateTK_Cylinder_2(IntPtr tk);
  public delegate int SwigDelegateTK_Cylinder_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_Cylinder_4(IntPtr tk, long key);
  public delegate int SwigDelegateTK_Cylinder_5(IntPtr tk, long key, string special);
  public delegate void SwigDelegateTK_Cylinder_6();
  public delegate bool SwigDelegateTK_Cylinder_7(IntPtr tk, IntPtr instance);
  public delegate int SwigDelegateTK_Cylinder_8(IntPtr tk, IntPtr handler);
  public delegate bool SwigDelegateTK_Cylinder_9(IntPtr tk);

  private SwigDelegateTK_Cylinder_0 swigDelegate0;
  private SwigDelegateTK_Cylinder_1 swigDelegate1;
  private SwigDelegateTK_Cylinder_2 swigDelegate2;
  private SwigDelegateTK_Cylinder_3 swigDelegate3;
  private SwigDelegateTK_Cylinder_4 swigDelegate4;
  private SwigDelegateTK_Cylinder_5 swigDelegate5;
  private SwigDelegateTK_Cylinder_6 swigDelegate6;
  private SwigDelegateTK_Cylinder_7 swigDelegate7;
  private SwigDelegateTK_Cylinder_8 swigDelegate8;
  private SwigDelegateTK_Cylinder_9 swigDelegate9;

  /// <summary>
  /// Parameter lists for the reflection check, index 6 being empty for Reset.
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
