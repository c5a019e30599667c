/*
 * Wraps a native image opcode handler so managed code can run it and subclasses can replace its
 * virtual methods. The parameterless constructor allocates the native object, takes ownership of
 * it, and registers a callback for each virtual method the runtime type overrides. After that, the
 * native side can call back through those delegates into the managed overrides. The public
 * overrides go the other way: they call into native code and rethrow any exception the native
 * layer left pending. Dispose deletes an owned native object at most once, whether it is called
 * explicitly or from the finalizer.
 */
using System;
using System.Runtime.InteropServices;

public class HTK_Image : TK_Image {
  /// <summary>
  /// Native pointer as seen by this class. The base class is given an upcast pointer instead, and
  /// HandleRef keeps this wrapper reachable for the duration of each native call.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by HTK_ImageUpcast, while this class keeps the raw
  /// one. cMemoryOwn decides whether Dispose deletes the native object. This constructor connects
  /// no callbacks, so wrapping an existing pointer does not route native calls to managed
  /// overrides.
  /// </summary>
  public HTK_Image(global::System.IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.HTK_ImageUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so native calls receive a null pointer instead of this
  /// method throwing.
  /// </summary>
  public static HandleRef getCPtr(HTK_Image obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer reuses Dispose. Because Dispose zeroes swigCPtr, a later explicit or finalizer
  /// call skips the native delete.
  /// </summary>
  ~HTK_Image() {
    Dispose();
  }

  public override void Dispose() {
    // The lock serialises an explicit Dispose against the finalizer running the same code.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before deleting, so a re-entrant call cannot delete the
        // same native object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_HTK_Image(swigCPtr);
        }
        // A zero handle marks the wrapper as released. Later calls to getCPtr then hand native
        // code a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The base class then runs its own disposal, which happens even when this wrapper never
      // owned the native memory.
      base.Dispose();
    }
  }

  /// <summary>
  /// Ownership is taken (true) and callbacks are connected only after the base constructors finish.
  /// At that point GetType() already reports the most derived type, which SwigDerivedClassHasMethod
  /// relies on.
  /// </summary>
  public HTK_Image() : this(HCSSTREAMPINVOKE.new_HTK_Image(), true) {
    SwigDirectorConnect();
  }

  public override TK_Status Execute(BStreamFileToolkit tk) {
    // When the object is exactly HTK_Image, the ordinary native entry point is used. For any
    // subclass, the explicit entry is called instead, so a subclass override calling base.Execute
    // reaches this class's native implementation.
    int ret = (GetType() == typeof(HTK_Image)) ? HCSSTREAMPINVOKE.HTK_Image_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.HTK_Image_ExecuteSwigExplicitHTK_Image(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    // Errors raised natively are stored as pending rather than unwinding across the boundary.
    // Checking straight after the call rethrows them here before ret is used.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    // The raw int is cast to TK_Status without range checking.
    return (TK_Status)ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key, int variant) {
    // This overload and the two-argument one below map to separate native entries, the __SWIG_0
    // and __SWIG_1 variants.
    int ret = (GetType() == typeof(HTK_Image)) ? HCSSTREAMPINVOKE.HTK_Image_Interpret__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant) : HCSSTREAMPINVOKE.HTK_Image_InterpretSwigExplicitHTK_Image__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key) {
    int ret = (GetType() == typeof(HTK_Image)) ? HCSSTREAMPINVOKE.HTK_Image_Interpret__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key) : HCSSTREAMPINVOKE.HTK_Image_InterpretSwigExplicitHTK_Image__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special) {
    int ret = (GetType() == typeof(HTK_Image)) ? HCSSTREAMPINVOKE.HTK_Image_Interpret_special(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special) : HCSSTREAMPINVOKE.HTK_Image_Interpret_specialSwigExplicitHTK_Image(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// The handler is a wrapped pointer-to-pointer passed through unchanged. The same exact-type test
  /// selects the ordinary or explicit native clone.
  /// </summary>
  public override TK_Status Clone(BStreamFileToolkit tk, SWIGTYPE_p_p_BBaseOpcodeHandler handler) {
    int ret = (GetType() == typeof(HTK_Image)) ? HCSSTREAMPINVOKE.HTK_Image_Clone(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler)) : HCSSTREAMPINVOKE.HTK_Image_CloneSwigExplicitHTK_Image(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// Each of the ten virtual methods is checked against the runtime type. A delegate is created
  /// only for the methods it overrides, and the rest stay null. All ten are passed to native code
  /// in a fixed order that matches the numbering 0–9.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHTK_Image_0(SwigDirectorRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHTK_Image_1(SwigDirectorWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHTK_Image_2(SwigDirectorExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHTK_Image_3(SwigDirectorInterpret__SWIG_0);
    // Interpret is checked twice because it has two overloads, told apart by the parameter lists
    // in swigMethodTypes3 and swigMethodTypes4.
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHTK_Image_4(SwigDirectorInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHTK_Image_5(SwigDirectorInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHTK_Image_6(SwigDirectorReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHTK_Image_7(SwigDirectorMatch_Instance);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHTK_Image_8(SwigDirectorClone);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHTK_Image_9(SwigDirectorNeedsContext);
    HCSSTREAMPINVOKE.HTK_Image_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9);
  }

  /// <summary>
  /// The exact parameter types select one overload among public and non-public instance methods.
  /// For example, with class MyImage : HTK_Image overriding Execute, DeclaringType is MyImage and
  /// IsSubclassOf returns true. For a plain HTK_Image, DeclaringType is HTK_Image, which is not a
  /// subclass of itself, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(HTK_Image));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native callbacks arrive with raw pointers. The toolkit is wrapped with ownership false, so
  /// collecting the temporary wrapper never deletes the native toolkit. The returned status enum is
  /// narrowed back to int for native code.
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
    // A zero instance pointer reaches Match_Instance as null rather than as a wrapper around
    // address zero.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private int SwigDirectorClone(global::System.IntPtr tk, global::System.IntPtr handler) {
    // As with Match_Instance, a zero handler pointer becomes a null argument.
    return (int)Clone(new BStreamFileToolkit(tk, false), (handler == IntPtr.Zero) ? null : new SWIGTYPE_p_p_BBaseOpcodeHandler(handler, false));
  }

  private bool SwigDirectorNeedsContext(global::System.IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }
  /// <summary>
  /// Each swigMethodTypesN array is paired with SwigDelegateHTK_Image_N. The array gives the
  /// managed signature to search for, and the delegate gives the raw signature native code calls.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(BStreamFileToolkit) };           public delegate int SwigDelegateHTK_Image_0(global::System.IntPtr tk);
  private static Type[] swigMethodTypes1 = new Type[] { typeof(BStreamFileToolkit) };           public delegate int SwigDelegateHTK_Image_1(global::System.IntPtr tk);
  private static Type[] swigMethodTypes2 = new Type[] { typeof(BStreamFileToolkit) };           public delegate int SwigDelegateHTK_Image_2(global::System.IntPtr tk);
  private static Type[] swigMethodTypes3 = new Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(int) };           public delegate int SwigDelegateHTK_Image_3(global::System.IntPtr tk, long key, int variant);
  private static Type[] swigMethodTypes4 = new Type[] { typeof(BStreamFileToolkit), typeof(long) };           public delegate int SwigDelegateHTK_Image_4(global::System.IntPtr tk, long key);
  private static Type[] swigMethodTypes5 = new Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(string) };           public delegate int SwigDelegateHTK_Image_5(global::System.IntPtr tk, long key, string special);
  /// <summary>
  /// An empty type array matches only a parameterless Reset.
  /// </summary>
  private static Type[] swigMethodTypes6 = new Type[] {  };             public delegate void SwigDelegateHTK_Image_6();
  private static Type[] swigMethodTypes7 = new Type[] { typeof(BStreamFileToolkit), typeof(Recorded_Instance) };           public delegate bool SwigDelegateHTK_Image_7(global::System.IntPtr tk, global::System.IntPtr instance);
  private static Type[] swigMethodTypes8 = new Type[] { typeof(BStreamFileToolkit), typeof(SWIGTYPE_p_p_BBaseOpcodeHandler) };           public delegate int SwigDelegateHTK_Image_8(global::System.IntPtr tk, global::System.IntPtr handler);
  private static Type[] swigMethodTypes9 = new Type[] { typeof(BStreamFileToolkit) };           public delegate bool SwigDelegateHTK_Image_9(global::System.IntPtr tk);
  /// <summary>
  /// These fields keep the delegates referenced for the object's lifetime. Without them, the
  /// garbage collector could reclaim delegates that native code still holds.
  /// </summary>
  private SwigDelegateHTK_Image_0 swigDelegate0;
  private SwigDelegateHTK_Image_1 swigDelegate1;
  private SwigDelegateHTK_Image_2 swigDelegate2;
  private SwigDelegateHTK_Image_3 swigDelegate3;
  private SwigDelegateHTK_Image_4 swigDelegate4;
  private SwigDelegateHTK_Image_5 swigDelegate5;
  private SwigDelegateHTK_Image_6 swigDelegate6;
  private SwigDelegateHTK_Image_7 swigDelegate7;
  private SwigDelegateHTK_Image_8 swigDelegate8;
  private SwigDelegateHTK_Image_9 swigDelegate9;

}
