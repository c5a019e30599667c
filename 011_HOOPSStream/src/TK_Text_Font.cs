/// <summary>
/// Wraps a native text-font opcode handler so managed code can configure it and run it against a
/// `BStreamFileToolkit`. Each accessor forwards a single value across `HCSSTREAMPINVOKE` to the
/// native object named by `swigCPtr`, with no checks on the managed side. `Read`, `Write`, `Clone`
/// and `Reset` pick a native entry point based on whether the runtime type is exactly this class or
/// a subclass. The parameterless constructor also hands the native object delegates for the virtual
/// methods a subclass overrides, so native code can call back into those overrides. Ownership of
/// the native object rests on `swigCMemOwn`, and `Dispose` deletes that object at most once.
/// </summary>
public class TK_Text_Font : BBaseOpcodeHandler {
  /// <summary>
  /// Native address held in a `HandleRef` so this wrapper stays reachable until each p/invoke that
  /// receives it returns; `Dispose` resets it to zero.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// These ten delegate fields keep the callbacks given to the native side reachable, so the
  /// garbage collector cannot free them while native code may still call them; each stays null when
  /// the subclass does not override the matching method.
  /// </summary>
  private SwigDelegateTK_Text_Font_0 swigDelegate0;
  private SwigDelegateTK_Text_Font_1 swigDelegate1;
  private SwigDelegateTK_Text_Font_2 swigDelegate2;
  private SwigDelegateTK_Text_Font_3 swigDelegate3;
  private SwigDelegateTK_Text_Font_4 swigDelegate4;
  private SwigDelegateTK_Text_Font_5 swigDelegate5;
  private SwigDelegateTK_Text_Font_6 swigDelegate6;
  private SwigDelegateTK_Text_Font_7 swigDelegate7;
  private SwigDelegateTK_Text_Font_8 swigDelegate8;
  private SwigDelegateTK_Text_Font_9 swigDelegate9;

  /// <summary>
  /// The base receives the pointer converted by `TK_Text_FontUpcast`, while this class keeps the
  /// original pointer; `cMemoryOwn` decides whether `Dispose` deletes the native object. This path
  /// does not connect the director callbacks.
  /// </summary>
  public TK_Text_Font(System.IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_Text_FontUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls get a null pointer instead of the code
  /// throwing a `NullReferenceException` here.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(TK_Text_Font obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~TK_Text_Font() {
    Dispose();
  }

  /// <summary>
  /// The lock keeps concurrent calls from both deleting the object. The ownership flag is cleared
  /// before the delete, so a second call, such as the finalizer after an explicit `Dispose`, skips
  /// deletion and only resets the handle. A wrapper created with `cMemoryOwn` false never deletes
  /// the native object.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_Text_Font(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a native object owned by this wrapper, then wires up any overrides in the subclass;
  /// the order matters because the director needs a valid `swigCPtr`.
  /// </summary>
  public TK_Text_Font() : this(HCSSTREAMPINVOKE.new_TK_Text_Font(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// An exact `TK_Text_Font` calls the normal native entry. A subclass calls the explicit variant,
  /// which runs this class's native `Read` without going back through the director, so an override
  /// that calls `base.Read` does not loop back into itself. Any exception left pending by native
  /// code or a callback is rethrown here, and the native int is cast to `TK_Status`.
  /// </summary>
  public override TK_Status Read(BStreamFileToolkit tk) {
    int ret = (GetType() == typeof(TK_Text_Font)) ? HCSSTREAMPINVOKE.TK_Text_Font_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Text_Font_ReadSwigExplicitTK_Text_Font(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// Uses the same exact-type versus explicit-variant choice as `Read`, for the same reason.
  /// </summary>
  public override TK_Status Write(BStreamFileToolkit tk) {
    int ret = (GetType() == typeof(TK_Text_Font)) ? HCSSTREAMPINVOKE.TK_Text_Font_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Text_Font_WriteSwigExplicitTK_Text_Font(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// `handler` wraps a pointer-to-pointer, and its raw address goes to native code together with
  /// the toolkit's address.
  /// </summary>
  public override TK_Status Clone(BStreamFileToolkit tk, SWIGTYPE_p_p_BBaseOpcodeHandler handler) {
    int ret = (GetType() == typeof(TK_Text_Font)) ? HCSSTREAMPINVOKE.TK_Text_Font_Clone(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler)) : HCSSTREAMPINVOKE.TK_Text_Font_CloneSwigExplicitTK_Text_Font(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// This call is not virtual here, so it always uses the single native entry, whatever the runtime
  /// type.
  /// </summary>
  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    int ret = HCSSTREAMPINVOKE.TK_Text_Font_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    int ret = HCSSTREAMPINVOKE.TK_Text_Font_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// Same dispatch choice as `Read`, but no pending-exception check follows, so a native failure
  /// here is not rethrown at this point.
  /// </summary>
  public override void Reset() {
    if (GetType() == typeof(TK_Text_Font)) HCSSTREAMPINVOKE.TK_Text_Font_Reset(swigCPtr); else HCSSTREAMPINVOKE.TK_Text_Font_ResetSwigExplicitTK_Text_Font(swigCPtr);
  }

  public void SetMask(int m) {
    HCSSTREAMPINVOKE.TK_Text_Font_SetMask(swigCPtr, m);
  }

  public int GetMask() {
    int ret = HCSSTREAMPINVOKE.TK_Text_Font_GetMask(swigCPtr);
    return ret;
  }

  public void SetValue(int v) {
    HCSSTREAMPINVOKE.TK_Text_Font_SetValue(swigCPtr, v);
  }

  public int GetValue() {
    int ret = HCSSTREAMPINVOKE.TK_Text_Font_GetValue(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The string overload marshals text to the native setter; the int overload below passes only a
  /// length and no text.
  /// </summary>
  public void SetNames(string names) {
    HCSSTREAMPINVOKE.TK_Text_Font_SetNames__SWIG_0(swigCPtr, names);
  }

  public void SetNames(int length) {
    HCSSTREAMPINVOKE.TK_Text_Font_SetNames__SWIG_1(swigCPtr, length);
  }

  public string GetNames() {
    string ret = HCSSTREAMPINVOKE.TK_Text_Font_GetNames__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Follows the same pattern as `SetNames`: one string overload and one length-only overload.
  /// </summary>
  public void SetShape(string shape) {
    HCSSTREAMPINVOKE.TK_Text_Font_SetShape__SWIG_0(swigCPtr, shape);
  }

  public void SetShape(int length) {
    HCSSTREAMPINVOKE.TK_Text_Font_SetShape__SWIG_1(swigCPtr, length);
  }

  public string GetShape() {
    string ret = HCSSTREAMPINVOKE.TK_Text_Font_GetShape__SWIG_0(swigCPtr);
    return ret;
  }

  public void SetStyle(string shape) {
    HCSSTREAMPINVOKE.TK_Text_Font_SetStyle__SWIG_0(swigCPtr, shape);
  }

  public void SetStyle(int length) {
    HCSSTREAMPINVOKE.TK_Text_Font_SetStyle__SWIG_1(swigCPtr, length);
  }

  public string GetStyle() {
    string ret = HCSSTREAMPINVOKE.TK_Text_Font_GetStyle__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// From here on, each setter and getter forwards one value straight to the native object; nothing
  /// is range-checked or cached on the managed side.
  /// </summary>
  public void SetSize(float s) {
    HCSSTREAMPINVOKE.TK_Text_Font_SetSize(swigCPtr, s);
  }

  public float GetSize() {
    float ret = HCSSTREAMPINVOKE.TK_Text_Font_GetSize(swigCPtr);
    return ret;
  }

  public void SetSizeUnits(int u) {
    HCSSTREAMPINVOKE.TK_Text_Font_SetSizeUnits(swigCPtr, u);
  }

  public int GetSizeUnits() {
    int ret = HCSSTREAMPINVOKE.TK_Text_Font_GetSizeUnits(swigCPtr);
    return ret;
  }

  public void SetTolerance(float t) {
    HCSSTREAMPINVOKE.TK_Text_Font_SetTolerance(swigCPtr, t);
  }

  public float GetTolerance() {
    float ret = HCSSTREAMPINVOKE.TK_Text_Font_GetTolerance(swigCPtr);
    return ret;
  }

  public void SetToleranceUnits(int u) {
    HCSSTREAMPINVOKE.TK_Text_Font_SetToleranceUnits(swigCPtr, u);
  }

  public int GetToleranceUnits() {
    int ret = HCSSTREAMPINVOKE.TK_Text_Font_GetToleranceUnits(swigCPtr);
    return ret;
  }

  public void SetRotation(float r) {
    HCSSTREAMPINVOKE.TK_Text_Font_SetRotation(swigCPtr, r);
  }

  public float GetRotation() {
    float ret = HCSSTREAMPINVOKE.TK_Text_Font_GetRotation(swigCPtr);
    return ret;
  }

  public void SetSlant(float s) {
    HCSSTREAMPINVOKE.TK_Text_Font_SetSlant(swigCPtr, s);
  }

  public float GetSlant() {
    float ret = HCSSTREAMPINVOKE.TK_Text_Font_GetSlant(swigCPtr);
    return ret;
  }

  public void SetWidthScale(float s) {
    HCSSTREAMPINVOKE.TK_Text_Font_SetWidthScale(swigCPtr, s);
  }

  public float GetWidthScale() {
    float ret = HCSSTREAMPINVOKE.TK_Text_Font_GetWidthScale(swigCPtr);
    return ret;
  }

  public void SetExtraSpace(float s) {
    HCSSTREAMPINVOKE.TK_Text_Font_SetExtraSpace(swigCPtr, s);
  }

  public float GetExtraSpace() {
    float ret = HCSSTREAMPINVOKE.TK_Text_Font_GetExtraSpace(swigCPtr);
    return ret;
  }

  public void SetExtraSpaceUnits(int u) {
    HCSSTREAMPINVOKE.TK_Text_Font_SetExtraSpaceUnits(swigCPtr, u);
  }

  public int GetExtraSpaceUnits() {
    int ret = HCSSTREAMPINVOKE.TK_Text_Font_GetExtraSpaceUnits(swigCPtr);
    return ret;
  }

  public void SetLineSpacing(float s) {
    HCSSTREAMPINVOKE.TK_Text_Font_SetLineSpacing(swigCPtr, s);
  }

  public float GetLineSpacing() {
    float ret = HCSSTREAMPINVOKE.TK_Text_Font_GetLineSpacing(swigCPtr);
    return ret;
  }

  public void SetTransforms(int t) {
    HCSSTREAMPINVOKE.TK_Text_Font_SetTransforms(swigCPtr, t);
  }

  public int GetTransforms() {
    int ret = HCSSTREAMPINVOKE.TK_Text_Font_GetTransforms(swigCPtr);
    return ret;
  }

  public void SetGreekingLimit(float s) {
    HCSSTREAMPINVOKE.TK_Text_Font_SetGreekingLimit(swigCPtr, s);
  }

  public float GetGreekingLimit() {
    float ret = HCSSTREAMPINVOKE.TK_Text_Font_GetGreekingLimit(swigCPtr);
    return ret;
  }

  public void SetGreekingLimitUnits(int u) {
    HCSSTREAMPINVOKE.TK_Text_Font_SetGreekingLimitUnits(swigCPtr, u);
  }

  public int GetGreekingLimitUnits() {
    int ret = HCSSTREAMPINVOKE.TK_Text_Font_GetGreekingLimitUnits(swigCPtr);
    return ret;
  }

  public void SetGreekingMode(int m) {
    HCSSTREAMPINVOKE.TK_Text_Font_SetGreekingMode(swigCPtr, m);
  }

  public int GetGreekingMode() {
    int ret = HCSSTREAMPINVOKE.TK_Text_Font_GetGreekingMode(swigCPtr);
    return ret;
  }

  public void SetRenderer(int r) {
    HCSSTREAMPINVOKE.TK_Text_Font_SetRenderer(swigCPtr, r);
  }

  public int GetRenderer() {
    int ret = HCSSTREAMPINVOKE.TK_Text_Font_GetRenderer(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Both ints are passed in one native call, so the pair is set together.
  /// </summary>
  public void SetRenderers(int r1, int r2) {
    HCSSTREAMPINVOKE.TK_Text_Font_SetRenderers(swigCPtr, r1, r2);
  }

  /// <summary>
  /// Returns the raw native address unchanged; nothing is copied into managed memory, so a caller
  /// must read the values through marshalling.
  /// </summary>
  public System.IntPtr GetRenderers() {
    System.IntPtr ret = HCSSTREAMPINVOKE.TK_Text_Font_GetRenderers(swigCPtr);
    return ret;
  }

  public void SetRendererCutoff(float s) {
    HCSSTREAMPINVOKE.TK_Text_Font_SetRendererCutoff(swigCPtr, s);
  }

  public float GetRendererCutoff() {
    float ret = HCSSTREAMPINVOKE.TK_Text_Font_GetRendererCutoff(swigCPtr);
    return ret;
  }

  public void SetRendererCutoffUnits(int u) {
    HCSSTREAMPINVOKE.TK_Text_Font_SetRendererCutoffUnits(swigCPtr, u);
  }

  public int GetRendererCutoffUnits() {
    int ret = HCSSTREAMPINVOKE.TK_Text_Font_GetRendererCutoffUnits(swigCPtr);
    return ret;
  }

  public void SetPreference(int r) {
    HCSSTREAMPINVOKE.TK_Text_Font_SetPreference(swigCPtr, r);
  }

  public int GetPreference() {
    int ret = HCSSTREAMPINVOKE.TK_Text_Font_GetPreference(swigCPtr);
    return ret;
  }

  public void SetPreferences(int r1, int r2) {
    HCSSTREAMPINVOKE.TK_Text_Font_SetPreferences(swigCPtr, r1, r2);
  }

  /// <summary>
  /// Like `GetRenderers`, this returns an unmarshalled native address.
  /// </summary>
  public System.IntPtr GetPreferences() {
    System.IntPtr ret = HCSSTREAMPINVOKE.TK_Text_Font_GetPreferences(swigCPtr);
    return ret;
  }

  public void SetPreferenceCutoff(float s) {
    HCSSTREAMPINVOKE.TK_Text_Font_SetPreferenceCutoff(swigCPtr, s);
  }

  public float GetPreferenceCutoff() {
    float ret = HCSSTREAMPINVOKE.TK_Text_Font_GetPreferenceCutoff(swigCPtr);
    return ret;
  }

  public void SetPreferenceCutoffUnits(int u) {
    HCSSTREAMPINVOKE.TK_Text_Font_SetPreferenceCutoffUnits(swigCPtr, u);
  }

  public int GetPreferenceCutoffUnits() {
    int ret = HCSSTREAMPINVOKE.TK_Text_Font_GetPreferenceCutoffUnits(swigCPtr);
    return ret;
  }

  public void SetLayout(int l) {
    HCSSTREAMPINVOKE.TK_Text_Font_SetLayout(swigCPtr, l);
  }

  public int GetLayout() {
    int ret = HCSSTREAMPINVOKE.TK_Text_Font_GetLayout(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each of the ten checks creates a delegate only when the subclass declares the method, so a
  /// plain `TK_Text_Font` passes ten nulls. `director_connect` takes the delegates in fixed
  /// positions, so delegate N must stay paired with `swigMethodTypesN` and with the native argument
  /// slot N.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_Text_Font_0(SwigDirectorRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_Text_Font_1(SwigDirectorWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_Text_Font_2(SwigDirectorExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_Text_Font_3(SwigDirectorInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_Text_Font_4(SwigDirectorInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_Text_Font_5(SwigDirectorInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_Text_Font_6(SwigDirectorReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_Text_Font_7(SwigDirectorMatch_Instance);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_Text_Font_8(SwigDirectorClone);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateTK_Text_Font_9(SwigDirectorNeedsContext);
    HCSSTREAMPINVOKE.TK_Text_Font_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9);
  }

  /// <summary>
  /// `GetMethod` finds the most-derived public or non-public instance method with exactly these
  /// parameter types, and `DeclaringType` shows which class declared it. Example: `class MyFont :
  /// TK_Text_Font` overrides `Read` but not `Write`. `Read` resolves to `MyFont`, which is a
  /// subclass, so the result is true. `Write` resolves to `TK_Text_Font`, which is not a subclass
  /// of itself, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(TK_Text_Font));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this through `swigDelegate0`. The toolkit pointer is wrapped with ownership
  /// false, so dropping that temporary wrapper never deletes the native toolkit. The result reaches
  /// the subclass override by virtual dispatch, and the status goes back as an int.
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

  /// <summary>
  /// The three-argument and two-argument `Interpret` overloads get separate delegates because
  /// reflection tells them apart only by parameter list.
  /// </summary>
  private int SwigDirectorInterpret__SWIG_0(System.IntPtr tk, long key, int variant) {
    return (int)Interpret(new BStreamFileToolkit(tk, false), key, variant);
  }

  private int SwigDirectorInterpret__SWIG_1(System.IntPtr tk, long key) {
    return (int)Interpret(new BStreamFileToolkit(tk, false), key);
  }

  private int SwigDirectorInterpret_special(System.IntPtr tk, long key, string special) {
    return (int)Interpret_special(new BStreamFileToolkit(tk, false), key, special);
  }

  private void SwigDirectorReset() {
    Reset();
  }

  /// <summary>
  /// A zero instance pointer reaches the override as null; otherwise the override gets a non-owning
  /// `Recorded_Instance` wrapper.
  /// </summary>
  private bool SwigDirectorMatch_Instance(System.IntPtr tk, System.IntPtr instance) {
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == System.IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  /// <summary>
  /// As with `Match_Instance`, a zero handler pointer becomes null and any other pointer gets a
  /// non-owning wrapper.
  /// </summary>
  private int SwigDirectorClone(System.IntPtr tk, System.IntPtr handler) {
    return (int)Clone(new BStreamFileToolkit(tk, false), (handler == System.IntPtr.Zero) ? null : new SWIGTYPE_p_p_BBaseOpcodeHandler(handler, false));
  }

  private bool SwigDirectorNeedsContext(System.IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// These delegate signatures carry raw pointers and primitive values because they are the shapes
  /// the native director invokes; each one mirrors the managed method at the same index.
  /// </summary>
  public delegate int SwigDelegateTK_Text_Font_0(System.IntPtr tk);

  public delegate int SwigDelegateTK_Text_Font_1(System.IntPtr tk);

  public delegate int SwigDelegateTK_Text_Font_2(System.IntPtr tk);

  public delegate int SwigDelegateTK_Text_Font_3(System.IntPtr tk, long key, int variant);

  public delegate int SwigDelegateTK_Text_Font_4(System.IntPtr tk, long key);

  public delegate int SwigDelegateTK_Text_Font_5(System.IntPtr tk, long key, string special);

  public delegate void SwigDelegateTK_Text_Font_6();

  public delegate bool SwigDelegateTK_Text_Font_7(System.IntPtr tk, System.IntPtr instance);

  public delegate int SwigDelegateTK_Text_Font_8(System.IntPtr tk, System.IntPtr handler);

  public delegate bool SwigDelegateTK_Text_Font_9(System.IntPtr tk);

  /// <summary>
  /// Parameter lists for the reflection lookups, shared by all instances because they are static;
  /// the index of each array matches its delegate and its `director_connect` slot.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes1 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(BStreamFileToolkit) };
  /// <summary>
  /// Arrays 3 and 4 differ only by the trailing `int`, which is what keeps the two `Interpret`
  /// overloads apart in the reflection lookup.
  /// </summary>
  private static System.Type[] swigMethodTypes3 = new System.Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(int) };
  private static System.Type[] swigMethodTypes4 = new System.Type[] { typeof(BStreamFileToolkit), typeof(long) };
  private static System.Type[] swigMethodTypes5 = new System.Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(string) };
  /// <summary>
  /// The empty array selects the parameterless `Reset` overload in the lookup.
  /// </summary>
  private static System.Type[] swigMethodTypes6 = new System.Type[] { };
  private static System.Type[] swigMethodTypes7 = new System.Type[] { typeof(BStreamFileToolkit), typeof(Recorded_Instance) };
  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(BStreamFileToolkit), typeof(SWIGTYPE_p_p_BBaseOpcodeHandler) };
  private static System.Type[] swigMethodTypes9 = new System.Type[] { typeof(BStreamFileToolkit) };
}
