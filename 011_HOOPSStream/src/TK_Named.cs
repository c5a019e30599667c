/*
 * Wraps a native opcode handler built for a given opcode byte that stores a name and an integer
 * index, for streaming through a BStreamFileToolkit. Each method passes swigCPtr to
 * HCSSTREAMPINVOKE. Read, Write, Clone and the Ascii methods turn a queued native error into a
 * managed exception. At construction, overrides declared by a subclass are registered with the
 * native object as callback delegates. Dispose deletes the native object only for an owning
 * wrapper.
 */
using System;
using System.Runtime.InteropServices;

public class TK_Named : BBaseOpcodeHandler {
  /// <summary>
  /// Address of the native object typed as this class; the base holds the result of TK_NamedUpcast.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Kept as fields so the delegates given to native code stay reachable for as long as this
  /// wrapper lives. A null field means the subclass does not override that method.
  /// </summary>
  SwigDelegateTK_Named_0 swigDelegate0;
  SwigDelegateTK_Named_1 swigDelegate1;
  SwigDelegateTK_Named_2 swigDelegate2;
  SwigDelegateTK_Named_3 swigDelegate3;
  SwigDelegateTK_Named_4 swigDelegate4;
  SwigDelegateTK_Named_5 swigDelegate5;
  SwigDelegateTK_Named_6 swigDelegate6;
  SwigDelegateTK_Named_7 swigDelegate7;
  SwigDelegateTK_Named_8 swigDelegate8;
  SwigDelegateTK_Named_9 swigDelegate9;

	/// <summary>
	/// Wrapping an existing pointer does not register callbacks, since only the opcode constructor
	/// calls SwigDirectorConnect.
	/// </summary>
	public TK_Named(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_NamedUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument yields a zero handle rather than an exception.
  /// </summary>
  public static HandleRef getCPtr(TK_Named obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer only matters when Dispose was never called, because Dispose suppresses it.
  /// </summary>
  ~TK_Named() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is dropped before deletion, and the handle is zeroed afterwards, so repeated
        // Dispose calls delete nothing further.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_Named(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The opcode byte goes to the native constructor. The new object is owned by this wrapper, and
  /// overrides are registered once swigCPtr is set.
  /// </summary>
  public TK_Named(byte opcode) : this(HCSSTREAMPINVOKE.new_TK_Named(opcode), true) {
    SwigDirectorConnect();
  }

  public override TK_Status Read(BStreamFileToolkit tk) {
    // For a subclass, the explicit native entry runs TK_Named's own Read, so an override calling
    // base.Read does not re-enter itself through the callback.
    int ret = (GetType() == typeof(TK_Named)) ? HCSSTREAMPINVOKE.TK_Named_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Named_ReadSwigExplicitTK_Named(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    // Errors raised during the native call are held until it returns and are thrown here.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Write(BStreamFileToolkit tk) {
    int ret = (GetType() == typeof(TK_Named)) ? HCSSTREAMPINVOKE.TK_Named_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Named_WriteSwigExplicitTK_Named(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Clone(BStreamFileToolkit tk, SWIGTYPE_p_p_BBaseOpcodeHandler handler) {
    int ret = (GetType() == typeof(TK_Named)) ? HCSSTREAMPINVOKE.TK_Named_Clone(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler)) : HCSSTREAMPINVOKE.TK_Named_CloneSwigExplicitTK_Named(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// Declared with new, not override: a caller holding a BBaseOpcodeHandler reference reaches the
  /// base version, and subclasses get no native callback for this method.
  /// </summary>
  new public TK_Status ReadAscii(BStreamFileToolkit tk) {
    int ret = HCSSTREAMPINVOKE.TK_Named_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  new public TK_Status WriteAscii(BStreamFileToolkit tk) {
    int ret = HCSSTREAMPINVOKE.TK_Named_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// The explicit reset for subclasses keeps base.Reset from recursing through the Reset callback.
  /// </summary>
  public override void Reset() {
    if (GetType() == typeof(TK_Named))
      HCSSTREAMPINVOKE.TK_Named_Reset(swigCPtr);
    else
      HCSSTREAMPINVOKE.TK_Named_ResetSwigExplicitTK_Named(swigCPtr);
  }

  public void SetName(string name) {
    HCSSTREAMPINVOKE.TK_Named_SetName__SWIG_0(swigCPtr, name);
  }

  /// <summary>
  /// This overload passes only a length, with no characters.
  /// </summary>
  public void SetName(int length) {
    HCSSTREAMPINVOKE.TK_Named_SetName__SWIG_1(swigCPtr, length);
  }

  public string GetName() {
    return HCSSTREAMPINVOKE.TK_Named_GetName__SWIG_0(swigCPtr);
  }

  public void SetIndex(int i) {
    HCSSTREAMPINVOKE.TK_Named_SetIndex(swigCPtr, i);
  }

  public int GetIndex() {
    return HCSSTREAMPINVOKE.TK_Named_GetIndex(swigCPtr);
  }

  /// <summary>
  /// Ten hooks are checked, and a delegate is built only for those the runtime type overrides; for
  /// a plain TK_Named every slot stays null. Both Interpret overloads share a name and are
  /// separated by their type arrays.
  /// </summary>
  new private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_Named_0(SwigDirectorRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_Named_1(SwigDirectorWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_Named_2(SwigDirectorExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_Named_3(SwigDirectorInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_Named_4(SwigDirectorInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_Named_5(SwigDirectorInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_Named_6(SwigDirectorReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_Named_7(SwigDirectorMatch_Instance);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_Named_8(SwigDirectorClone);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateTK_Named_9(SwigDirectorNeedsContext);
    HCSSTREAMPINVOKE.TK_Named_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9);
  }

  /// <summary>
  /// GetMethod searches public and non-public instance methods for the exact parameter list. The
  /// result is true only when the method is declared in a strict subclass of TK_Named.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(TK_Named));
    return hasDerivedMethod;
  }

  /// <summary>
  /// The toolkit pointer is wrapped with ownership false, so the short-lived wrapper never frees
  /// the native toolkit. The TK_Status result is returned to native code as int.
  /// </summary>
  private int SwigDirectorRead(IntPtr tk) {
    return (int)Read(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorWrite(IntPtr tk) {
    return (int)Write(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorExecute(IntPtr tk) {
    return (int)Execute(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorInterpret__SWIG_0(IntPtr tk, long key, int variant) {
    return (int)Interpret(new BStreamFileToolkit(tk, false), key, variant);
  }

  private int SwigDirectorInterpret__SWIG_1(IntPtr tk, long key) {
    return (int)Interpret(new BStreamFileToolkit(tk, false), key);
  }

  private int SwigDirectorInterpret_special(IntPtr tk, long key, string special) {
    return (int)Interpret_special(new BStreamFileToolkit(tk, false), key, special);
  }

  private void SwigDirectorReset() {
    Reset();
  }

  private bool SwigDirectorMatch_Instance(IntPtr tk, IntPtr instance) {
    // A zero instance pointer becomes null for the override.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private int SwigDirectorClone(IntPtr tk, IntPtr handler) {
    return (int)Clone(new BStreamFileToolkit(tk, false), (handler == IntPtr.Zero) ? null : new SWIGTYPE_p_p_BBaseOpcodeHandler(handler, false));
  }

  private bool SwigDirectorNeedsContext(IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Delegate n, swigMethodTypes n and argument position n in director_connect describe the same
  /// hook and must stay in step.
  /// </summary>
  public delegate int SwigDelegateTK_Named_0(IntPtr tk);
  public delegate int SwigDelegateTK_Named_1(IntPtr tk);
  public delegate int SwigDelegateTK_Named_2(IntPtr tk);
  public delegate int SwigDelegateTK_Named_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_Named_4(IntPtr tk, long key);
  public delegate int SwigDelegateTK_Named_5(IntPtr tk, long key, string special);
  public delegate void SwigDelegateTK_Named_6();
  public delegate bool SwigDelegateTK_Named_7(IntPtr tk, IntPtr instance);
  public delegate int SwigDelegateTK_Named_8(IntPtr tk, IntPtr handler);
  public delegate bool SwigDelegateTK_Named_9(IntPtr tk);

  /// <summary>
  /// Exact parameter lists used for the override lookup; the empty array matches the argument-free
  /// Reset.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(int) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(BStreamFileToolkit), typeof(long) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(string) };
  private static Type[] swigMethodTypes6 = new Type[] {  };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(BStreamFileToolkit), typeof(Recorded_Instance) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(BStreamFileToolkit), typeof(SWIGTYPE_p_p_BBaseOpcodeHandler) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(BStreamFileToolkit) };
}
