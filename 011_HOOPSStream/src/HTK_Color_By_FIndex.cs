/// <summary>
/// Wraps a native handler that sets color by a floating-point index, so managed code can create it,
/// own it and extend it by subclassing. A constructor either adopts an existing native pointer or
/// creates a new owned object; the creating constructors also register up to ten callbacks, one for
/// each managed override found on the runtime type. Calls to Execute, Interpret, Interpret_special
/// and Clone go to native code through one of two entries, chosen by whether the object is exactly
/// this class, and surface any pending exception afterwards. Disposal, whether explicit or from the
/// finalizer, deletes the native object at most once and only if it is owned.
/// </summary>
public class HTK_Color_By_FIndex : TK_Color_By_FIndex {
  /// <summary>
  /// Pointer typed for this class; the base class stores its own upcast copy. Zero means released.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Kept alive here for as long as native code may invoke them. Left null for methods no subclass
  /// overrides, so the native side uses its own behavior for those.
  /// </summary>
  private HTK_Color_By_FIndex.SwigDelegateHTK_Color_By_FIndex_0 swigDelegate0;
  private HTK_Color_By_FIndex.SwigDelegateHTK_Color_By_FIndex_1 swigDelegate1;
  private HTK_Color_By_FIndex.SwigDelegateHTK_Color_By_FIndex_2 swigDelegate2;
  private HTK_Color_By_FIndex.SwigDelegateHTK_Color_By_FIndex_3 swigDelegate3;
  private HTK_Color_By_FIndex.SwigDelegateHTK_Color_By_FIndex_4 swigDelegate4;
  private HTK_Color_By_FIndex.SwigDelegateHTK_Color_By_FIndex_5 swigDelegate5;
  private HTK_Color_By_FIndex.SwigDelegateHTK_Color_By_FIndex_6 swigDelegate6;
  private HTK_Color_By_FIndex.SwigDelegateHTK_Color_By_FIndex_7 swigDelegate7;
  private HTK_Color_By_FIndex.SwigDelegateHTK_Color_By_FIndex_8 swigDelegate8;
  private HTK_Color_By_FIndex.SwigDelegateHTK_Color_By_FIndex_9 swigDelegate9;
  
  /// <summary>
  /// Adopts a native pointer without connecting callbacks. Passing false leaves deletion to whoever
  /// owns the memory.
  /// </summary>
  public HTK_Color_By_FIndex(nint cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.HTK_Color_By_FIndexUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// A null wrapper maps to IntPtr.Zero, letting callers pass an optional object straight to native
  /// code.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(HTK_Color_By_FIndex obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
  
  /// <summary>
  /// Reaches Dispose only if the object was never disposed explicitly, because Dispose suppresses
  /// finalization.
  /// </summary>
  ~HTK_Color_By_FIndex() {
    Dispose();
  }
  
  /// <summary>
  /// Order matters: the native delete happens while the handle is still valid, then the handle is
  /// zeroed, then finalization is cancelled and the base class disposes.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        // Turning ownership off before the delete guarantees that a repeated call cannot delete
        // the same native object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_HTK_Color_By_FIndex(swigCPtr);
        }
        // From here on, getCPtr on this object yields a zero pointer.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Builds a native object with the given mask and index, takes ownership (true), and only then
  /// connects overrides, since connecting needs the handle this call sets.
  /// </summary>
  public HTK_Color_By_FIndex(int mask, float index) : this(HCSSTREAMPINVOKE.new_HTK_Color_By_FIndex__SWIG_0(mask, index), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Same as above but with the native default for index; the parameterless form below uses native
  /// defaults for both.
  /// </summary>
  public HTK_Color_By_FIndex(int mask) : this(HCSSTREAMPINVOKE.new_HTK_Color_By_FIndex__SWIG_1(mask), true) {
    SwigDirectorConnect();
  }

  public HTK_Color_By_FIndex() : this(HCSSTREAMPINVOKE.new_HTK_Color_By_FIndex__SWIG_2(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Calling the ordinary entry for a subclass could route back into its managed override through
  /// the registered delegates, so a subclass goes through the SwigExplicit entry instead.
  /// </summary>
  public override TK_Status Execute(BStreamFileToolkit tk) {
    int ret = (GetType() == typeof(HTK_Color_By_FIndex)) ? HCSSTREAMPINVOKE.HTK_Color_By_FIndex_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.HTK_Color_By_FIndex_ExecuteSwigExplicitHTK_Color_By_FIndex(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    // Checked after every native call, because a failure is stored as pending rather than thrown
    // across the boundary.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// The int returned by native code is cast straight to TK_Status with no range check.
  /// </summary>
  public override TK_Status Interpret(BStreamFileToolkit tk, long key, int variant) {
    int ret = (GetType() == typeof(HTK_Color_By_FIndex)) ? HCSSTREAMPINVOKE.HTK_Color_By_FIndex_Interpret__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant) : HCSSTREAMPINVOKE.HTK_Color_By_FIndex_InterpretSwigExplicitHTK_Color_By_FIndex__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// Two-argument Interpret overload, which has separate native entries from the three-argument
  /// one.
  /// </summary>
  public override TK_Status Interpret(BStreamFileToolkit tk, long key) {
    int ret = (GetType() == typeof(HTK_Color_By_FIndex)) ? HCSSTREAMPINVOKE.HTK_Color_By_FIndex_Interpret__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key) : HCSSTREAMPINVOKE.HTK_Color_By_FIndex_InterpretSwigExplicitHTK_Color_By_FIndex__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// special is passed as a managed string; the native call receives it in marshalled form.
  /// </summary>
  public override TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special) {
    int ret = (GetType() == typeof(HTK_Color_By_FIndex)) ? HCSSTREAMPINVOKE.HTK_Color_By_FIndex_Interpret_special(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special) : HCSSTREAMPINVOKE.HTK_Color_By_FIndex_Interpret_specialSwigExplicitHTK_Color_By_FIndex(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// Both entries receive the toolkit and handler as raw pointers obtained through getCPtr.
  /// </summary>
  public override TK_Status Clone(BStreamFileToolkit tk, SWIGTYPE_p_p_BBaseOpcodeHandler handler) {
    int ret = (GetType() == typeof(HTK_Color_By_FIndex)) ? HCSSTREAMPINVOKE.HTK_Color_By_FIndex_Clone(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler)) : HCSSTREAMPINVOKE.HTK_Color_By_FIndex_CloneSwigExplicitHTK_Color_By_FIndex(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }
  /// <summary>
  /// Reflection on the runtime type decides, for each of the ten methods, whether a delegate is
  /// created. For example, a subclass overriding both Interpret overloads sets swigDelegate3 and
  /// swigDelegate4 and leaves the other eight null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHTK_Color_By_FIndex_0(SwigDirectorRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHTK_Color_By_FIndex_1(SwigDirectorWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHTK_Color_By_FIndex_2(SwigDirectorExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHTK_Color_By_FIndex_3(SwigDirectorInterpret__SWIG_0);
    // Matched by the two-parameter type list, so it is set independently of the three-parameter
    // overload above.
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHTK_Color_By_FIndex_4(SwigDirectorInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHTK_Color_By_FIndex_5(SwigDirectorInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHTK_Color_By_FIndex_6(SwigDirectorReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHTK_Color_By_FIndex_7(SwigDirectorMatch_Instance);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHTK_Color_By_FIndex_8(SwigDirectorClone);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHTK_Color_By_FIndex_9(SwigDirectorNeedsContext);
    // One native call registers all ten slots, null ones included.
    HCSSTREAMPINVOKE.HTK_Color_By_FIndex_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9);
  }

  /// <summary>
  /// Searches public and non-public instance methods whose parameter types match exactly.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // DeclaringType names the most-derived class that declares the method. The result is true only
    // for a type strictly below this class, never for this class itself.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(HTK_Color_By_FIndex));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback from native code: wraps the toolkit pointer as non-owning, calls the virtual Read
  /// (which may be the override), and returns the status as an int.
  /// </summary>
  private int SwigDirectorRead(nint tk) {
    return (int)Read(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorWrite(nint tk) {
    return (int)Write(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorExecute(nint tk) {
    return (int)Execute(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorInterpret__SWIG_0(nint tk, long key, int variant) {
    return (int)Interpret(new BStreamFileToolkit(tk, false), key, variant);
  }

  private int SwigDirectorInterpret__SWIG_1(nint tk, long key) {
    return (int)Interpret(new BStreamFileToolkit(tk, false), key);
  }

  private int SwigDirectorInterpret_special(nint tk, long key, string special) {
    return (int)Interpret_special(new BStreamFileToolkit(tk, false), key, special);
  }

  private void SwigDirectorReset() {
    Reset();
  }

  /// <summary>
  /// Both pointers are wrapped without ownership, and a zero instance pointer becomes null before
  /// the virtual Match_Instance is called.
  /// </summary>
  private bool SwigDirectorMatch_Instance(nint tk, nint instance) {
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == System.IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  /// <summary>
  /// A zero handler pointer becomes null; otherwise the pointer is wrapped non-owning and passed to
  /// the virtual Clone.
  /// </summary>
  private int SwigDirectorClone(nint tk, nint handler) {
    return (int)Clone(new BStreamFileToolkit(tk, false), (handler == System.IntPtr.Zero) ? null : new SWIGTYPE_p_p_BBaseOpcodeHandler(handler, false));
  }

  private bool SwigDirectorNeedsContext(nint tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Static and shared by every instance, each array lists parameter types in declaration order for
  /// the lookup in SwigDerivedClassHasMethod.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes1 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes3 = new System.Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(int) };
  private static System.Type[] swigMethodTypes4 = new System.Type[] { typeof(BStreamFileToolkit), typeof(long) };
  private static System.Type[] swigMethodTypes5 = new System.Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(string) };
  /// <summary>
  /// Empty, matching the zero-argument Reset.
  /// </summary>
  private static System.Type[] swigMethodTypes6 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes7 = new System.Type[] { typeof(BStreamFileToolkit), typeof(Recorded_Instance) };
  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(BStreamFileToolkit), typeof(SWIGTYPE_p_p_BBaseOpcodeHandler) };
  private static System.Type[] swigMethodTypes9 = new System.Type[] { typeof(BStreamFileToolkit) };

  /// <summary>
  /// Delegate shapes the native side calls: managed objects cross as nint, statuses as int, Reset
  /// takes no arguments, and the two yes-or-no queries return bool.
  /// </summary>
  public delegate int SwigDelegateHTK_Color_By_FIndex_0(nint tk);
  public delegate int SwigDelegateHTK_Color_By_FIndex_1(nint tk);
  public delegate int SwigDelegateHTK_Color_By_FIndex_2(nint tk);
  public delegate int SwigDelegateHTK_Color_By_FIndex_3(nint tk, long key, int variant);
  public delegate int SwigDelegateHTK_Color_By_FIndex_4(nint tk, long key);
  public delegate int SwigDelegateHTK_Color_By_FIndex_5(nint tk, long key, string special);
  public delegate void SwigDelegateHTK_Color_By_FIndex_6();
  public delegate bool SwigDelegateHTK_Color_By_FIndex_7(nint tk, nint instance);
  public delegate int SwigDelegateHTK_Color_By_FIndex_8(nint tk, nint handler);
  public delegate bool SwigDelegateHTK_Color_By_FIndex_9(nint tk);
}
