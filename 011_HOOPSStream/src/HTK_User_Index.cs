/// <summary>
/// Exposes a native user-index opcode handler to managed code and lets managed subclasses override
/// its virtual behaviour. swigCPtr, set by the pointer constructor, is the handle every native call
/// receives, and Dispose releases the native object only when the wrapper owns it. Execute,
/// Interpret, Interpret_special and Clone choose between a virtual and an explicit native entry
/// depending on whether the runtime type is exactly this class. Creating an instance with the
/// parameterless constructor allocates an owned native object and then wires up director callbacks
/// for whichever methods a subclass overrides.
/// </summary>
public class HTK_User_Index : TK_User_Index {
  /// <summary>
  /// Handle for this class's own pointer; the base constructor gets the separately upcast pointer.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Kept as fields so each delegate given to native code is not garbage collected while native
  /// code can still invoke it; null when the subclass does not override that method.
  /// </summary>
  private SwigDelegateHTK_User_Index_0 swigDelegate0;
  private SwigDelegateHTK_User_Index_1 swigDelegate1;
  private SwigDelegateHTK_User_Index_2 swigDelegate2;
  private SwigDelegateHTK_User_Index_3 swigDelegate3;
  private SwigDelegateHTK_User_Index_4 swigDelegate4;
  private SwigDelegateHTK_User_Index_5 swigDelegate5;
  private SwigDelegateHTK_User_Index_6 swigDelegate6;
  private SwigDelegateHTK_User_Index_7 swigDelegate7;
  private SwigDelegateHTK_User_Index_8 swigDelegate8;
  private SwigDelegateHTK_User_Index_9 swigDelegate9;

  /// <summary>
  /// Pass cMemoryOwn true only when this wrapper should delete the native object on Dispose.
  /// </summary>
  public HTK_User_Index(global::System.IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.HTK_User_IndexUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(HTK_User_Index obj) {
    // Null maps to a zero handle, letting callers pass a missing object to native code as a null
    // pointer.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~HTK_User_Index() {
    // Calls the same guarded Dispose, which skips the delete once the handle has been zeroed.
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Ownership is dropped before deleting, so the native object is freed at most once even if
        // Dispose runs again.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_HTK_User_Index(swigCPtr);
        }
        // The handle is cleared whether or not it was owned, marking the wrapper as disposed.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      // The base class disposes its own upcast handle last.
      base.Dispose();
    }
  }

  public override TK_Status Execute(BStreamFileToolkit tk) {
    int ret;
    // A subclass goes through the explicit entry so the native call runs this class's
    // implementation instead of virtually dispatching back into the managed override, which would
    // recurse when the override calls base.
    if (GetType() == typeof(HTK_User_Index))
      ret = HCSSTREAMPINVOKE.HTK_User_Index_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    else
      ret = HCSSTREAMPINVOKE.HTK_User_Index_ExecuteSwigExplicitHTK_User_Index(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    // Any exception a managed callback raised during the native call is rethrown here.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key, int variant) {
    int ret;
    // Same split as Execute, with the variant passed along with the key.
    if (GetType() == typeof(HTK_User_Index))
      ret = HCSSTREAMPINVOKE.HTK_User_Index_Interpret__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant);
    else
      ret = HCSSTREAMPINVOKE.HTK_User_Index_InterpretSwigExplicitHTK_User_Index__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key) {
    int ret;
    if (GetType() == typeof(HTK_User_Index))
      ret = HCSSTREAMPINVOKE.HTK_User_Index_Interpret__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key);
    else
      ret = HCSSTREAMPINVOKE.HTK_User_Index_InterpretSwigExplicitHTK_User_Index__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special) {
    int ret;
    if (GetType() == typeof(HTK_User_Index))
      ret = HCSSTREAMPINVOKE.HTK_User_Index_Interpret_special(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special);
    else
      ret = HCSSTREAMPINVOKE.HTK_User_Index_Interpret_specialSwigExplicitHTK_User_Index(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Clone(BStreamFileToolkit tk, SWIGTYPE_p_p_BBaseOpcodeHandler handler) {
    int ret;
    // The handler argument wraps a pointer to a handler pointer, through which the native Clone
    // can return the new handler.
    if (GetType() == typeof(HTK_User_Index))
      ret = HCSSTREAMPINVOKE.HTK_User_Index_Clone(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler));
    else
      ret = HCSSTREAMPINVOKE.HTK_User_Index_CloneSwigExplicitHTK_User_Index(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// Ownership true ties the native object's lifetime to this wrapper; swigCPtr is set by the
  /// chained constructor before the director hookup uses it.
  /// </summary>
  public HTK_User_Index() : this(HCSSTREAMPINVOKE.new_HTK_User_Index(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Only methods redefined in a subclass get a delegate. The remaining fields are passed as null
  /// to director_connect, and the two Interpret overloads are told apart by their type arrays.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHTK_User_Index_0(SwigDirectorRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHTK_User_Index_1(SwigDirectorWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHTK_User_Index_2(SwigDirectorExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHTK_User_Index_3(SwigDirectorInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHTK_User_Index_4(SwigDirectorInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHTK_User_Index_5(SwigDirectorInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHTK_User_Index_6(SwigDirectorReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHTK_User_Index_7(SwigDirectorMatch_Instance);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHTK_User_Index_8(SwigDirectorClone);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHTK_User_Index_9(SwigDirectorNeedsContext);
    HCSSTREAMPINVOKE.HTK_User_Index_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9);
  }

  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Exact-signature lookup across public and non-public instance methods, taking the most
    // derived declaration.
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // Because a type is not a subclass of itself, only a declaration in a derived type returns
    // true; a plain HTK_User_Index instance returns false for every method.
    return methodInfo.DeclaringType.IsSubclassOf(typeof(HTK_User_Index));
  }

  /// <summary>
  /// These callbacks are entered from native code. The toolkit pointer is wrapped without ownership
  /// so the wrapper never deletes it, and the virtual call reaches the subclass override.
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
    // A zero instance pointer is passed on as null instead of a wrapper around address zero.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == global::System.IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private int SwigDirectorClone(global::System.IntPtr tk, global::System.IntPtr handler) {
    // A zero handler pointer is likewise passed to the override as null.
    return (int)Clone(new BStreamFileToolkit(tk, false), (handler == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_p_BBaseOpcodeHandler(handler, false));
  }

  private bool SwigDirectorNeedsContext(global::System.IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Signature arrays indexed to match the delegates; the empty one is for the parameterless Reset.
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
  /// Native-facing delegate types, with objects as IntPtr and statuses as int.
  /// </summary>
  public delegate int SwigDelegateHTK_User_Index_0(global::System.IntPtr tk);
  public delegate int SwigDelegateHTK_User_Index_1(global::System.IntPtr tk);
  public delegate int SwigDelegateHTK_User_Index_2(global::System.IntPtr tk);
  public delegate int SwigDelegateHTK_User_Index_3(global::System.IntPtr tk, long key, int variant);
  public delegate int SwigDelegateHTK_User_Index_4(global::System.IntPtr tk, long key);
  public delegate int SwigDelegateHTK_User_Index_5(global::System.IntPtr tk, long key, string special);
  public delegate void SwigDelegateHTK_User_Index_6();
  public delegate bool SwigDelegateHTK_User_Index_7(global::System.IntPtr tk, global::System.IntPtr instance);
  public delegate int SwigDelegateHTK_User_Index_8(global::System.IntPtr tk, global::System.IntPtr handler);
  public delegate bool SwigDelegateHTK_User_Index_9(global::System.IntPtr tk);
}
