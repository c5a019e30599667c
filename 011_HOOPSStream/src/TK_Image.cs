/*
 * Wraps a native image opcode handler so managed code can read, write, reset and clone it and set
 * its image fields, with every call passing the held pointer to HCSSTREAMPINVOKE. The
 * parameterless constructor creates a native object owned by this wrapper and then registers
 * callbacks, so native calls to handler methods reach any overrides in a managed subclass. Each
 * status-returning call rethrows any exception recorded during the native call before converting
 * the integer result to TK_Status. Dispose deletes the native object only while this wrapper still
 * owns it.
 */
using System;
using System.Runtime.InteropServices;

public class TK_Image : BBaseOpcodeHandler {
  /// <summary>
  /// Pointer to the native object as this class sees it; the base class is given the upcast pointer
  /// instead. HandleRef keeps this wrapper reachable for the duration of each native call that
  /// receives it.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// With cMemoryOwn false, Dispose leaves the native object alone. This constructor registers no
  /// callbacks, so wrapping an existing pointer never routes native calls into managed overrides.
  /// </summary>
  public TK_Image(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_ImageUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer rather than this
  /// line throwing.
  /// </summary>
  public static HandleRef getCPtr(TK_Image obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TK_Image() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // Ownership is cleared before the native delete and the handle is zeroed after it, so a
      // second Dispose, from code or the finalizer, skips both steps and the native object is
      // deleted at most once.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_Image(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Connecting must come after the chained constructor, because registration passes swigCPtr,
  /// which that constructor sets.
  /// </summary>
  public TK_Image() : this(HCSSTREAMPINVOKE.new_TK_Image(), true) {
    SwigDirectorConnect();
  }

  public override TK_Status Read(BStreamFileToolkit tk) {
    // An exact TK_Image calls the native virtual Read; a subclass calls the explicit TK_Image
    // entry, so an override that calls base.Read runs the native implementation instead of being
    // dispatched back through its own registered callback.
    int ret = (GetType() == typeof(TK_Image)) ? HCSSTREAMPINVOKE.TK_Image_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Image_ReadSwigExplicitTK_Image(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    // Exceptions raised during the native call are recorded rather than thrown across the
    // boundary; checking Pending surfaces them before the integer becomes a TK_Status.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Write(BStreamFileToolkit tk) {
    int ret = (GetType() == typeof(TK_Image)) ? HCSSTREAMPINVOKE.TK_Image_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Image_WriteSwigExplicitTK_Image(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Clone(BStreamFileToolkit tk, SWIGTYPE_p_p_BBaseOpcodeHandler handler) {
    int ret = (GetType() == typeof(TK_Image)) ? HCSSTREAMPINVOKE.TK_Image_Clone(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler)) : HCSSTREAMPINVOKE.TK_Image_CloneSwigExplicitTK_Image(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// ReadAscii, WriteAscii and compress_image_ascii are not virtual and always call a single native
  /// entry, so no callback is involved whatever the subclass.
  /// </summary>
  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    int ret = HCSSTREAMPINVOKE.TK_Image_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    int ret = HCSSTREAMPINVOKE.TK_Image_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public TK_Status compress_image_ascii(BStreamFileToolkit tk) {
    int ret = HCSSTREAMPINVOKE.TK_Image_compress_image_ascii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override void Reset() {
    // Same exact-type split as Read, but with no status and no pending-exception check.
    if (GetType() == typeof(TK_Image)) HCSSTREAMPINVOKE.TK_Image_Reset(swigCPtr); else HCSSTREAMPINVOKE.TK_Image_ResetSwigExplicitTK_Image(swigCPtr);
  }

  /// <summary>
  /// Each overload calls its own native entry with the arguments unchanged; size is not checked
  /// against the string's length here.
  /// </summary>
  public void SetBytes(int size, string bytes, byte data_format) {
    HCSSTREAMPINVOKE.TK_Image_SetBytes__SWIG_0(swigCPtr, size, bytes, data_format);
  }

  public void SetBytes(int size, string bytes) {
    HCSSTREAMPINVOKE.TK_Image_SetBytes__SWIG_1(swigCPtr, size, bytes);
  }

  public void SetBytes(int size) {
    HCSSTREAMPINVOKE.TK_Image_SetBytes__SWIG_2(swigCPtr, size);
  }

  public string GetBytes() {
    return HCSSTREAMPINVOKE.TK_Image_GetBytes__SWIG_0(swigCPtr);
  }

  public void SetName(string arg0) {
    HCSSTREAMPINVOKE.TK_Image_SetName__SWIG_0(swigCPtr, arg0);
  }

  public void SetName(int length) {
    HCSSTREAMPINVOKE.TK_Image_SetName__SWIG_1(swigCPtr, length);
  }

  public string GetName() {
    return HCSSTREAMPINVOKE.TK_Image_GetName__SWIG_0(swigCPtr);
  }

  public void SetReference(string arg0) {
    HCSSTREAMPINVOKE.TK_Image_SetReference__SWIG_0(swigCPtr, arg0);
  }

  public void SetReference(int length) {
    HCSSTREAMPINVOKE.TK_Image_SetReference__SWIG_1(swigCPtr, length);
  }

  public string GetReference() {
    return HCSSTREAMPINVOKE.TK_Image_GetReference__SWIG_0(swigCPtr);
  }

  public void SetPosition(float x, float y, float z) {
    HCSSTREAMPINVOKE.TK_Image_SetPosition__SWIG_0(swigCPtr, x, y, z);
  }

  public void SetPosition(float[] p) {
    HCSSTREAMPINVOKE.TK_Image_SetPosition__SWIG_1(swigCPtr, p);
  }

  /// <summary>
  /// Returns a raw native address, not a managed array; reading the values takes Marshal calls.
  /// </summary>
  public IntPtr GetPosition() {
    return HCSSTREAMPINVOKE.TK_Image_GetPosition(swigCPtr);
  }

  public void SetDPosition(double x, double y, double z) {
    HCSSTREAMPINVOKE.TK_Image_SetDPosition__SWIG_0(swigCPtr, x, y, z);
  }

  public void SetDPosition(double[] p) {
    HCSSTREAMPINVOKE.TK_Image_SetDPosition__SWIG_1(swigCPtr, p);
  }

  public IntPtr GetDPosition() {
    return HCSSTREAMPINVOKE.TK_Image_GetDPosition(swigCPtr);
  }

  public void SetSize(int w, int h) {
    HCSSTREAMPINVOKE.TK_Image_SetSize__SWIG_0(swigCPtr, w, h);
  }

  public void SetSize(int[] s) {
    HCSSTREAMPINVOKE.TK_Image_SetSize__SWIG_1(swigCPtr, s);
  }

  public IntPtr GetSize() {
    return HCSSTREAMPINVOKE.TK_Image_GetSize(swigCPtr);
  }

  public void SetFormat(int f) {
    HCSSTREAMPINVOKE.TK_Image_SetFormat(swigCPtr, f);
  }

  public int GetFormat() {
    return HCSSTREAMPINVOKE.TK_Image_GetFormat(swigCPtr);
  }

  public void SetOptions(int f) {
    HCSSTREAMPINVOKE.TK_Image_SetOptions(swigCPtr, f);
  }

  public int GetOptions() {
    return HCSSTREAMPINVOKE.TK_Image_GetOptions(swigCPtr);
  }

  public void SetCompression(int c) {
    HCSSTREAMPINVOKE.TK_Image_SetCompression(swigCPtr, c);
  }

  public int GetCompression() {
    return HCSSTREAMPINVOKE.TK_Image_GetCompression(swigCPtr);
  }

  /// <summary>
  /// Callback signatures handed to native code: objects arrive as raw pointers and results go back
  /// as int or bool. Numbers 3 and 4 are the two Interpret overloads.
  /// </summary>
  public delegate int SwigDelegateTK_Image_0(IntPtr tk);
  public delegate int SwigDelegateTK_Image_1(IntPtr tk);
  public delegate int SwigDelegateTK_Image_2(IntPtr tk);
  public delegate int SwigDelegateTK_Image_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_Image_4(IntPtr tk, long key);
  public delegate int SwigDelegateTK_Image_5(IntPtr tk, long key, string special);
  public delegate void SwigDelegateTK_Image_6();
  public delegate bool SwigDelegateTK_Image_7(IntPtr tk, IntPtr instance);
  public delegate int SwigDelegateTK_Image_8(IntPtr tk, IntPtr handler);
  public delegate bool SwigDelegateTK_Image_9(IntPtr tk);

  /// <summary>
  /// Held in fields so each delegate stays reachable as long as this wrapper, since native code
  /// keeps only a function pointer that the garbage collector does not track. A null field marks a
  /// method that is not overridden.
  /// </summary>
  private SwigDelegateTK_Image_0 swigDelegate0;
  private SwigDelegateTK_Image_1 swigDelegate1;
  private SwigDelegateTK_Image_2 swigDelegate2;
  private SwigDelegateTK_Image_3 swigDelegate3;
  private SwigDelegateTK_Image_4 swigDelegate4;
  private SwigDelegateTK_Image_5 swigDelegate5;
  private SwigDelegateTK_Image_6 swigDelegate6;
  private SwigDelegateTK_Image_7 swigDelegate7;
  private SwigDelegateTK_Image_8 swigDelegate8;
  private SwigDelegateTK_Image_9 swigDelegate9;

  /// <summary>
  /// Managed parameter lists for finding each overridable method by exact signature; array n pairs
  /// with delegate n, and the empty one matches the parameterless Reset.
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

  /// <summary>
  /// Creates a delegate only for methods the runtime type overrides below TK_Image, then passes all
  /// ten, null or not, in one call. Example: a subclass overriding only Write yields a non-null
  /// swigDelegate1 and nine nulls.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_Image_0(SwigDirectorRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_Image_1(SwigDirectorWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_Image_2(SwigDirectorExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_Image_3(SwigDirectorInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_Image_4(SwigDirectorInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_Image_5(SwigDirectorInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_Image_6(SwigDirectorReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_Image_7(SwigDirectorMatch_Instance);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_Image_8(SwigDirectorClone);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateTK_Image_9(SwigDirectorNeedsContext);
    HCSSTREAMPINVOKE.TK_Image_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for TK_Image itself and for its base types, so a method declared at
    // TK_Image or above counts as not overridden.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(TK_Image));
    return hasDerivedMethod;
  }

  private int SwigDirectorRead(IntPtr tk) {
    // The toolkit wrapper is created without ownership, so disposing it never frees the native
    // toolkit the caller is still using.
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
    // A zero pointer becomes null instead of a wrapper around a zero pointer; a non-zero one is
    // wrapped without ownership.
    return Match_Instance(new BStreamFileToolkit(tk, false),   instance == IntPtr.Zero ? null : new Recorded_Instance(instance, false));
  }

  private int SwigDirectorClone(IntPtr tk, IntPtr handler) {
    return (int)Clone(new BStreamFileToolkit(tk, false),   handler == IntPtr.Zero ? null : new SWIGTYPE_p_p_BBaseOpcodeHandler(handler, false));
  }

  private bool SwigDirectorNeedsContext(IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

}
