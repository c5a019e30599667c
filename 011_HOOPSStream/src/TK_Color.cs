/*
 * Wraps a native color opcode handler that holds material settings. Diffuse, specular, mirror,
 * transmission and emission each take three floats or a name; environment and bump take names
 * only; gloss and index are single floats. Every accessor forwards straight to the native object
 * through swigCPtr, with no checks on the managed side. Read, Write, Clone and Reset pick the
 * normal or an explicit native entry depending on whether the object is a subclass, and the first
 * three rethrow exceptions queued by native code. The public constructor builds an owned native
 * object and registers callbacks only for methods a subclass overrides.
 */
using System;
using System.Runtime.InteropServices;

public class TK_Color : BBaseOpcodeHandler {
  /// <summary>
  /// Own native pointer, kept apart from the upcast pointer the base receives; every accessor below
  /// passes this one.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegates held here stay reachable while native code keeps their function pointers; any slot a
  /// subclass doesn't override remains null.
  /// </summary>
  SwigDelegateTK_Color_0 swigDelegate0;
  SwigDelegateTK_Color_1 swigDelegate1;
  SwigDelegateTK_Color_2 swigDelegate2;
  SwigDelegateTK_Color_3 swigDelegate3;
  SwigDelegateTK_Color_4 swigDelegate4;
  SwigDelegateTK_Color_5 swigDelegate5;
  SwigDelegateTK_Color_6 swigDelegate6;
  SwigDelegateTK_Color_7 swigDelegate7;
  SwigDelegateTK_Color_8 swigDelegate8;
  SwigDelegateTK_Color_9 swigDelegate9;

  /// <summary>
  /// Adopts an existing native object without connecting callbacks; cMemoryOwn controls whether
  /// Dispose deletes it.
  /// </summary>
  public TK_Color(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_ColorUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TK_Color obj) {
    // A null argument yields a zero handle, which native code sees as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TK_Color() {
    // Falls back to the same cleanup as Dispose when the wrapper was never disposed explicitly.
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before deleting, so a repeated Dispose cannot delete twice. A
        // non-owning wrapper only drops its handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_Color(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Callback shapes seen by native code: raw pointers in, and integer statuses or bools out.
  /// </summary>
  public delegate int SwigDelegateTK_Color_0(IntPtr tk);
  public delegate int SwigDelegateTK_Color_1(IntPtr tk);
  public delegate int SwigDelegateTK_Color_2(IntPtr tk);
  public delegate int SwigDelegateTK_Color_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_Color_4(IntPtr tk, long key);
  public delegate int SwigDelegateTK_Color_5(IntPtr tk, long key, string special);
  public delegate void SwigDelegateTK_Color_6();
  public delegate bool SwigDelegateTK_Color_7(IntPtr tk, IntPtr instance);
  public delegate int SwigDelegateTK_Color_8(IntPtr tk, IntPtr handler);
  public delegate bool SwigDelegateTK_Color_9(IntPtr tk);

  /// <summary>
  /// Creates and owns a fresh native object; callbacks can only be connected once swigCPtr is set.
  /// </summary>
  public TK_Color() : this(HCSSTREAMPINVOKE.new_TK_Color(), true) {
    SwigDirectorConnect();
  }

  public override TK_Status Read(BStreamFileToolkit tk) {
    // The subclass branch calls the explicit native Read, so a base.Read call from an override
    // does not loop back through swigDelegate0.
    int ret = (GetType() == typeof(TK_Color)) ? HCSSTREAMPINVOKE.TK_Color_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Color_ReadSwigExplicitTK_Color(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    // Rethrows an exception that native code recorded during the call, before the status is cast.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending)
      throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Write(BStreamFileToolkit tk) {
    int ret = (GetType() == typeof(TK_Color)) ? HCSSTREAMPINVOKE.TK_Color_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Color_WriteSwigExplicitTK_Color(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending)
      throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Clone(BStreamFileToolkit tk, SWIGTYPE_p_p_BBaseOpcodeHandler handler) {
    // A null handler wrapper reaches native code as a zero pointer through getCPtr.
    int ret = (GetType() == typeof(TK_Color)) ? HCSSTREAMPINVOKE.TK_Color_Clone(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler)) : HCSSTREAMPINVOKE.TK_Color_CloneSwigExplicitTK_Color(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending)
      throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    // Not virtual, so it goes to native code with no subclass branch and no callback.
    int ret = HCSSTREAMPINVOKE.TK_Color_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending)
      throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    int ret = HCSSTREAMPINVOKE.TK_Color_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending)
      throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override void Reset() {
    // TK_Color declares its own Reset, so this branch matters. A subclass override that calls
    // base.Reset() reaches the explicit native Reset instead of going back through swigDelegate6
    // into itself.
    if (GetType() == typeof(TK_Color))
      HCSSTREAMPINVOKE.TK_Color_Reset(swigCPtr);
    else
      HCSSTREAMPINVOKE.TK_Color_ResetSwigExplicitTK_Color(swigCPtr);
  }

  public void SetGeometry(int m) {
    // The value is passed through unchanged; no range is checked on the managed side.
    HCSSTREAMPINVOKE.TK_Color_SetGeometry(swigCPtr, m);
  }

  public int GetGeometry() {
    int ret = HCSSTREAMPINVOKE.TK_Color_GetGeometry(swigCPtr);
    return ret;
  }

  public void SetChannels(int c) {
    HCSSTREAMPINVOKE.TK_Color_SetChannels(swigCPtr, c);
  }

  public int GetChannels() {
    int ret = HCSSTREAMPINVOKE.TK_Color_GetChannels(swigCPtr);
    return ret;
  }

  public void SetDiffuse(float r, float g, float b) {
    // The three-float and array overloads go to separate native entries; the array is handed over
    // as is, and its length is not checked here.
    HCSSTREAMPINVOKE.TK_Color_SetDiffuse__SWIG_0(swigCPtr, r, g, b);
  }

  public void SetDiffuse(float[] rgb) {
    HCSSTREAMPINVOKE.TK_Color_SetDiffuse__SWIG_1(swigCPtr, rgb);
  }

  public void SetDiffuseName(string name) {
    HCSSTREAMPINVOKE.TK_Color_SetDiffuseName__SWIG_0(swigCPtr, name);
  }

  public void SetDiffuseName(int length) {
    // This overload sends only a length and no characters, unlike the string overload above it.
    HCSSTREAMPINVOKE.TK_Color_SetDiffuseName__SWIG_1(swigCPtr, length);
  }

  public IntPtr GetDiffuse() {
    // Returns the raw native pointer, not a managed array; reading the components from C# needs
    // Marshal.Copy or similar.
    IntPtr ret = HCSSTREAMPINVOKE.TK_Color_GetDiffuse(swigCPtr);
    return ret;
  }

  public string GetDiffuseName() {
    // The name comes back as a managed string marshalled from the native side.
    string ret = HCSSTREAMPINVOKE.TK_Color_GetDiffuseName__SWIG_0(swigCPtr);
    return ret;
  }

  public void SetSpecular(float r, float g, float b) {
    // Specular, mirror, transmission and emission repeat the diffuse pattern: two colour setters,
    // two name setters, a pointer getter and a name getter.
    HCSSTREAMPINVOKE.TK_Color_SetSpecular__SWIG_0(swigCPtr, r, g, b);
  }

  public void SetSpecular(float[] rgb) {
    HCSSTREAMPINVOKE.TK_Color_SetSpecular__SWIG_1(swigCPtr, rgb);
  }

  public void SetSpecularName(string name) {
    HCSSTREAMPINVOKE.TK_Color_SetSpecularName__SWIG_0(swigCPtr, name);
  }

  public void SetSpecularName(int length) {
    HCSSTREAMPINVOKE.TK_Color_SetSpecularName__SWIG_1(swigCPtr, length);
  }

  public IntPtr GetSpecular() {
    IntPtr ret = HCSSTREAMPINVOKE.TK_Color_GetSpecular(swigCPtr);
    return ret;
  }

  public string GetSpecularName() {
    string ret = HCSSTREAMPINVOKE.TK_Color_GetSpecularName__SWIG_0(swigCPtr);
    return ret;
  }

  public void SetMirror(float r, float g, float b) {
    HCSSTREAMPINVOKE.TK_Color_SetMirror__SWIG_0(swigCPtr, r, g, b);
  }

  public void SetMirror(float[] rgb) {
    HCSSTREAMPINVOKE.TK_Color_SetMirror__SWIG_1(swigCPtr, rgb);
  }

  public void SetMirrorName(string name) {
    HCSSTREAMPINVOKE.TK_Color_SetMirrorName__SWIG_0(swigCPtr, name);
  }

  public void SetMirrorName(int length) {
    HCSSTREAMPINVOKE.TK_Color_SetMirrorName__SWIG_1(swigCPtr, length);
  }

  public IntPtr GetMirror() {
    IntPtr ret = HCSSTREAMPINVOKE.TK_Color_GetMirror(swigCPtr);
    return ret;
  }

  public string GetMirrorName() {
    string ret = HCSSTREAMPINVOKE.TK_Color_GetMirrorName__SWIG_0(swigCPtr);
    return ret;
  }

  public void SetTransmission(float r, float g, float b) {
    HCSSTREAMPINVOKE.TK_Color_SetTransmission__SWIG_0(swigCPtr, r, g, b);
  }

  public void SetTransmission(float[] rgb) {
    HCSSTREAMPINVOKE.TK_Color_SetTransmission__SWIG_1(swigCPtr, rgb);
  }

  public void SetTransmissionName(string name) {
    HCSSTREAMPINVOKE.TK_Color_SetTransmissionName__SWIG_0(swigCPtr, name);
  }

  public void SetTransmissionName(int length) {
    HCSSTREAMPINVOKE.TK_Color_SetTransmissionName__SWIG_1(swigCPtr, length);
  }

  public IntPtr GetTransmission() {
    IntPtr ret = HCSSTREAMPINVOKE.TK_Color_GetTransmission(swigCPtr);
    return ret;
  }

  public string GetTransmissionName() {
    string ret = HCSSTREAMPINVOKE.TK_Color_GetTransmissionName__SWIG_0(swigCPtr);
    return ret;
  }

  public void SetEmission(float r, float g, float b) {
    HCSSTREAMPINVOKE.TK_Color_SetEmission__SWIG_0(swigCPtr, r, g, b);
  }

  public void SetEmission(float[] rgb) {
    HCSSTREAMPINVOKE.TK_Color_SetEmission__SWIG_1(swigCPtr, rgb);
  }

  public void SetEmissionName(string name) {
    HCSSTREAMPINVOKE.TK_Color_SetEmissionName__SWIG_0(swigCPtr, name);
  }

  public void SetEmissionName(int length) {
    HCSSTREAMPINVOKE.TK_Color_SetEmissionName__SWIG_1(swigCPtr, length);
  }

  public IntPtr GetEmission() {
    IntPtr ret = HCSSTREAMPINVOKE.TK_Color_GetEmission(swigCPtr);
    return ret;
  }

  public string GetEmissionName() {
    string ret = HCSSTREAMPINVOKE.TK_Color_GetEmissionName__SWIG_0(swigCPtr);
    return ret;
  }

  public void SetEnvironmentName(string name) {
    // Environment and bump have only name setters and a name getter, with no colour values or
    // pointer getters.
    HCSSTREAMPINVOKE.TK_Color_SetEnvironmentName__SWIG_0(swigCPtr, name);
  }

  public void SetEnvironmentName(int length) {
    HCSSTREAMPINVOKE.TK_Color_SetEnvironmentName__SWIG_1(swigCPtr, length);
  }

  public string GetEnvironmentName() {
    string ret = HCSSTREAMPINVOKE.TK_Color_GetEnvironmentName__SWIG_0(swigCPtr);
    return ret;
  }

  public void SetBumpName(string name) {
    HCSSTREAMPINVOKE.TK_Color_SetBumpName__SWIG_0(swigCPtr, name);
  }

  public void SetBumpName(int length) {
    HCSSTREAMPINVOKE.TK_Color_SetBumpName__SWIG_1(swigCPtr, length);
  }

  public string GetBumpName() {
    string ret = HCSSTREAMPINVOKE.TK_Color_GetBumpName__SWIG_0(swigCPtr);
    return ret;
  }

  public void SetGloss(float g) {
    // Gloss and index are single floats forwarded without any check.
    HCSSTREAMPINVOKE.TK_Color_SetGloss(swigCPtr, g);
  }

  public float GetGloss() {
    float ret = HCSSTREAMPINVOKE.TK_Color_GetGloss(swigCPtr);
    return ret;
  }

  public void SetIndex(float i) {
    HCSSTREAMPINVOKE.TK_Color_SetIndex(swigCPtr, i);
  }

  public float GetIndex() {
    float ret = HCSSTREAMPINVOKE.TK_Color_GetIndex(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Because this class declares Reset, the lookup resolves to TK_Color.Reset unless a subclass
  /// overrides it again, and only then is swigDelegate6 created.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_Color_0(SwigDirectorRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_Color_1(SwigDirectorWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_Color_2(SwigDirectorExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_Color_3(SwigDirectorInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_Color_4(SwigDirectorInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_Color_5(SwigDirectorInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_Color_6(SwigDirectorReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_Color_7(SwigDirectorMatch_Instance);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_Color_8(SwigDirectorClone);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateTK_Color_9(SwigDirectorNeedsContext);
    // Passes all ten slots at once, in delegate-number order; null slots mark methods the subclass
    // leaves alone.
    HCSSTREAMPINVOKE.TK_Color_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Matches name and exact parameter types across public and non-public instance methods,
    // returning the most-derived declaration.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    // True only when that declaration belongs to a class deriving from TK_Color; for TK_Color
    // itself, IsSubclassOf returns false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(TK_Color));
    return hasDerivedMethod;
  }

  private int SwigDirectorRead(IntPtr tk) {
    // The non-owning toolkit wrapper lets the callback hand the native toolkit to managed code
    // without ever freeing it.
    return (int)Read(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorWrite(IntPtr tk) {
    return (int)Write(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorExecute(IntPtr tk) {
    return (int)Execute(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorInterpret__SWIG_0(IntPtr tk, long key, int variant) {
    // Routes to the three-argument Interpret; the two-argument overload has its own delegate and
    // type list.
    return (int)Interpret(new BStreamFileToolkit(tk, false), key, variant);
  }

  private int SwigDirectorInterpret__SWIG_1(IntPtr tk, long key) {
    return (int)Interpret(new BStreamFileToolkit(tk, false), key);
  }

  private int SwigDirectorInterpret_special(IntPtr tk, long key, string special) {
    return (int)Interpret_special(new BStreamFileToolkit(tk, false), key, special);
  }

  private void SwigDirectorReset() {
    // Calls the virtual Reset, so the subclass override runs, and its base.Reset call takes the
    // explicit branch above.
    Reset();
  }

  private bool SwigDirectorMatch_Instance(IntPtr tk, IntPtr instance) {
    // A zero instance pointer is passed on as null.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private int SwigDirectorClone(IntPtr tk, IntPtr handler) {
    // A zero handler pointer becomes null; otherwise a non-owning wrapper is created so that
    // disposing it leaves the native memory alone.
    return (int)Clone(new BStreamFileToolkit(tk, false), (handler == IntPtr.Zero) ? null : new SWIGTYPE_p_p_BBaseOpcodeHandler(handler, false));
  }

  private bool SwigDirectorNeedsContext(IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Type lists for each reflection lookup, numbered like the delegates; index 6 is empty for
  /// Reset.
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
