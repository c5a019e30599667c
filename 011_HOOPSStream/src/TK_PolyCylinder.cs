/*
 * Wraps a native poly-cylinder opcode handler so C# code can set and read its points, radii, caps
 * and end normals, and run its binary and ASCII read and write. Each public method forwards its
 * handle, swigCPtr, to a matching HCSSTREAMPINVOKE entry point and casts any int status back to
 * TK_Status. The parameterless constructor creates and owns the native object, then calls
 * SwigDirectorConnect. SwigDirectorConnect registers callbacks, so native code can call the
 * virtual methods a C# subclass overrides. Dispose releases the native object only while this
 * wrapper still owns it.
 */
using System;
using System.Runtime.InteropServices;

public class TK_PolyCylinder : TK_Polyhedron {
  /// <summary>
  /// The base class gets the pointer converted by TK_PolyCylinderUpcast, while this class keeps the
  /// unconverted cPtr in its own swigCPtr, so the two layers each hold a handle of their own native
  /// type. cMemoryOwn decides whether Dispose later deletes the native object.
  /// </summary>
  public TK_PolyCylinder(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_PolyCylinderUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets callers pass a possibly null wrapper to native calls: null becomes a HandleRef around
  /// IntPtr.Zero instead of throwing.
  /// </summary>
  public static HandleRef getCPtr(TK_PolyCylinder obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer only runs if Dispose has not already suppressed it, so native memory still gets
  /// released when a caller forgets to dispose.
  /// </summary>
  ~TK_PolyCylinder() {
    Dispose();
  }

  public override void Dispose() {
    // Locking the instance keeps a finalizer and an explicit Dispose call from both reaching the
    // native delete at the same moment.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // The ownership flag is cleared before the native delete, so a second Dispose call, or
          // one from the finalizer, skips the delete even though it runs the same code.
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_PolyCylinder(swigCPtr);
        }
        // Zeroing the handle makes every later Dispose fall through this block; calls made through
        // other methods after disposal hand a zero handle to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The base wrapper is disposed after this one, so the derived handle is gone before the base
      // handle it was upcast from.
      base.Dispose();
    }
  }

  /// <summary>
  /// Each member is a distinct single bit (4, 8 and 16), so they can be OR-ed together, for example
  /// TKCYL_NORMAL_FIRST | TKCYL_NORMAL_SECOND gives 12. The two lowest bits are not used by this
  /// enum.
  /// </summary>
  public enum Capping_Options {
    TKCYL_NORMAL_FIRST = 1 << (2),
    TKCYL_NORMAL_SECOND = 1 << (3),
    TKCYL_OPTIONALS = 1 << (4)
  }

  /// <summary>
  /// The chained constructor stores swigCPtr before this body runs, which SwigDirectorConnect needs
  /// because it passes that handle to native code along with the callbacks.
  /// </summary>
  public TK_PolyCylinder() : this(HCSSTREAMPINVOKE.new_TK_PolyCylinder(), true) {
    SwigDirectorConnect();
  }

  public override TK_Status Read(BStreamFileToolkit tk) {
    // If an overriding C# method throws while native code calls it back during this call, the
    // exception is held as pending instead of crossing the native frames; the next line rethrows
    // it here.
    int ret = HCSSTREAMPINVOKE.TK_PolyCylinder_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Write(BStreamFileToolkit tk) {
    // Same pattern as Read: the native status comes back as an int and is checked for a pending
    // managed exception before being cast to TK_Status.
    int ret = HCSSTREAMPINVOKE.TK_PolyCylinder_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Clone(BStreamFileToolkit tk, SWIGTYPE_p_p_BBaseOpcodeHandler handler) {
    // Both the toolkit and the handler slot are unwrapped to raw handles; a null handler argument
    // reaches native code as a zero pointer through getCPtr.
    int ret = HCSSTREAMPINVOKE.TK_PolyCylinder_Clone(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// Unlike Read and Write, the ASCII variants are not overrides here, so they are not reached
  /// through the director callbacks registered below.
  /// </summary>
  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    int ret = HCSSTREAMPINVOKE.TK_PolyCylinder_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    int ret = HCSSTREAMPINVOKE.TK_PolyCylinder_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override void Reset() {
    // For an exact TK_PolyCylinder the normal native Reset is called. For a subclass the
    // explicitly qualified native version is used, so a C# override that calls base.Reset() does
    // not get routed back into itself through the director callback. This call does not check for
    // a pending exception.
    if (GetType() == typeof(TK_PolyCylinder)) HCSSTREAMPINVOKE.TK_PolyCylinder_Reset(swigCPtr); else HCSSTREAMPINVOKE.TK_PolyCylinder_ResetSwigExplicitTK_PolyCylinder(swigCPtr);
  }

  /// <summary>
  /// The array is marshalled on the call, and count tells native code how many entries to use, so
  /// count must agree with the array's length.
  /// </summary>
  public void SetPoints(int count, float[] points) {
    HCSSTREAMPINVOKE.TK_PolyCylinder_SetPoints__SWIG_0(swigCPtr, count, points);
  }

  /// <summary>
  /// This overload passes only a count and no data.
  /// </summary>
  public void SetPoints(int count) {
    HCSSTREAMPINVOKE.TK_PolyCylinder_SetPoints__SWIG_1(swigCPtr, count);
  }

  /// <summary>
  /// Returns a raw pointer into native memory, not a managed array; reading it needs Marshal and a
  /// length based on GetCount, and the pointer is only meaningful while the native object exists.
  /// </summary>
  public IntPtr GetPoints() {
    return HCSSTREAMPINVOKE.TK_PolyCylinder_GetPoints__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// Follows the same count-plus-array contract as SetPoints; GetRadiusCount reports the count held
  /// on the native side.
  /// </summary>
  public void SetRadii(int count, float[] radii) {
    HCSSTREAMPINVOKE.TK_PolyCylinder_SetRadii__SWIG_0(swigCPtr, count, radii);
  }

  public void SetRadii(int count) {
    HCSSTREAMPINVOKE.TK_PolyCylinder_SetRadii__SWIG_1(swigCPtr, count);
  }

  /// <summary>
  /// A single radius, set apart from the count and array forms of SetRadii.
  /// </summary>
  public void SetRadius(float radius) {
    HCSSTREAMPINVOKE.TK_PolyCylinder_SetRadius(swigCPtr, radius);
  }

  /// <summary>
  /// Like GetPoints, this is a raw native pointer whose length has to come from GetRadiusCount.
  /// </summary>
  public IntPtr GetRadii() {
    return HCSSTREAMPINVOKE.TK_PolyCylinder_GetRadii__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// The double-precision counterpart of SetPoints, with the same rule tying count to the array's
  /// length.
  /// </summary>
  public void SetDPoints(int count, double[] points) {
    HCSSTREAMPINVOKE.TK_PolyCylinder_SetDPoints__SWIG_0(swigCPtr, count, points);
  }

  public void SetDPoints(int count) {
    HCSSTREAMPINVOKE.TK_PolyCylinder_SetDPoints__SWIG_1(swigCPtr, count);
  }

  /// <summary>
  /// Points to double values, so it must be read with a double-sized element type, not as floats.
  /// </summary>
  public IntPtr GetDPoints() {
    return HCSSTREAMPINVOKE.TK_PolyCylinder_GetDPoints__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// Double-precision counterpart of SetRadii.
  /// </summary>
  public void SetDRadii(int count, double[] radii) {
    HCSSTREAMPINVOKE.TK_PolyCylinder_SetDRadii__SWIG_0(swigCPtr, count, radii);
  }

  public void SetDRadii(int count) {
    HCSSTREAMPINVOKE.TK_PolyCylinder_SetDRadii__SWIG_1(swigCPtr, count);
  }

  /// <summary>
  /// Double-precision counterpart of SetRadius.
  /// </summary>
  public void SetDRadius(double radius) {
    HCSSTREAMPINVOKE.TK_PolyCylinder_SetDRadius(swigCPtr, radius);
  }

  /// <summary>
  /// Raw native pointer to double radii; its length comes from GetRadiusCount.
  /// </summary>
  public IntPtr GetDRadii() {
    return HCSSTREAMPINVOKE.TK_PolyCylinder_GetDRadii__SWIG_0(swigCPtr);
  }

  public int GetCount() {
    return HCSSTREAMPINVOKE.TK_PolyCylinder_GetCount(swigCPtr);
  }

  public int GetRadiusCount() {
    return HCSSTREAMPINVOKE.TK_PolyCylinder_GetRadiusCount(swigCPtr);
  }

  /// <summary>
  /// Takes a plain int, so any Capping_Options bits must be cast to int before they are passed.
  /// </summary>
  public void SetCaps(int f) {
    HCSSTREAMPINVOKE.TK_PolyCylinder_SetCaps(swigCPtr, f);
  }

  public int GetCaps() {
    return HCSSTREAMPINVOKE.TK_PolyCylinder_GetCaps(swigCPtr);
  }

  /// <summary>
  /// index picks which end normal is set; the array is marshalled with the call.
  /// </summary>
  public void SetEndNormal(int index, float[] normal) {
    HCSSTREAMPINVOKE.TK_PolyCylinder_SetEndNormal__SWIG_0(swigCPtr, index, normal);
  }

  public void SetEndNormal(int index) {
    HCSSTREAMPINVOKE.TK_PolyCylinder_SetEndNormal__SWIG_1(swigCPtr, index);
  }

  /// <summary>
  /// Returns a raw native pointer for the end normal at index, not a copy.
  /// </summary>
  public IntPtr GetEndNormal(int index) {
    return HCSSTREAMPINVOKE.TK_PolyCylinder_GetEndNormal(swigCPtr, index);
  }

  /// <summary>
  /// Each delegate type matches the native signature of one overridable method, in the same order
  /// as the director_connect arguments. Toolkit and object arguments arrive as raw IntPtr values
  /// and are wrapped by the SwigDirector methods.
  /// </summary>
  public delegate int SwigDelegateTK_PolyCylinder_0(IntPtr tk);
  public delegate int SwigDelegateTK_PolyCylinder_1(IntPtr tk);
  public delegate int SwigDelegateTK_PolyCylinder_2(IntPtr tk);
  public delegate int SwigDelegateTK_PolyCylinder_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_PolyCylinder_4(IntPtr tk, long key);
  public delegate int SwigDelegateTK_PolyCylinder_5(IntPtr tk, long key, string special);
  public delegate void SwigDelegateTK_PolyCylinder_6();
  public delegate bool SwigDelegateTK_PolyCylinder_7(IntPtr tk, IntPtr instance);
  public delegate int SwigDelegateTK_PolyCylinder_8(IntPtr tk, IntPtr handler);
  public delegate bool SwigDelegateTK_PolyCylinder_9(IntPtr tk);
  public delegate int SwigDelegateTK_PolyCylinder_10();
  public delegate int SwigDelegateTK_PolyCylinder_11();
  public delegate bool SwigDelegateTK_PolyCylinder_12(IntPtr tk);
  public delegate int SwigDelegateTK_PolyCylinder_13(IntPtr tk);
  public delegate int SwigDelegateTK_PolyCylinder_14(IntPtr tk);
  public delegate int SwigDelegateTK_PolyCylinder_15(IntPtr tk);
  public delegate int SwigDelegateTK_PolyCylinder_16(IntPtr tk, bool write_tag, int variant);
  public delegate int SwigDelegateTK_PolyCylinder_17(IntPtr tk, bool write_tag);
  public delegate int SwigDelegateTK_PolyCylinder_18(IntPtr tk);
  public delegate int SwigDelegateTK_PolyCylinder_19(IntPtr tk);
  public delegate int SwigDelegateTK_PolyCylinder_20(IntPtr tk);
  public delegate int SwigDelegateTK_PolyCylinder_21(IntPtr tk);
  public delegate int SwigDelegateTK_PolyCylinder_22(IntPtr tk);
  public delegate int SwigDelegateTK_PolyCylinder_23(IntPtr tk, bool write_tag, int variant);
  public delegate int SwigDelegateTK_PolyCylinder_24(IntPtr tk, bool write_tag);
  public delegate int SwigDelegateTK_PolyCylinder_25(IntPtr tk);

  /// <summary>
  /// Handle to the native object in its own, non-upcast type; every forwarding method passes it as
  /// the first argument.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// The delegates are kept in fields because native code holds only function pointers to them;
  /// without these references the garbage collector could collect the delegates while native code
  /// can still call them.
  /// </summary>
  private SwigDelegateTK_PolyCylinder_0 swigDelegate0;
  private SwigDelegateTK_PolyCylinder_1 swigDelegate1;
  private SwigDelegateTK_PolyCylinder_2 swigDelegate2;
  private SwigDelegateTK_PolyCylinder_3 swigDelegate3;
  private SwigDelegateTK_PolyCylinder_4 swigDelegate4;
  private SwigDelegateTK_PolyCylinder_5 swigDelegate5;
  private SwigDelegateTK_PolyCylinder_6 swigDelegate6;
  private SwigDelegateTK_PolyCylinder_7 swigDelegate7;
  private SwigDelegateTK_PolyCylinder_8 swigDelegate8;
  private SwigDelegateTK_PolyCylinder_9 swigDelegate9;
  private SwigDelegateTK_PolyCylinder_10 swigDelegate10;
  private SwigDelegateTK_PolyCylinder_11 swigDelegate11;
  private SwigDelegateTK_PolyCylinder_12 swigDelegate12;
  private SwigDelegateTK_PolyCylinder_13 swigDelegate13;
  private SwigDelegateTK_PolyCylinder_14 swigDelegate14;
  private SwigDelegateTK_PolyCylinder_15 swigDelegate15;
  private SwigDelegateTK_PolyCylinder_16 swigDelegate16;
  private SwigDelegateTK_PolyCylinder_17 swigDelegate17;
  private SwigDelegateTK_PolyCylinder_18 swigDelegate18;
  private SwigDelegateTK_PolyCylinder_19 swigDelegate19;
  private SwigDelegateTK_PolyCylinder_20 swigDelegate20;
  private SwigDelegateTK_PolyCylinder_21 swigDelegate21;
  private SwigDelegateTK_PolyCylinder_22 swigDelegate22;
  private SwigDelegateTK_PolyCylinder_23 swigDelegate23;
  private SwigDelegateTK_PolyCylinder_24 swigDelegate24;
  private SwigDelegateTK_PolyCylinder_25 swigDelegate25;

  private void SwigDirectorConnect() {
    // For each virtual method a delegate is built only when the runtime type overrides it; slots
    // left null tell native code to keep its own implementation. The index N of swigDelegateN,
    // swigMethodTypesN and the argument position in director_connect must all stay in step.
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_PolyCylinder_0(SwigDirectorRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_PolyCylinder_1(SwigDirectorWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_PolyCylinder_2(SwigDirectorExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_PolyCylinder_3(SwigDirectorInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_PolyCylinder_4(SwigDirectorInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_PolyCylinder_5(SwigDirectorInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_PolyCylinder_6(SwigDirectorReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_PolyCylinder_7(SwigDirectorMatch_Instance);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_PolyCylinder_8(SwigDirectorClone);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateTK_PolyCylinder_9(SwigDirectorNeedsContext);
    if (SwigDerivedClassHasMethod("EnumerateEdges", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateTK_PolyCylinder_10(SwigDirectorEnumerateEdges);
    if (SwigDerivedClassHasMethod("LabelFakeEdges", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateTK_PolyCylinder_11(SwigDirectorLabelFakeEdges);
    if (SwigDerivedClassHasMethod("AllowInstancing", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateTK_PolyCylinder_12(SwigDirectorAllowInstancing);
    if (SwigDerivedClassHasMethod("read_trivial_points", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateTK_PolyCylinder_13(SwigDirectorread_trivial_points);
    if (SwigDerivedClassHasMethod("write_trivial_points", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateTK_PolyCylinder_14(SwigDirectorwrite_trivial_points);
    if (SwigDerivedClassHasMethod("read_collection", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateTK_PolyCylinder_15(SwigDirectorread_collection);
    if (SwigDerivedClassHasMethod("write_collection_3arg", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateTK_PolyCylinder_16(SwigDirectorwrite_collection_3arg);
    if (SwigDerivedClassHasMethod("write_collection_2arg", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateTK_PolyCylinder_17(SwigDirectorwrite_collection_2arg);
    if (SwigDerivedClassHasMethod("write_collection", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateTK_PolyCylinder_18(SwigDirectorwrite_collection);
    if (SwigDerivedClassHasMethod("read_trivial_points_ascii", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateTK_PolyCylinder_19(SwigDirectorread_trivial_points_ascii);
    if (SwigDerivedClassHasMethod("write_trivial_points_ascii", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateTK_PolyCylinder_20(SwigDirectorwrite_trivial_points_ascii);
    if (SwigDerivedClassHasMethod("read_collection_ascii", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateTK_PolyCylinder_21(SwigDirectorread_collection_ascii);
    if (SwigDerivedClassHasMethod("write_vertex_marker_sizes_ascii", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateTK_PolyCylinder_22(SwigDirectorwrite_vertex_marker_sizes_ascii);
    if (SwigDerivedClassHasMethod("write_collection_ascii_3arg", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateTK_PolyCylinder_23(SwigDirectorwrite_collection_ascii_3arg);
    if (SwigDerivedClassHasMethod("write_collection_ascii_2arg", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateTK_PolyCylinder_24(SwigDirectorwrite_collection_ascii_2arg);
    if (SwigDerivedClassHasMethod("write_collection_ascii", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateTK_PolyCylinder_25(SwigDirectorwrite_collection_ascii);
    // Passes all twenty-six slots at once, in a fixed order, to the native side, which then calls
    // into C# only for the non-null ones.
    HCSSTREAMPINVOKE.TK_PolyCylinder_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks up the method by name and exact parameter types among public and non-public instance
    // methods of the runtime type, so an overload with other parameters is not mistaken for an
    // override.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for TK_PolyCylinder itself. A method still declared by TK_PolyCylinder
    // therefore does not count, and a plain TK_PolyCylinder registers no callbacks; only a
    // declaration in a subclass returns true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(TK_PolyCylinder));
    return hasDerivedMethod;
  }

  private int SwigDirectorRead(IntPtr tk) {
    // The incoming toolkit pointer is wrapped with false as the second argument, the same
    // ownership flag this class's constructor takes, and the status enum is cast back to int for
    // native code.
    return (int)Read(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorWrite(IntPtr tk) {
    return (int)Write(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorExecute(IntPtr tk) {
    return (int)Execute(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorInterpret__SWIG_0(IntPtr tk, long key, int variant) {
    // The three-argument Interpret callback, kept apart from the two-argument one below by its
    // parameter list, which swigMethodTypes3 also records.
    return (int)Interpret(new BStreamFileToolkit(tk, false), key, variant);
  }

  private int SwigDirectorInterpret__SWIG_1(IntPtr tk, long key) {
    return (int)Interpret(new BStreamFileToolkit(tk, false), key);
  }

  private int SwigDirectorInterpret_special(IntPtr tk, long key, string special) {
    // The string arrives already marshalled by the delegate signature and is passed through
    // unchanged.
    return (int)Interpret_special(new BStreamFileToolkit(tk, false), key, special);
  }

  private void SwigDirectorReset() {
    // Calls the virtual Reset, so a subclass override runs here; a plain TK_PolyCylinder never
    // registers this callback.
    Reset();
  }

  private bool SwigDirectorMatch_Instance(IntPtr tk, IntPtr instance) {
    // A zero instance pointer becomes null rather than a wrapper around a zero handle, so
    // overrides can test for null.
    return Match_Instance(new BStreamFileToolkit(tk, false), instance == IntPtr.Zero ? null : new Recorded_Instance(instance, false));
  }

  private int SwigDirectorClone(IntPtr tk, IntPtr handler) {
    // Same null mapping for the handler slot as in SwigDirectorMatch_Instance.
    return (int)Clone(new BStreamFileToolkit(tk, false), handler == IntPtr.Zero ? null : new SWIGTYPE_p_p_BBaseOpcodeHandler(handler, false));
  }

  private bool SwigDirectorNeedsContext(IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorEnumerateEdges() {
    // These two callbacks take no toolkit and only convert the returned status to int.
    return (int)EnumerateEdges();
  }

  private int SwigDirectorLabelFakeEdges() {
    return (int)LabelFakeEdges();
  }

  private bool SwigDirectorAllowInstancing(IntPtr tk) {
    // Boolean results pass back to native code without conversion.
    return AllowInstancing(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorread_trivial_points(IntPtr tk) {
    return (int)read_trivial_points(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorwrite_trivial_points(IntPtr tk) {
    return (int)write_trivial_points(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorread_collection(IntPtr tk) {
    return (int)read_collection(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorwrite_collection_3arg(IntPtr tk, bool write_tag, int variant) {
    // write_tag and variant are forwarded unchanged to the three-argument override.
    return (int)write_collection_3arg(new BStreamFileToolkit(tk, false), write_tag, variant);
  }

  private int SwigDirectorwrite_collection_2arg(IntPtr tk, bool write_tag) {
    // The two-argument form omits variant, matching swigMethodTypes17.
    return (int)write_collection_2arg(new BStreamFileToolkit(tk, false), write_tag);
  }

  private int SwigDirectorwrite_collection(IntPtr tk) {
    return (int)write_collection(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorread_trivial_points_ascii(IntPtr tk) {
    // The ASCII read and write callbacks follow the same wrap-call-cast pattern as the binary ones
    // above.
    return (int)read_trivial_points_ascii(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorwrite_trivial_points_ascii(IntPtr tk) {
    return (int)write_trivial_points_ascii(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorread_collection_ascii(IntPtr tk) {
    return (int)read_collection_ascii(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorwrite_vertex_marker_sizes_ascii(IntPtr tk) {
    return (int)write_vertex_marker_sizes_ascii(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorwrite_collection_ascii_3arg(IntPtr tk, bool write_tag, int variant) {
    // The ASCII collection writers mirror the binary ones at indices 16 to 18.
    return (int)write_collection_ascii_3arg(new BStreamFileToolkit(tk, false), write_tag, variant);
  }

  private int SwigDirectorwrite_collection_ascii_2arg(IntPtr tk, bool write_tag) {
    return (int)write_collection_ascii_2arg(new BStreamFileToolkit(tk, false), write_tag);
  }

  private int SwigDirectorwrite_collection_ascii(IntPtr tk) {
    return (int)write_collection_ascii(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Each array lists the exact parameter types used by SwigDerivedClassHasMethod for the slot with
  /// the same index. They are static, so the reflection signatures are built once and shared by
  /// every instance.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(int) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(BStreamFileToolkit), typeof(long) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(string) };
  /// <summary>
  /// Empty arrays match methods with no parameters, such as Reset, EnumerateEdges and
  /// LabelFakeEdges.
  /// </summary>
  private static Type[] swigMethodTypes6 = new Type[] {  };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(BStreamFileToolkit), typeof(Recorded_Instance) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(BStreamFileToolkit), typeof(SWIGTYPE_p_p_BBaseOpcodeHandler) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(BStreamFileToolkit), typeof(bool), typeof(int) };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(BStreamFileToolkit), typeof(bool) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes21 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(BStreamFileToolkit), typeof(bool), typeof(int) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(BStreamFileToolkit), typeof(bool) };
  /// <summary>
  /// A type listed here has to match the override's declared parameters exactly, or the lookup
  /// finds no override and that slot's callback is not registered.
  /// </summary>
  private static Type[] swigMethodTypes25 = new Type[] { typeof(BStreamFileToolkit) };
}
