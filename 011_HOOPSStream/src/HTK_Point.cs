/// <summary>
/// Wraps a native point opcode handler reached through a handle, and lets managed subclasses
/// override its virtual methods. The opcode constructor creates an owned native object and then
/// connects callbacks: for each overridable method, reflection checks whether a subclass declares
/// it, and if so a delegate is handed to native code so native calls land in the managed override.
/// Managed calls to Execute, Interpret, Interpret_special and Clone choose a native entry by exact
/// runtime type, and rethrow any exception the native side left pending. Dispose deletes the native
/// object only when this wrapper owns it.
/// </summary>
public class HTK_Point : TK_Point {
  /// <summary>
  /// Pairs the native pointer with this wrapper so the wrapper stays reachable during a P/Invoke
  /// call that uses it. Dispose sets it to a zero handle, and getCPtr then returns that zero
  /// handle.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// The native side does not keep a delegate alive, so these fields hold each connected delegate
  /// for the object's lifetime. A field stays null when its method is not overridden, and null is
  /// what director_connect receives for that slot.
  /// </summary>
  private HTK_Point.SwigDelegateHTK_Point_0 swigDelegate0;
  private HTK_Point.SwigDelegateHTK_Point_1 swigDelegate1;
  private HTK_Point.SwigDelegateHTK_Point_2 swigDelegate2;
  private HTK_Point.SwigDelegateHTK_Point_3 swigDelegate3;
  private HTK_Point.SwigDelegateHTK_Point_4 swigDelegate4;
  private HTK_Point.SwigDelegateHTK_Point_5 swigDelegate5;
  private HTK_Point.SwigDelegateHTK_Point_6 swigDelegate6;
  private HTK_Point.SwigDelegateHTK_Point_7 swigDelegate7;
  private HTK_Point.SwigDelegateHTK_Point_8 swigDelegate8;
  private HTK_Point.SwigDelegateHTK_Point_9 swigDelegate9;

  /// <summary>
  /// The base class gets the pointer converted by HTK_PointUpcast, while this class keeps cPtr
  /// unchanged for its own calls. cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  public HTK_Point(System.IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.HTK_PointUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass a missing object to native code as a
  /// null pointer.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(HTK_Point obj) {
    if (obj != null) {
	return obj.swigCPtr;
    } else {
        return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

  ~HTK_Point() {
    Dispose();
  }

  /// <summary>
  /// The lock serializes Dispose with the finalizer. Ownership is cleared before delete_HTK_Point,
  /// and the handle is zeroed whether or not it was owned. A repeated call finds a zero handle and
  /// skips deletion, but still suppresses finalization and calls base.Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_HTK_Point(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// SwigDirectorConnect runs after the chained constructor has set swigCPtr, so the callbacks
  /// attach to the newly created native object.
  /// </summary>
  public HTK_Point(byte opcode) : this(HCSSTREAMPINVOKE.new_HTK_Point(opcode), true) {
    SwigDirectorConnect();
  }

  public override TK_Status Execute(BStreamFileToolkit tk) {
    // When the runtime type is exactly HTK_Point, the ordinary native call is used. For a
    // subclass, the explicit call runs the native base implementation. A subclass override that
    // calls base.Execute therefore does not re-enter native virtual dispatch, which would route
    // back through the connected delegate into the override.
    TK_Status result = (TK_Status)((this.GetType() == typeof(HTK_Point)) ? HCSSTREAMPINVOKE.HTK_Point_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.HTK_Point_ExecuteSwigExplicitHTK_Point(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    // Native code records an exception raised during the call instead of throwing across the
    // boundary; it is rethrown here before any result is returned.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key, int variant) {
    // This overload carries a variant, and the two-argument overload below maps to a separate
    // native entry.
    TK_Status result = (TK_Status)((this.GetType() == typeof(HTK_Point)) ? HCSSTREAMPINVOKE.HTK_Point_Interpret__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant) : HCSSTREAMPINVOKE.HTK_Point_InterpretSwigExplicitHTK_Point__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key) {
    TK_Status result = (TK_Status)((this.GetType() == typeof(HTK_Point)) ? HCSSTREAMPINVOKE.HTK_Point_Interpret__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key) : HCSSTREAMPINVOKE.HTK_Point_InterpretSwigExplicitHTK_Point__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public override TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special) {
    // The same type-based choice as Execute applies, with the special string passed through to
    // native code.
    TK_Status result = (TK_Status)((this.GetType() == typeof(HTK_Point)) ? HCSSTREAMPINVOKE.HTK_Point_Interpret_special(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special) : HCSSTREAMPINVOKE.HTK_Point_Interpret_specialSwigExplicitHTK_Point(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public override TK_Status Clone(BStreamFileToolkit tk, SWIGTYPE_p_p_BBaseOpcodeHandler handler) {
    // Clone passes the handler wrapper's pointer, which receives the handler produced by the
    // native call.
    TK_Status result = (TK_Status)((this.GetType() == typeof(HTK_Point)) ? HCSSTREAMPINVOKE.HTK_Point_Clone(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler)) : HCSSTREAMPINVOKE.HTK_Point_CloneSwigExplicitHTK_Point(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  private void SwigDirectorConnect() {
    // Each check pairs a method name with its exact parameter list, so each Interpret overload is
    // detected separately.
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHTK_Point_0(SwigDirectorRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHTK_Point_1(SwigDirectorWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHTK_Point_2(SwigDirectorExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHTK_Point_3(SwigDirectorInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHTK_Point_4(SwigDirectorInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHTK_Point_5(SwigDirectorInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHTK_Point_6(SwigDirectorReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHTK_Point_7(SwigDirectorMatch_Instance);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHTK_Point_8(SwigDirectorClone);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHTK_Point_9(SwigDirectorNeedsContext);
    // All ten slots are passed in fixed order, matching the delegate numbering. Native code
    // receives null for any method the subclass did not override.
    HCSSTREAMPINVOKE.HTK_Point_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9);
  }

  /// <summary>
  /// GetMethod searches the runtime type, including inherited public and non-public instance
  /// methods, for an exact signature match. For a subclass that overrides Execute, DeclaringType is
  /// that subclass and the result is true. For a plain HTK_Point, the method is declared on
  /// HTK_Point or an ancestor, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(HTK_Point));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native callbacks wrap the raw toolkit pointer as non-owning (false), so the wrapper never
  /// frees the native toolkit. The returned status enum is cast to int for the native side.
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
  /// The connected callback calls Reset virtually, which reaches the subclass override.
  /// </summary>
  private void SwigDirectorReset() {
    Reset();
  }

  private bool SwigDirectorMatch_Instance(System.IntPtr tk, System.IntPtr instance) {
    // A null native instance pointer becomes a null argument rather than a wrapper around a zero
    // pointer.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == System.IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private int SwigDirectorClone(System.IntPtr tk, System.IntPtr handler) {
    // A zero handler pointer likewise becomes null, and a non-null handler is wrapped without
    // ownership.
    return (int)Clone(new BStreamFileToolkit(tk, false), (handler == System.IntPtr.Zero) ? null : new SWIGTYPE_p_p_BBaseOpcodeHandler(handler, false));
  }

  private bool SwigDirectorNeedsContext(System.IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// These signatures mirror the native callback slots using raw pointers. Each number matches the
  /// swigMethodTypes array and the field of the same index.
  /// </summary>
  public delegate int SwigDelegateHTK_Point_0(System.IntPtr tk);
  public delegate int SwigDelegateHTK_Point_1(System.IntPtr tk);
  public delegate int SwigDelegateHTK_Point_2(System.IntPtr tk);
  public delegate int SwigDelegateHTK_Point_3(System.IntPtr tk, long key, int variant);
  public delegate int SwigDelegateHTK_Point_4(System.IntPtr tk, long key);
  public delegate int SwigDelegateHTK_Point_5(System.IntPtr tk, long key, string special);
  public delegate void SwigDelegateHTK_Point_6();
  public delegate bool SwigDelegateHTK_Point_7(System.IntPtr tk, System.IntPtr instance);
  public delegate int SwigDelegateHTK_Point_8(System.IntPtr tk, System.IntPtr handler);
  public delegate bool SwigDelegateHTK_Point_9(System.IntPtr tk);
  /// <summary>
  /// These parameter lists drive the reflection lookup; each must match the managed override's
  /// signature for that override to be detected.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes1 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes3 = new System.Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(int) };
  private static System.Type[] swigMethodTypes4 = new System.Type[] { typeof(BStreamFileToolkit), typeof(long) };
  private static System.Type[] swigMethodTypes5 = new System.Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(string) };
  /// <summary>
  /// An empty list selects the parameterless Reset.
  /// </summary>
  private static System.Type[] swigMethodTypes6 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes7 = new System.Type[] { typeof(BStreamFileToolkit), typeof(Recorded_Instance) };
  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(BStreamFileToolkit), typeof(SWIGTYPE_p_p_BBaseOpcodeHandler) };
  private static System.Type[] swigMethodTypes9 = new System.Type[] { typeof(BStreamFileToolkit) };
}
