/*
 * Wraps a native instance opcode handler so managed code can construct it with from and to
 * indices, variants, options and an optional transform, then run or override its virtual methods.
 * Every public constructor allocates a native object through one of several overloads, takes
 * ownership, and connects callbacks for whichever virtual methods the runtime type overrides.
 * Managed overrides are then reachable from native code through delegates stored on the object.
 * The public Execute, Interpret, Interpret_special and Clone methods call native code and convert
 * pending native exceptions into managed ones. Dispose deletes an owned native object at most
 * once.
 */
using System;
using System.Runtime.InteropServices;

public class HTK_Instance : TK_Instance {
  /// <summary>
  /// Holds the pointer as this class sees it. The base class holds the upcast form produced by
  /// HTK_InstanceUpcast.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Used both by the public constructors, with ownership true, and for wrapping existing pointers.
  /// It does not connect callbacks itself, so a wrapped pointer gets no redirection to overrides.
  /// </summary>
  public HTK_Instance(global::System.IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.HTK_InstanceUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Passing null produces a zero handle rather than an exception.
  /// </summary>
  public static HandleRef getCPtr(HTK_Instance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose from the finalizer. After the first run the handle is zero, so repeat calls skip
  /// the native delete.
  /// </summary>
  ~HTK_Instance() {
    Dispose();
  }

  public override void Dispose() {
    // The lock makes explicit Dispose and the finalizer take turns on the same wrapper.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // A non-owning wrapper only forgets its pointer. An owning one clears the flag before
        // deleting, so deletion cannot happen twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_HTK_Instance(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Base disposal runs whether or not anything was deleted here.
      base.Dispose();
    }
  }

  /// <summary>
  /// The transform array is passed as given to the native constructor. Every constructor takes
  /// ownership and then connects callbacks once the object's runtime type is fixed.
  /// </summary>
  public HTK_Instance(int from_index, int from_variant, int to_index, int to_variant, int options, float[] xform) : this(HCSSTREAMPINVOKE.new_HTK_Instance__SWIG_0(from_index, from_variant, to_index, to_variant, options, xform), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Each shorter constructor calls its own native overload and leaves the omitted trailing
  /// arguments to the native side. From options down to none, the variants are __SWIG_1 to
  /// __SWIG_6.
  /// </summary>
  public HTK_Instance(int from_index, int from_variant, int to_index, int to_variant, int options) : this(HCSSTREAMPINVOKE.new_HTK_Instance__SWIG_1(from_index, from_variant, to_index, to_variant, options), true) {
    SwigDirectorConnect();
  }

  public HTK_Instance(int from_index, int from_variant, int to_index, int to_variant) : this(HCSSTREAMPINVOKE.new_HTK_Instance__SWIG_2(from_index, from_variant, to_index, to_variant), true) {
    SwigDirectorConnect();
  }

  public HTK_Instance(int from_index, int from_variant, int to_index) : this(HCSSTREAMPINVOKE.new_HTK_Instance__SWIG_3(from_index, from_variant, to_index), true) {
    SwigDirectorConnect();
  }

  public HTK_Instance(int from_index, int from_variant) : this(HCSSTREAMPINVOKE.new_HTK_Instance__SWIG_4(from_index, from_variant), true) {
    SwigDirectorConnect();
  }

  public HTK_Instance(int from_index) : this(HCSSTREAMPINVOKE.new_HTK_Instance__SWIG_5(from_index), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// With no arguments, the native __SWIG_6 overload chooses every value.
  /// </summary>
  public HTK_Instance() : this(HCSSTREAMPINVOKE.new_HTK_Instance__SWIG_6(), true) {
    SwigDirectorConnect();
  }

  public override TK_Status Execute(BStreamFileToolkit tk) {
    // The exact-type test sends a plain HTK_Instance through the ordinary native entry. Subclasses
    // use the explicit entry, so a base call from an override reaches this class's native code
    // rather than the override again.
    int ret = (GetType() == typeof(HTK_Instance)) ? HCSSTREAMPINVOKE.HTK_Instance_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.HTK_Instance_ExecuteSwigExplicitHTK_Instance(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    // A native error is recorded as pending. It must be rethrown before the int result is trusted.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    // The int is cast to TK_Status without checking that it names a defined value.
    return (TK_Status)ret;
  }

  /// <summary>
  /// Only the three-argument Interpret is overridden here. The two-argument form is still
  /// registered as a callback below, because a subclass may declare it.
  /// </summary>
  public override TK_Status Interpret(BStreamFileToolkit tk, long key, int variant) {
    int ret = (GetType() == typeof(HTK_Instance)) ? HCSSTREAMPINVOKE.HTK_Instance_Interpret(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant) : HCSSTREAMPINVOKE.HTK_Instance_InterpretSwigExplicitHTK_Instance(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// The special string goes to native code unchanged, using the same ordinary-versus-explicit
  /// choice.
  /// </summary>
  public override TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special) {
    int ret = (GetType() == typeof(HTK_Instance)) ? HCSSTREAMPINVOKE.HTK_Instance_Interpret_special(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special) : HCSSTREAMPINVOKE.HTK_Instance_Interpret_specialSwigExplicitHTK_Instance(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// The handler pointer-to-pointer is forwarded as given. Any failure surfaces through the
  /// pending-exception check.
  /// </summary>
  public override TK_Status Clone(BStreamFileToolkit tk, SWIGTYPE_p_p_BBaseOpcodeHandler handler) {
    int ret = (GetType() == typeof(HTK_Instance)) ? HCSSTREAMPINVOKE.HTK_Instance_Clone(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler)) : HCSSTREAMPINVOKE.HTK_Instance_CloneSwigExplicitHTK_Instance(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// Registration order fixes the meaning of each slot, 0 to 9, in the native connect call. Slots
  /// for methods the subclass does not override stay null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHTK_Instance_0(SwigDirectorRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHTK_Instance_1(SwigDirectorWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHTK_Instance_2(SwigDirectorExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHTK_Instance_3(SwigDirectorInterpret);
    // The second Interpret check uses the two-parameter type list, so it detects an override of
    // the key-only overload independently of the three-parameter one.
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHTK_Instance_4(SwigDirectorInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHTK_Instance_5(SwigDirectorInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHTK_Instance_6(SwigDirectorReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHTK_Instance_7(SwigDirectorMatch_Instance);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHTK_Instance_8(SwigDirectorClone);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHTK_Instance_9(SwigDirectorNeedsContext);
    HCSSTREAMPINVOKE.HTK_Instance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9);
  }

  /// <summary>
  /// The lookup uses exact parameter types across public and non-public instance methods. If the
  /// found method is declared on a class below HTK_Instance, it counts as overridden. For a plain
  /// HTK_Instance the declaring type is HTK_Instance itself, and IsSubclassOf returns false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(HTK_Instance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Each callback wraps the native toolkit pointer without ownership, so the temporary wrapper
  /// never frees the toolkit. The override's status is then returned to native code as an int.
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

  private int SwigDirectorInterpret(global::System.IntPtr tk, long key, int variant) {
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
  /// A zero instance pointer arrives in Match_Instance as null. Otherwise a non-owning
  /// Recorded_Instance wraps it.
  /// </summary>
  private bool SwigDirectorMatch_Instance(global::System.IntPtr tk, global::System.IntPtr instance) {
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  /// <summary>
  /// A zero handler pointer likewise becomes null, and the resulting status is returned as an int.
  /// </summary>
  private int SwigDirectorClone(global::System.IntPtr tk, global::System.IntPtr handler) {
    return (int)Clone(new BStreamFileToolkit(tk, false), (handler == IntPtr.Zero) ? null : new SWIGTYPE_p_p_BBaseOpcodeHandler(handler, false));
  }

  private bool SwigDirectorNeedsContext(global::System.IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }
  /// <summary>
  /// Index N of these arrays pairs the managed parameter list used for the lookup with the raw
  /// delegate signature native code invokes.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(BStreamFileToolkit) };           public delegate int SwigDelegateHTK_Instance_0(global::System.IntPtr tk);
  private static Type[] swigMethodTypes1 = new Type[] { typeof(BStreamFileToolkit) };           public delegate int SwigDelegateHTK_Instance_1(global::System.IntPtr tk);
  private static Type[] swigMethodTypes2 = new Type[] { typeof(BStreamFileToolkit) };           public delegate int SwigDelegateHTK_Instance_2(global::System.IntPtr tk);
  private static Type[] swigMethodTypes3 = new Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(int) };           public delegate int SwigDelegateHTK_Instance_3(global::System.IntPtr tk, long key, int variant);
  private static Type[] swigMethodTypes4 = new Type[] { typeof(BStreamFileToolkit), typeof(long) };           public delegate int SwigDelegateHTK_Instance_4(global::System.IntPtr tk, long key);
  private static Type[] swigMethodTypes5 = new Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(string) };           public delegate int SwigDelegateHTK_Instance_5(global::System.IntPtr tk, long key, string special);
  /// <summary>
  /// The empty list matches only a parameterless Reset.
  /// </summary>
  private static Type[] swigMethodTypes6 = new Type[] {  };             public delegate void SwigDelegateHTK_Instance_6();
  private static Type[] swigMethodTypes7 = new Type[] { typeof(BStreamFileToolkit), typeof(Recorded_Instance) };           public delegate bool SwigDelegateHTK_Instance_7(global::System.IntPtr tk, global::System.IntPtr instance);
  private static Type[] swigMethodTypes8 = new Type[] { typeof(BStreamFileToolkit), typeof(SWIGTYPE_p_p_BBaseOpcodeHandler) };           public delegate int SwigDelegateHTK_Instance_8(global::System.IntPtr tk, global::System.IntPtr handler);
  private static Type[] swigMethodTypes9 = new Type[] { typeof(BStreamFileToolkit) };           public delegate bool SwigDelegateHTK_Instance_9(global::System.IntPtr tk);
  /// <summary>
  /// Storing the delegates keeps them alive for as long as this object is alive, because native
  /// code holds only function pointers to them.
  /// </summary>
  private SwigDelegateHTK_Instance_0 swigDelegate0;
  private SwigDelegateHTK_Instance_1 swigDelegate1;
  private SwigDelegateHTK_Instance_2 swigDelegate2;
  private SwigDelegateHTK_Instance_3 swigDelegate3;
  private SwigDelegateHTK_Instance_4 swigDelegate4;
  private SwigDelegateHTK_Instance_5 swigDelegate5;
  private SwigDelegateHTK_Instance_6 swigDelegate6;
  private SwigDelegateHTK_Instance_7 swigDelegate7;
  private SwigDelegateHTK_Instance_8 swigDelegate8;
  private SwigDelegateHTK_Instance_9 swigDelegate9;

}
