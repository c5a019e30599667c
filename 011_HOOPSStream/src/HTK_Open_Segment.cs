/// <summary>
/// Exposes a native handler object, held by pointer, to managed code and routes its virtual methods
/// back to C# subclasses that override them. The parameterless constructor creates an owned native
/// object, then hands native code a callback for each method a subclass overrides, leaving the
/// others null. Calls from C# dispatch to a native entry chosen by whether the runtime type is
/// exactly this class, then rethrow any pending managed exception. Dispose deletes the native
/// object only if this wrapper owns it.
/// </summary>
public class HTK_Open_Segment : TK_Open_Segment {
  /// <summary>
  /// The base class gets the pointer as converted by HTK_Open_SegmentUpcast, and this class keeps
  /// its own HandleRef to the raw pointer. The HandleRef stops the wrapper being collected during a
  /// native call.
  /// </summary>
  public HTK_Open_Segment(global::System.IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.HTK_Open_SegmentUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// This handle is used for every native call in this class. It becomes zero after Dispose.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// A null wrapper maps to a zero HandleRef, so the native side gets a null pointer instead of the
  /// call throwing.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(HTK_Open_Segment obj) {
    if (obj != null) {
      return obj.swigCPtr;
    }
    return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  /// <summary>
  /// The finalizer only matters when Dispose was never called, since Dispose suppresses
  /// finalization.
  /// </summary>
  ~HTK_Open_Segment() {
    Dispose();
  }

  /// <summary>
  /// Locking serializes Dispose, and a zero handle makes any later call skip the delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing ownership before the delete keeps a repeated call from freeing the object
          // twice.
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_HTK_Open_Segment(swigCPtr);
        }
        // The handle is reset whether or not the object was owned.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      // The base class then releases its own view of the pointer.
      base.Dispose();
    }
  }

  /// <summary>
  /// For an instance whose type is exactly HTK_Open_Segment, the ordinary native entry is called.
  /// For a subclass calling base.Execute, the SwigExplicit entry runs the native implementation
  /// directly, which avoids looping back into the override.
  /// </summary>
  public override TK_Status Execute(BStreamFileToolkit tk) {
    int ret = (GetType() == typeof(HTK_Open_Segment)) ? HCSSTREAMPINVOKE.HTK_Open_Segment_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.HTK_Open_Segment_ExecuteSwigExplicitHTK_Open_Segment(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    // An exception thrown by a C# callback during the native call is stored as pending and
    // rethrown here.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// This follows the same dispatch as Execute, and this overload maps to the __SWIG_0 entries.
  /// </summary>
  public override TK_Status Interpret(BStreamFileToolkit tk, long key, int variant) {
    int ret = (GetType() == typeof(HTK_Open_Segment)) ? HCSSTREAMPINVOKE.HTK_Open_Segment_Interpret__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant) : HCSSTREAMPINVOKE.HTK_Open_Segment_InterpretSwigExplicitHTK_Open_Segment__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// This overload has no variant and maps to the __SWIG_1 entries.
  /// </summary>
  public override TK_Status Interpret(BStreamFileToolkit tk, long key) {
    int ret = (GetType() == typeof(HTK_Open_Segment)) ? HCSSTREAMPINVOKE.HTK_Open_Segment_Interpret__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key) : HCSSTREAMPINVOKE.HTK_Open_Segment_InterpretSwigExplicitHTK_Open_Segment__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// The special string goes to native code unchanged.
  /// </summary>
  public override TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special) {
    int ret = (GetType() == typeof(HTK_Open_Segment)) ? HCSSTREAMPINVOKE.HTK_Open_Segment_Interpret_special(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special) : HCSSTREAMPINVOKE.HTK_Open_Segment_Interpret_specialSwigExplicitHTK_Open_Segment(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// A null handler becomes a null pointer through getCPtr.
  /// </summary>
  public override TK_Status Clone(BStreamFileToolkit tk, SWIGTYPE_p_p_BBaseOpcodeHandler handler) {
    int ret = (GetType() == typeof(HTK_Open_Segment)) ? HCSSTREAMPINVOKE.HTK_Open_Segment_Clone(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler)) : HCSSTREAMPINVOKE.HTK_Open_Segment_CloneSwigExplicitHTK_Open_Segment(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// The native object is allocated and owned first, because SwigDirectorConnect passes swigCPtr to
  /// native code.
  /// </summary>
  public HTK_Open_Segment() : this(HCSSTREAMPINVOKE.new_HTK_Open_Segment(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Only overridden methods get a delegate. For example, a subclass that overrides Reset sets
  /// swigDelegate6 only.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHTK_Open_Segment_0(SwigDirectorRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHTK_Open_Segment_1(SwigDirectorWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHTK_Open_Segment_2(SwigDirectorExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHTK_Open_Segment_3(SwigDirectorInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHTK_Open_Segment_4(SwigDirectorInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHTK_Open_Segment_5(SwigDirectorInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHTK_Open_Segment_6(SwigDirectorReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHTK_Open_Segment_7(SwigDirectorMatch_Instance);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHTK_Open_Segment_8(SwigDirectorClone);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHTK_Open_Segment_9(SwigDirectorNeedsContext);
    // Null delegates are passed for methods that are not overridden. The stored fields keep the
    // non-null delegates reachable while native code holds them.
    HCSSTREAMPINVOKE.HTK_Open_Segment_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9);
  }

  /// <summary>
  /// This finds the most derived instance method whose name and parameter types match exactly, and
  /// reports whether it is declared below HTK_Open_Segment. For the class itself, IsSubclassOf is
  /// false, so no callbacks are registered.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(HTK_Open_Segment));
    return hasDerivedMethod;
  }

  /// <summary>
  /// These wrappers wrap native toolkit pointers without ownership (false), so the native toolkit
  /// is never freed from here, and they return TK_Status as an int.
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
    // A null instance pointer is passed to the override as null.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == global::System.IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private int SwigDirectorClone(global::System.IntPtr tk, global::System.IntPtr handler) {
    // A null handler pointer is passed to the override as null.
    return (int)Clone(new BStreamFileToolkit(tk, false), (handler == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_p_BBaseOpcodeHandler(handler, false));
  }

  private bool SwigDirectorNeedsContext(global::System.IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// These are the signatures of the native callbacks. The indexes match the swigMethodTypes arrays
  /// and the swigDelegate fields.
  /// </summary>
  public delegate int SwigDelegateHTK_Open_Segment_0(global::System.IntPtr tk);
  public delegate int SwigDelegateHTK_Open_Segment_1(global::System.IntPtr tk);
  public delegate int SwigDelegateHTK_Open_Segment_2(global::System.IntPtr tk);
  public delegate int SwigDelegateHTK_Open_Segment_3(global::System.IntPtr tk, long key, int variant);
  public delegate int SwigDelegateHTK_Open_Segment_4(global::System.IntPtr tk, long key);
  public delegate int SwigDelegateHTK_Open_Segment_5(global::System.IntPtr tk, long key, string special);
  public delegate void SwigDelegateHTK_Open_Segment_6();
  public delegate bool SwigDelegateHTK_Open_Segment_7(global::System.IntPtr tk, global::System.IntPtr instance);
  public delegate int SwigDelegateHTK_Open_Segment_8(global::System.IntPtr tk, global::System.IntPtr handler);
  public delegate bool SwigDelegateHTK_Open_Segment_9(global::System.IntPtr tk);

  /// <summary>
  /// These parameter lists let reflection pick the exact overload. Entries 3 and 4 separate the two
  /// Interpret overloads.
  /// </summary>
  private static readonly global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(BStreamFileToolkit) };
  private static readonly global::System.Type[] swigMethodTypes1 = new global::System.Type[] { typeof(BStreamFileToolkit) };
  private static readonly global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(BStreamFileToolkit) };
  private static readonly global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(int) };
  private static readonly global::System.Type[] swigMethodTypes4 = new global::System.Type[] { typeof(BStreamFileToolkit), typeof(long) };
  private static readonly global::System.Type[] swigMethodTypes5 = new global::System.Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(string) };
  /// <summary>
  /// Reset takes no parameters, so its list is empty.
  /// </summary>
  private static readonly global::System.Type[] swigMethodTypes6 = new global::System.Type[] {  };
  private static readonly global::System.Type[] swigMethodTypes7 = new global::System.Type[] { typeof(BStreamFileToolkit), typeof(Recorded_Instance) };
  private static readonly global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(BStreamFileToolkit), typeof(SWIGTYPE_p_p_BBaseOpcodeHandler) };
  private static readonly global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(BStreamFileToolkit) };

  /// <summary>
  /// Each field stays null unless SwigDirectorConnect finds an override, and holding the delegate
  /// here keeps it alive for native code.
  /// </summary>
  private SwigDelegateHTK_Open_Segment_0 swigDelegate0;
  private SwigDelegateHTK_Open_Segment_1 swigDelegate1;
  private SwigDelegateHTK_Open_Segment_2 swigDelegate2;
  private SwigDelegateHTK_Open_Segment_3 swigDelegate3;
  private SwigDelegateHTK_Open_Segment_4 swigDelegate4;
  private SwigDelegateHTK_Open_Segment_5 swigDelegate5;
  private SwigDelegateHTK_Open_Segment_6 swigDelegate6;
  private SwigDelegateHTK_Open_Segment_7 swigDelegate7;
  private SwigDelegateHTK_Open_Segment_8 swigDelegate8;
  private SwigDelegateHTK_Open_Segment_9 swigDelegate9;
}
