/// <summary>
/// Wraps a native handler object, reached through a pointer, so managed code can call it, and lets
/// C# subclasses override its virtual methods so that native calls reach those overrides. The
/// public constructor creates and owns a new native object, then registers callbacks only for
/// methods that a subclass actually overrides. Each managed call goes to one of two native entry
/// points, chosen by the exact runtime type, and rethrows any managed exception raised during the
/// call. Dispose releases the native object only when this wrapper owns it, and the finalizer falls
/// back to Dispose.
/// </summary>
public class HTK_NURBS_Surface : TK_NURBS_Surface {
  /// <summary>
  /// The base class receives the pointer converted by HTK_NURBS_SurfaceUpcast, while this class
  /// keeps the raw pointer. HandleRef ties that pointer to this wrapper, so the GC cannot collect
  /// the wrapper while a native call that uses it is still running.
  /// </summary>
  public HTK_NURBS_Surface(global::System.IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.HTK_NURBS_SurfaceUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// This is the pointer used for this class's own native calls. Dispose sets it to zero.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// This method is static so callers can pass a null wrapper. Null becomes a zero handle, which
  /// the native side receives as a null pointer.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(HTK_NURBS_Surface obj) {
    if (obj != null) {
      return obj.swigCPtr;
    }
    return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  /// <summary>
  /// The finalizer runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~HTK_NURBS_Surface() {
    Dispose();
  }

  /// <summary>
  /// The lock makes concurrent Dispose calls run one at a time, and a second call finds a zero
  /// handle and skips the delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a repeated call cannot delete the
          // same native object twice.
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_HTK_NURBS_Surface(swigCPtr);
        }
        // The handle is zeroed even when the object was not owned, so a wrapper around a borrowed
        // object also stops referring to it.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      // base.Dispose then handles the upcast pointer that the base class holds.
      base.Dispose();
    }
  }

  /// <summary>
  /// When the runtime type is exactly this class, the plain native entry is used. A subclass
  /// reaches this method only through base.Execute, and then the SwigExplicit entry is taken so
  /// that native code runs its own implementation instead of calling back into the C# override.
  /// </summary>
  public override TK_Status Execute(BStreamFileToolkit tk) {
    int ret = (GetType() == typeof(HTK_NURBS_Surface)) ? HCSSTREAMPINVOKE.HTK_NURBS_Surface_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.HTK_NURBS_Surface_ExecuteSwigExplicitHTK_NURBS_Surface(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    // A managed exception thrown inside a callback during the native call is stored as pending and
    // rethrown here once control returns.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// This uses the same exact-type dispatch as Execute. The overload with a variant maps to the
  /// __SWIG_0 native entries.
  /// </summary>
  public override TK_Status Interpret(BStreamFileToolkit tk, long key, int variant) {
    int ret = (GetType() == typeof(HTK_NURBS_Surface)) ? HCSSTREAMPINVOKE.HTK_NURBS_Surface_Interpret__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant) : HCSSTREAMPINVOKE.HTK_NURBS_Surface_InterpretSwigExplicitHTK_NURBS_Surface__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// The overload without a variant maps to the __SWIG_1 entries and follows the same dispatch and
  /// exception rules.
  /// </summary>
  public override TK_Status Interpret(BStreamFileToolkit tk, long key) {
    int ret = (GetType() == typeof(HTK_NURBS_Surface)) ? HCSSTREAMPINVOKE.HTK_NURBS_Surface_Interpret__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key) : HCSSTREAMPINVOKE.HTK_NURBS_Surface_InterpretSwigExplicitHTK_NURBS_Surface__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// The special string is passed straight through, with the same type-based choice of entry.
  /// </summary>
  public override TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special) {
    int ret = (GetType() == typeof(HTK_NURBS_Surface)) ? HCSSTREAMPINVOKE.HTK_NURBS_Surface_Interpret_special(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special) : HCSSTREAMPINVOKE.HTK_NURBS_Surface_Interpret_specialSwigExplicitHTK_NURBS_Surface(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// A null handler reaches native code as a null pointer through getCPtr.
  /// </summary>
  public override TK_Status Clone(BStreamFileToolkit tk, SWIGTYPE_p_p_BBaseOpcodeHandler handler) {
    int ret = (GetType() == typeof(HTK_NURBS_Surface)) ? HCSSTREAMPINVOKE.HTK_NURBS_Surface_Clone(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler)) : HCSSTREAMPINVOKE.HTK_NURBS_Surface_CloneSwigExplicitHTK_NURBS_Surface(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// The native object is created and owned (true) before SwigDirectorConnect runs, because
  /// connecting needs a valid swigCPtr.
  /// </summary>
  public HTK_NURBS_Surface() : this(HCSSTREAMPINVOKE.new_HTK_NURBS_Surface(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Example: a subclass that overrides only Execute gets swigDelegate2 set, and the other nine
  /// delegates stay null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHTK_NURBS_Surface_0(SwigDirectorRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHTK_NURBS_Surface_1(SwigDirectorWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHTK_NURBS_Surface_2(SwigDirectorExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHTK_NURBS_Surface_3(SwigDirectorInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHTK_NURBS_Surface_4(SwigDirectorInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHTK_NURBS_Surface_5(SwigDirectorInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHTK_NURBS_Surface_6(SwigDirectorReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHTK_NURBS_Surface_7(SwigDirectorMatch_Instance);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHTK_NURBS_Surface_8(SwigDirectorClone);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHTK_NURBS_Surface_9(SwigDirectorNeedsContext);
    // All ten delegates are passed, including the null ones. Keeping them in fields keeps them
    // reachable, so the GC does not collect them while native code holds their function pointers.
    HCSSTREAMPINVOKE.HTK_NURBS_Surface_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9);
  }

  /// <summary>
  /// Reflection finds the most derived instance method with exactly this name and these parameter
  /// types. The result is true only when that method is declared in a strict subclass, so a plain
  /// HTK_NURBS_Surface gets false for all ten methods.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(HTK_NURBS_Surface));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Each callback wraps the raw toolkit pointer with ownership false, so disposing or finalizing
  /// that temporary wrapper never deletes the native toolkit. The TK_Status result goes back as an
  /// int.
  /// </summary>
  private int SwigDirectorRead(global::System.IntPtr tk) {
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
    // A zero instance pointer reaches the override as null, not as a wrapper around a null
    // pointer.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == global::System.IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private int SwigDirectorClone(global::System.IntPtr tk, global::System.IntPtr handler) {
    // A zero handler pointer is likewise passed on as null.
    return (int)Clone(new BStreamFileToolkit(tk, false), (handler == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_p_BBaseOpcodeHandler(handler, false));
  }

  private bool SwigDirectorNeedsContext(global::System.IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// These are the callback signatures handed to native code. The numbers 0 to 9 match the
  /// swigMethodTypes arrays and the swigDelegate fields.
  /// </summary>
  public delegate int SwigDelegateHTK_NURBS_Surface_0(global::System.IntPtr tk);
  public delegate int SwigDelegateHTK_NURBS_Surface_1(global::System.IntPtr tk);
  public delegate int SwigDelegateHTK_NURBS_Surface_2(global::System.IntPtr tk);
  public delegate int SwigDelegateHTK_NURBS_Surface_3(global::System.IntPtr tk, long key, int variant);
  public delegate int SwigDelegateHTK_NURBS_Surface_4(global::System.IntPtr tk, long key);
  public delegate int SwigDelegateHTK_NURBS_Surface_5(global::System.IntPtr tk, long key, string special);
  public delegate void SwigDelegateHTK_NURBS_Surface_6();
  public delegate bool SwigDelegateHTK_NURBS_Surface_7(global::System.IntPtr tk, global::System.IntPtr instance);
  public delegate int SwigDelegateHTK_NURBS_Surface_8(global::System.IntPtr tk, global::System.IntPtr handler);
  public delegate bool SwigDelegateHTK_NURBS_Surface_9(global::System.IntPtr tk);

  /// <summary>
  /// These are the exact parameter lists reflection uses to find overrides. Arrays 3 and 4 tell
  /// apart the two Interpret overloads.
  /// </summary>
  private static readonly global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(BStreamFileToolkit) };
  private static readonly global::System.Type[] swigMethodTypes1 = new global::System.Type[] { typeof(BStreamFileToolkit) };
  private static readonly global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(BStreamFileToolkit) };
  private static readonly global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(int) };
  private static readonly global::System.Type[] swigMethodTypes4 = new global::System.Type[] { typeof(BStreamFileToolkit), typeof(long) };
  private static readonly global::System.Type[] swigMethodTypes5 = new global::System.Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(string) };
  /// <summary>
  /// The empty array matches the parameterless Reset.
  /// </summary>
  private static readonly global::System.Type[] swigMethodTypes6 = new global::System.Type[] {  };
  private static readonly global::System.Type[] swigMethodTypes7 = new global::System.Type[] { typeof(BStreamFileToolkit), typeof(Recorded_Instance) };
  private static readonly global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(BStreamFileToolkit), typeof(SWIGTYPE_p_p_BBaseOpcodeHandler) };
  private static readonly global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(BStreamFileToolkit) };

  /// <summary>
  /// Each of these fields is set only when a subclass overrides the matching method, and holding it
  /// here keeps the delegate alive for native code.
  /// </summary>
  private SwigDelegateHTK_NURBS_Surface_0 swigDelegate0;
  private SwigDelegateHTK_NURBS_Surface_1 swigDelegate1;
  private SwigDelegateHTK_NURBS_Surface_2 swigDelegate2;
  private SwigDelegateHTK_NURBS_Surface_3 swigDelegate3;
  private SwigDelegateHTK_NURBS_Surface_4 swigDelegate4;
  private SwigDelegateHTK_NURBS_Surface_5 swigDelegate5;
  private SwigDelegateHTK_NURBS_Surface_6 swigDelegate6;
  private SwigDelegateHTK_NURBS_Surface_7 swigDelegate7;
  private SwigDelegateHTK_NURBS_Surface_8 swigDelegate8;
  private SwigDelegateHTK_NURBS_Surface_9 swigDelegate9;
}
