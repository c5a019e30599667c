/// <summary>
/// Wraps a native handler object that holds an array of ushort option values, and forwards read,
/// write, clone, reset and option access through HCSSTREAMPINVOKE with the pointer in swigCPtr.
/// Creating it with the public constructor registers managed overrides from a derived class as
/// native callbacks. The wrapper decides by reflection which of the ten overridable methods are
/// replaced and passes delegates only for those. Dispose, also reached from the finalizer, deletes
/// the native object only when the wrapper owns it and then zeroes the handle.
/// </summary>
public class TK_Unicode_Options : BBaseOpcodeHandler {
  /// <summary>
  /// Keeps the native pointer together with this wrapper so the object is not collected during a
  /// native call that still uses the pointer. It becomes a zero handle after Dispose.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// The delegate is stored in a field because native code keeps only a function pointer to it.
  /// Without the field the garbage collector could reclaim the delegate while native code can still
  /// call it. It stays null when no override exists.
  /// </summary>
  private TK_Unicode_Options.SwigDelegateTK_Unicode_Options_0 swigDelegate0;
  private TK_Unicode_Options.SwigDelegateTK_Unicode_Options_1 swigDelegate1;
  private TK_Unicode_Options.SwigDelegateTK_Unicode_Options_2 swigDelegate2;
  private TK_Unicode_Options.SwigDelegateTK_Unicode_Options_3 swigDelegate3;
  private TK_Unicode_Options.SwigDelegateTK_Unicode_Options_4 swigDelegate4;
  private TK_Unicode_Options.SwigDelegateTK_Unicode_Options_5 swigDelegate5;
  private TK_Unicode_Options.SwigDelegateTK_Unicode_Options_6 swigDelegate6;
  private TK_Unicode_Options.SwigDelegateTK_Unicode_Options_7 swigDelegate7;
  private TK_Unicode_Options.SwigDelegateTK_Unicode_Options_8 swigDelegate8;
  private TK_Unicode_Options.SwigDelegateTK_Unicode_Options_9 swigDelegate9;

  /// <summary>
  /// TK_Unicode_OptionsUpcast gives the base class the pointer in its own type, while swigCPtr
  /// keeps the original. The cMemoryOwn flag decides whether Dispose frees native memory.
  /// </summary>
  public TK_Unicode_Options(global::System.IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_Unicode_OptionsUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(TK_Unicode_Options obj) {
    // Returns a zero handle for a null wrapper, so a missing object reaches native code as a zero
    // pointer.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~TK_Unicode_Options() {
    Dispose();
  }

  public override void Dispose() {
    // The lock keeps two Dispose calls on the same instance from running the cleanup at the same
    // time.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwn) {
          // Clearing ownership first means any later Dispose skips the delete. A wrapper that
          // never owned the object, such as one made with cMemoryOwn false, only forgets its
          // handle.
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_Unicode_Options(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Finalization is switched off once cleanup has run, and the base class then runs its own
      // Dispose.
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The native object created here is owned by the wrapper. SwigDirectorConnect must run after
  /// swigCPtr is set by the chained constructor, because it passes that pointer when registering
  /// callbacks.
  /// </summary>
  public TK_Unicode_Options() : this(HCSSTREAMPINVOKE.new_TK_Unicode_Options(), true) {
    SwigDirectorConnect();
  }

  public override TK_Status Read(BStreamFileToolkit tk) {
    // Only an exact Unicode_Options instance takes the normal native path. A subclass goes through
    // the explicit entry that runs the native base code without calling back into managed
    // overrides, which keeps base.Read inside an override from recursing.
    int ret = (GetType() == typeof(TK_Unicode_Options)) ? HCSSTREAMPINVOKE.TK_Unicode_Options_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Unicode_Options_ReadSwigExplicitTK_Unicode_Options(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    // Any exception the native side recorded during the call is thrown here, before the integer
    // result is cast to TK_Status.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Write(BStreamFileToolkit tk) {
    // Uses the same split as Read between exact type and derived type.
    int ret = (GetType() == typeof(TK_Unicode_Options)) ? HCSSTREAMPINVOKE.TK_Unicode_Options_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Unicode_Options_WriteSwigExplicitTK_Unicode_Options(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Clone(BStreamFileToolkit tk, SWIGTYPE_p_p_BBaseOpcodeHandler handler) {
    // Same dispatch rule as Read; the handler argument is a pointer-to-pointer wrapper passed down
    // as its handle.
    int ret = (GetType() == typeof(TK_Unicode_Options)) ? HCSSTREAMPINVOKE.TK_Unicode_Options_Clone(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler)) : HCSSTREAMPINVOKE.TK_Unicode_Options_CloneSwigExplicitTK_Unicode_Options(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    // Always calls the single native entry, because this method is neither virtual nor part of the
    // director callbacks.
    int ret = HCSSTREAMPINVOKE.TK_Unicode_Options_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    int ret = HCSSTREAMPINVOKE.TK_Unicode_Options_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override void Reset() {
    // Same exact-type test as Read, but no pending-exception check follows.
    if (GetType() == typeof(TK_Unicode_Options))
      HCSSTREAMPINVOKE.TK_Unicode_Options_Reset(swigCPtr);
    else
      HCSSTREAMPINVOKE.TK_Unicode_Options_ResetSwigExplicitTK_Unicode_Options(swigCPtr);
  }

  public void SetOptions(ushort[] options) {
    // Passes the managed ushort array to native code through the runtime's array marshalling.
    HCSSTREAMPINVOKE.TK_Unicode_Options_SetOptions__SWIG_0(swigCPtr, options);
  }

  public void SetOptions(int length) {
    // This overload supplies only a length and no option values.
    HCSSTREAMPINVOKE.TK_Unicode_Options_SetOptions__SWIG_1(swigCPtr, length);
  }

  public global::System.IntPtr GetOptions() {
    // Returns the native address as an IntPtr without copying the values into a managed array, so
    // its contents can only be read by marshalling from that address.
    global::System.IntPtr ret = HCSSTREAMPINVOKE.TK_Unicode_Options_GetOptions__SWIG_0(swigCPtr);
    return ret;
  }

  public int GetLength() {
    int ret = HCSSTREAMPINVOKE.TK_Unicode_Options_GetLength(swigCPtr);
    return ret;
  }

  /// <summary>
  /// For each overridable method, the runtime type is checked through SwigDerivedClassHasMethod.
  /// Matching overrides get a delegate bound to the private SwigDirector method of the same role.
  /// All ten fields are then passed to native code in delegate-number order, and unset ones stay
  /// null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_Unicode_Options_0(SwigDirectorRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_Unicode_Options_1(SwigDirectorWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_Unicode_Options_2(SwigDirectorExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_Unicode_Options_3(SwigDirectorInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_Unicode_Options_4(SwigDirectorInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_Unicode_Options_5(SwigDirectorInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_Unicode_Options_6(SwigDirectorReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_Unicode_Options_7(SwigDirectorMatch_Instance);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_Unicode_Options_8(SwigDirectorClone);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateTK_Unicode_Options_9(SwigDirectorNeedsContext);
    HCSSTREAMPINVOKE.TK_Unicode_Options_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9);
  }

  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    // Exact parameter types pick one overload. The binding flags include non-public and inherited
    // instance methods, so an override of any visibility is found.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the type itself, so only methods declared in a class derived from
    // TK_Unicode_Options count. A subclass that overrides only Write yields true for Write and
    // false for the other nine.
    return (methodInfo.DeclaringType.IsSubclassOf(typeof(TK_Unicode_Options)));
  }

  private int SwigDirectorRead(global::System.IntPtr tk) {
    // Native code calls this with a raw toolkit pointer. The wrapper is created with ownership
    // false so it never frees the toolkit, and the TK_Status result is turned back into an int for
    // the native side.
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
    // A zero instance pointer is passed to the override as null, not as a wrapper around a zero
    // address.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == global::System.IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private int SwigDirectorClone(global::System.IntPtr tk, global::System.IntPtr handler) {
    // A zero handler pointer likewise becomes null before the managed Clone is called.
    return (int)Clone(new BStreamFileToolkit(tk, false), (handler == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_p_BBaseOpcodeHandler(handler, false));
  }

  private bool SwigDirectorNeedsContext(global::System.IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Native callback shapes: int results carry TK_Status values, bool results pass straight
  /// through, and delegate 6 takes no arguments because Reset has none.
  /// </summary>
  public delegate int SwigDelegateTK_Unicode_Options_0(global::System.IntPtr tk);
  public delegate int SwigDelegateTK_Unicode_Options_1(global::System.IntPtr tk);
  public delegate int SwigDelegateTK_Unicode_Options_2(global::System.IntPtr tk);
  public delegate int SwigDelegateTK_Unicode_Options_3(global::System.IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_Unicode_Options_4(global::System.IntPtr tk, long key);
  public delegate int SwigDelegateTK_Unicode_Options_5(global::System.IntPtr tk, long key, string special);
  public delegate void SwigDelegateTK_Unicode_Options_6();
  public delegate bool SwigDelegateTK_Unicode_Options_7(global::System.IntPtr tk, global::System.IntPtr instance);
  public delegate int SwigDelegateTK_Unicode_Options_8(global::System.IntPtr tk, global::System.IntPtr handler);
  public delegate bool SwigDelegateTK_Unicode_Options_9(global::System.IntPtr tk);

  /// <summary>
  /// Each array lists the exact parameter types of one overridable method and shares its number
  /// with the matching delegate and field.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes1 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes3 = new System.Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(int) };
  private static System.Type[] swigMethodTypes4 = new System.Type[] { typeof(BStreamFileToolkit), typeof(long) };
  private static System.Type[] swigMethodTypes5 = new System.Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(string) };
  private static System.Type[] swigMethodTypes6 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes7 = new System.Type[] { typeof(BStreamFileToolkit), typeof(Recorded_Instance) };
  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(BStreamFileToolkit), typeof(SWIGTYPE_p_p_BBaseOpcodeHandler) };
  private static System.Type[] swigMethodTypes9 = new System.Type[] { typeof(BStreamFileToolkit) };
}
