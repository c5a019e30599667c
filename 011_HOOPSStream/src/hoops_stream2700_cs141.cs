/// <summary>
/// Managed wrappers for two native opcode handlers (a circle and a clip rectangle), each holding a
/// HandleRef to its native object and forwarding virtual calls to it through HCSSTREAMPINVOKE. A
/// constructor that creates a new native object then runs the director hookup. Reflection finds
/// which of ten virtual methods a managed subclass overrides, and only those get delegates, which
/// are handed to native code so that native calls reach the managed override. Each public override
/// calls the plain native entry point when the runtime type is exactly the wrapper, and the
/// explicit base entry point for subclasses. After every native call, an exception recorded during
/// that call is rethrown. Dispose deletes the native object only when this wrapper owns it, and
/// then zeroes the handle.
/// </summary>
public class HTK_Circle : TK_Circle {
  /// <summary>
  /// Pointer to the native object typed as this derived class, wrapped in HandleRef so this wrapper
  /// stays reachable for the length of each P/Invoke call; it becomes a zero handle once Dispose
  /// has run.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Each delegate field stays null unless a subclass overrides the matching method; holding the
  /// delegates in instance fields keeps them reachable while native code may still call through
  /// them.
  /// </summary>
  private HTK_Circle.SwigDelegateHTK_Circle_0 swigDelegate0;
  private HTK_Circle.SwigDelegateHTK_Circle_1 swigDelegate1;
  private HTK_Circle.SwigDelegateHTK_Circle_2 swigDelegate2;
  private HTK_Circle.SwigDelegateHTK_Circle_3 swigDelegate3;
  private HTK_Circle.SwigDelegateHTK_Circle_4 swigDelegate4;
  private HTK_Circle.SwigDelegateHTK_Circle_5 swigDelegate5;
  private HTK_Circle.SwigDelegateHTK_Circle_6 swigDelegate6;
  private HTK_Circle.SwigDelegateHTK_Circle_7 swigDelegate7;
  private HTK_Circle.SwigDelegateHTK_Circle_8 swigDelegate8;
  private HTK_Circle.SwigDelegateHTK_Circle_9 swigDelegate9;

  /// <summary>
  /// Wraps an existing native pointer without connecting directors. The base class receives the
  /// pointer upcast to the base type, while swigCPtr keeps the original; cMemoryOwn decides whether
  /// Dispose deletes the native object.
  /// </summary>
  public HTK_Circle(global::System.IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.HTK_CircleUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer instead of the
  /// call throwing.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(HTK_Circle obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer reuses Dispose, which frees native memory only if this wrapper still owns it.
  /// </summary>
  ~HTK_Circle() {
    Dispose();
  }

  /// <summary>
  /// The lock serializes this with other Dispose calls. swigCMemOwn is cleared before the delete
  /// and the handle is zeroed afterwards, so a second call (for example the finalizer after an
  /// explicit Dispose) deletes nothing. base.Dispose then releases the base-class handle.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_HTK_Circle(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates and owns a new native handler for the given opcode, then connects directors; this must
  /// follow the chained constructor because the hookup passes swigCPtr to native code.
  /// </summary>
  public HTK_Circle(byte opcode) : this(HCSSTREAMPINVOKE.new_HTK_Circle(opcode), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Dispatch example: for a plain HTK_Circle, GetType equals typeof(HTK_Circle) and the ordinary
  /// native Execute runs. For a subclass whose override calls base.Execute, the explicit variant
  /// runs the native base implementation directly instead of dispatching back into the managed
  /// override.
  /// </summary>
  public override TK_Status Execute(BStreamFileToolkit tk) {
    int ret = (GetType() == typeof(HTK_Circle)) ? HCSSTREAMPINVOKE.HTK_Circle_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.HTK_Circle_ExecuteSwigExplicitHTK_Circle(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    // A managed exception raised while native code ran (such as one thrown inside a director
    // callback) is stored on the native side and rethrown here, before any result is returned.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// Interpret with a variant maps to the __SWIG_0 native overload; the two-argument form below
  /// maps to __SWIG_1. The suffixes match the director delegates 3 and 4.
  /// </summary>
  public override TK_Status Interpret(BStreamFileToolkit tk, long key, int variant) {
    int ret = (GetType() == typeof(HTK_Circle)) ? HCSSTREAMPINVOKE.HTK_Circle_Interpret__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant) : HCSSTREAMPINVOKE.HTK_Circle_InterpretSwigExplicitHTK_Circle__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key) {
    int ret = (GetType() == typeof(HTK_Circle)) ? HCSSTREAMPINVOKE.HTK_Circle_Interpret__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key) : HCSSTREAMPINVOKE.HTK_Circle_InterpretSwigExplicitHTK_Circle__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// Same exact-type test; the special string is marshalled to the native call together with the
  /// toolkit pointer and key.
  /// </summary>
  public override TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special) {
    int ret = (GetType() == typeof(HTK_Circle)) ? HCSSTREAMPINVOKE.HTK_Circle_Interpret_special(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special) : HCSSTREAMPINVOKE.HTK_Circle_Interpret_specialSwigExplicitHTK_Circle(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// Clone passes the toolkit and the pointer-to-handler wrapper as raw handles; the native return
  /// code is converted back to TK_Status.
  /// </summary>
  public override TK_Status Clone(BStreamFileToolkit tk, SWIGTYPE_p_p_BBaseOpcodeHandler handler) {
    int ret = (GetType() == typeof(HTK_Circle)) ? HCSSTREAMPINVOKE.HTK_Circle_Clone(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler)) : HCSSTREAMPINVOKE.HTK_Circle_CloneSwigExplicitHTK_Circle(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// Each check pairs a method name with a parameter-type array. The two Interpret overloads share
  /// a name and are told apart only by swigMethodTypes3 and swigMethodTypes4. All ten slots are
  /// passed to native code in a fixed order, and slots for methods that are not overridden stay
  /// null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHTK_Circle_0(SwigDirectorRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHTK_Circle_1(SwigDirectorWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHTK_Circle_2(SwigDirectorExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHTK_Circle_3(SwigDirectorInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHTK_Circle_4(SwigDirectorInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHTK_Circle_5(SwigDirectorInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHTK_Circle_6(SwigDirectorReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHTK_Circle_7(SwigDirectorMatch_Instance);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHTK_Circle_8(SwigDirectorClone);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHTK_Circle_9(SwigDirectorNeedsContext);
    HCSSTREAMPINVOKE.HTK_Circle_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9);
  }

  /// <summary>
  /// GetMethod looks for an instance method with exactly these parameter types. If a subclass
  /// overrides Reset, the DeclaringType is that subclass and the result is true. If the method is
  /// only declared on HTK_Circle or its bases, IsSubclassOf is false, because a type is not a
  /// subclass of itself. For a plain HTK_Circle, every check is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(HTK_Circle));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Director callbacks receive a raw toolkit pointer and wrap it with cMemoryOwn false, so the
  /// temporary wrapper never deletes the native toolkit; the TK_Status result goes back to native
  /// code as an int.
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

  /// <summary>
  /// Forwards to the managed Interpret overload that takes a variant, which resolves to the
  /// subclass override through virtual dispatch.
  /// </summary>
  private int SwigDirectorInterpret__SWIG_0(global::System.IntPtr tk, long key, int variant) {
    return (int)Interpret(new BStreamFileToolkit(tk, false), key, variant);
  }

  private int SwigDirectorInterpret__SWIG_1(global::System.IntPtr tk, long key) {
    return (int)Interpret(new BStreamFileToolkit(tk, false), key);
  }

  private int SwigDirectorInterpret_special(global::System.IntPtr tk, long key, string special) {
    return (int)Interpret_special(new BStreamFileToolkit(tk, false), key, special);
  }

  /// <summary>
  /// Reset takes no arguments and returns nothing, so nothing is wrapped or converted.
  /// </summary>
  private void SwigDirectorReset() {
    Reset();
  }

  /// <summary>
  /// A zero instance pointer becomes null rather than a wrapper around a null pointer, so the
  /// managed override sees a plain null.
  /// </summary>
  private bool SwigDirectorMatch_Instance(global::System.IntPtr tk, global::System.IntPtr instance) {
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == global::System.IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  /// <summary>
  /// A zero handler pointer reaches Clone as null; otherwise the pointer is wrapped without
  /// ownership.
  /// </summary>
  private int SwigDirectorClone(global::System.IntPtr tk, global::System.IntPtr handler) {
    return (int)Clone(new BStreamFileToolkit(tk, false), (handler == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_p_BBaseOpcodeHandler(handler, false));
  }

  /// <summary>
  /// The bool result is returned unchanged to native code.
  /// </summary>
  private bool SwigDirectorNeedsContext(global::System.IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Parameter signatures used by SwigDerivedClassHasMethod; index N belongs to delegate N and to
  /// argument position N of the director_connect call. swigMethodTypes6 is empty because Reset has
  /// no parameters.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(BStreamFileToolkit) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] { typeof(BStreamFileToolkit) };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(BStreamFileToolkit) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(int) };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] { typeof(BStreamFileToolkit), typeof(long) };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(string) };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] { typeof(BStreamFileToolkit), typeof(Recorded_Instance) };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(BStreamFileToolkit), typeof(SWIGTYPE_p_p_BBaseOpcodeHandler) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(BStreamFileToolkit) };
  /// <summary>
  /// Native-facing signatures: toolkit and object arguments arrive as IntPtr and status results
  /// leave as int, and the director callbacks convert both.
  /// </summary>
  public delegate int SwigDelegateHTK_Circle_0(global::System.IntPtr tk);
  public delegate int SwigDelegateHTK_Circle_1(global::System.IntPtr tk);
  public delegate int SwigDelegateHTK_Circle_2(global::System.IntPtr tk);
  public delegate int SwigDelegateHTK_Circle_3(global::System.IntPtr tk, long key, int variant);
  public delegate int SwigDelegateHTK_Circle_4(global::System.IntPtr tk, long key);
  public delegate int SwigDelegateHTK_Circle_5(global::System.IntPtr tk, long key, string special);
  public delegate void SwigDelegateHTK_Circle_6();
  public delegate bool SwigDelegateHTK_Circle_7(global::System.IntPtr tk, global::System.IntPtr instance);
  public delegate int SwigDelegateHTK_Circle_8(global::System.IntPtr tk, global::System.IntPtr handler);
  public delegate bool SwigDelegateHTK_Circle_9(global::System.IntPtr tk);
}
/// <summary>
/// Wrapper for the native clip-rectangle handler. It follows the same ownership and director
/// pattern as HTK_Circle, but forwards only Execute and Clone itself and creates its native object
/// with a parameterless constructor.
/// </summary>
public class HTK_Clip_Rectangle : TK_Clip_Rectangle {
  /// <summary>
  /// Handle to the native clip-rectangle object; it is kept separate from the base-class handle,
  /// which holds the upcast pointer.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Delegate slots 0 to 9 line up with swigMethodTypes0 to 9 and with the argument order of
  /// HTK_Clip_Rectangle_director_connect.
  /// </summary>
  private HTK_Clip_Rectangle.SwigDelegateHTK_Clip_Rectangle_0 swigDelegate0;
  private HTK_Clip_Rectangle.SwigDelegateHTK_Clip_Rectangle_1 swigDelegate1;
  private HTK_Clip_Rectangle.SwigDelegateHTK_Clip_Rectangle_2 swigDelegate2;
  private HTK_Clip_Rectangle.SwigDelegateHTK_Clip_Rectangle_3 swigDelegate3;
  private HTK_Clip_Rectangle.SwigDelegateHTK_Clip_Rectangle_4 swigDelegate4;
  private HTK_Clip_Rectangle.SwigDelegateHTK_Clip_Rectangle_5 swigDelegate5;
  private HTK_Clip_Rectangle.SwigDelegateHTK_Clip_Rectangle_6 swigDelegate6;
  private HTK_Clip_Rectangle.SwigDelegateHTK_Clip_Rectangle_7 swigDelegate7;
  private HTK_Clip_Rectangle.SwigDelegateHTK_Clip_Rectangle_8 swigDelegate8;
  private HTK_Clip_Rectangle.SwigDelegateHTK_Clip_Rectangle_9 swigDelegate9;

  /// <summary>
  /// Takes an existing native pointer; ownership follows cMemoryOwn, and no director hookup happens
  /// on this path.
  /// </summary>
  public HTK_Clip_Rectangle(global::System.IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.HTK_Clip_RectangleUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null so that native calls get a null pointer.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(HTK_Clip_Rectangle obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose has not already suppressed finalization.
  /// </summary>
  ~HTK_Clip_Rectangle() {
    Dispose();
  }

  /// <summary>
  /// The owner flag is cleared first and the handle zeroed afterwards, so repeated calls are
  /// harmless; SuppressFinalize stops the finalizer from running again.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_HTK_Clip_Rectangle(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// An exact HTK_Clip_Rectangle uses the virtual native Execute; a subclass goes through the
  /// explicit entry point so that base.Execute inside its override does not loop back into that
  /// override.
  /// </summary>
  public override TK_Status Execute(BStreamFileToolkit tk) {
    int ret = (GetType() == typeof(HTK_Clip_Rectangle)) ? HCSSTREAMPINVOKE.HTK_Clip_Rectangle_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.HTK_Clip_Rectangle_ExecuteSwigExplicitHTK_Clip_Rectangle(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// Uses the same exact-type choice as Execute, and rethrows any exception that is pending after
  /// the native Clone returns.
  /// </summary>
  public override TK_Status Clone(BStreamFileToolkit tk, SWIGTYPE_p_p_BBaseOpcodeHandler handler) {
    int ret = (GetType() == typeof(HTK_Clip_Rectangle)) ? HCSSTREAMPINVOKE.HTK_Clip_Rectangle_Clone(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler)) : HCSSTREAMPINVOKE.HTK_Clip_Rectangle_CloneSwigExplicitHTK_Clip_Rectangle(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// Creates an owned native clip rectangle with no arguments, then connects directors so subclass
  /// overrides are visible to native code.
  /// </summary>
  public HTK_Clip_Rectangle() : this(HCSSTREAMPINVOKE.new_HTK_Clip_Rectangle(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Read, Write, Interpret, Reset, Match_Instance and NeedsContext are not overridden here, so
  /// these slots are filled only when a further subclass declares them.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHTK_Clip_Rectangle_0(SwigDirectorRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHTK_Clip_Rectangle_1(SwigDirectorWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHTK_Clip_Rectangle_2(SwigDirectorExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHTK_Clip_Rectangle_3(SwigDirectorInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHTK_Clip_Rectangle_4(SwigDirectorInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHTK_Clip_Rectangle_5(SwigDirectorInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHTK_Clip_Rectangle_6(SwigDirectorReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHTK_Clip_Rectangle_7(SwigDirectorMatch_Instance);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHTK_Clip_Rectangle_8(SwigDirectorClone);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHTK_Clip_Rectangle_9(SwigDirectorNeedsContext);
    HCSSTREAMPINVOKE.HTK_Clip_Rectangle_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9);
  }

  /// <summary>
  /// True only when the found method's declaring type derives from HTK_Clip_Rectangle; methods
  /// inherited from TK_Clip_Rectangle or declared here yield false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(HTK_Clip_Rectangle));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Read and Write resolve to the inherited or subclass implementations; the toolkit wrapper does
  /// not own its pointer.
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

  /// <summary>
  /// Bridges the native three-argument Interpret to the managed overload that takes a variant.
  /// </summary>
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

  /// <summary>
  /// Maps a zero instance pointer to null before calling Match_Instance.
  /// </summary>
  private bool SwigDirectorMatch_Instance(global::System.IntPtr tk, global::System.IntPtr instance) {
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == global::System.IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  /// <summary>
  /// Maps a zero handler pointer to null, wraps it without ownership otherwise, and returns the
  /// status as an int.
  /// </summary>
  private int SwigDirectorClone(global::System.IntPtr tk, global::System.IntPtr handler) {
    return (int)Clone(new BStreamFileToolkit(tk, false), (handler == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_p_BBaseOpcodeHandler(handler, false));
  }

  private bool SwigDirectorNeedsContext(global::System.IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// The type arrays must match the managed signatures exactly, or GetMethod will not find the
  /// override that is wanted.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(BStreamFileToolkit) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] { typeof(BStreamFileToolkit) };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(BStreamFileToolkit) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(int) };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] { typeof(BStreamFileToolkit), typeof(long) };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(string) };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] { typeof(BStreamFileToolkit), typeof(Recorded_Instance) };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(BStreamFileToolkit), typeof(SWIGTYPE_p_p_BBaseOpcodeHandler) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(BStreamFileToolkit) };
  /// <summary>
  /// The delegate types mirror the native callback table: ints for status codes, bools for
  /// Match_Instance and NeedsContext, and void for Reset.
  /// </summary>
  public delegate int SwigDelegateHTK_Clip_Rectangle_0(global::System.IntPtr tk);
  public delegate int SwigDelegateHTK_Clip_Rectangle_1(global::System.IntPtr tk);
  public delegate int SwigDelegateHTK_Clip_Rectangle_2(global::System.IntPtr tk);
  public delegate int SwigDelegateHTK_Clip_Rectangle_3(global::System.IntPtr tk, long key, int variant);
  public delegate int SwigDelegateHTK_Clip_Rectangle_4(global::System.IntPtr tk, long key);
  public delegate int SwigDelegateHTK_Clip_Rectangle_5(global::System.IntPtr tk, long key, string special);
  public delegate void SwigDelegateHTK_Clip_Rectangle_6();
  public delegate bool SwigDelegateHTK_Clip_Rectangle_7(global::System.IntPtr tk, global::System.IntPtr instance);
  public delegate int SwigDelegateHTK_Clip_Rectangle_8(global::System.IntPtr tk, global::System.IntPtr handler);
  public delegate bool SwigDelegateHTK_Clip_Rectangle_9(global::System.IntPtr tk);
}
