/*
 * Wraps a native visibility opcode handler so it can be driven from C#. The owning constructor
 * creates the native object and connects callbacks. After that, Read, Write, Clone and the ASCII
 * variants forward to native entry points and rethrow any exception left pending by native code.
 * The connected callbacks let native code reach methods that a C# subclass overrides. SetGeometry,
 * GetGeometry, SetValue and GetValue read and write two integers held by the native object.
 * Dispose releases the native object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

public class TK_Visibility : BBaseOpcodeHandler {
  /// <summary>
  /// Hands the base class the upcast pointer, which addresses the base-class part of the native
  /// object, while this class keeps the original pointer for its own calls. cMemoryOwn decides
  /// whether Dispose deletes the native object.
  /// </summary>
  public TK_Visibility(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_VisibilityUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
  /// throwing here.
  /// </summary>
  public static HandleRef getCPtr(TK_Visibility obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TK_Visibility() {
    Dispose();
  }

  /// <summary>
  /// Locks on the instance so a concurrent Dispose and finalizer cannot both delete the native
  /// object. Clearing swigCMemOwn before the delete and zeroing the handle afterwards make any
  /// repeated call do nothing.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_Visibility(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Also runs when the handle is already zero, so an explicit Dispose always stops the
      // finalizer from running later.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The new native object is owned by this wrapper. Callbacks are connected only after swigCPtr
  /// has been set by the chained constructor, because the connect call needs it.
  /// </summary>
  public TK_Visibility() : this(HCSSTREAMPINVOKE.new_TK_Visibility(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// When the runtime type is exactly TK_Visibility, the ordinary native entry is used. For a
  /// subclass, the entry named with SwigExplicitTK_Visibility is called instead, so that a
  /// base.Read from an override reaches the native implementation. The returned int is cast
  /// straight to TK_Status.
  /// </summary>
  public override TK_Status Read(BStreamFileToolkit tk) {
    int ret = (GetType () == typeof(TK_Visibility)) ? HCSSTREAMPINVOKE.TK_Visibility_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Visibility_ReadSwigExplicitTK_Visibility(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// Chooses its native entry by the same exact-type test as Read.
  /// </summary>
  public override TK_Status Write(BStreamFileToolkit tk) {
    int ret = (GetType () == typeof(TK_Visibility)) ? HCSSTREAMPINVOKE.TK_Visibility_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Visibility_WriteSwigExplicitTK_Visibility(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// handler is passed as a pointer-to-pointer wrapper, through which the native side can hand back
  /// the cloned handler.
  /// </summary>
  public override TK_Status Clone(BStreamFileToolkit tk, SWIGTYPE_p_p_BBaseOpcodeHandler handler) {
    int ret = (GetType () == typeof(TK_Visibility)) ? HCSSTREAMPINVOKE.TK_Visibility_Clone(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler)) : HCSSTREAMPINVOKE.TK_Visibility_CloneSwigExplicitTK_Visibility(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// Has no subclass branch and always calls the single native ASCII read entry.
  /// </summary>
  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    int ret = HCSSTREAMPINVOKE.TK_Visibility_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    int ret = HCSSTREAMPINVOKE.TK_Visibility_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public void SetGeometry(int m) {
    HCSSTREAMPINVOKE.TK_Visibility_SetGeometry(swigCPtr, m);
  }

  public int GetGeometry() {
    return HCSSTREAMPINVOKE.TK_Visibility_GetGeometry(swigCPtr);
  }

  public void SetValue(int m) {
    HCSSTREAMPINVOKE.TK_Visibility_SetValue(swigCPtr, m);
  }

  public int GetValue() {
    return HCSSTREAMPINVOKE.TK_Visibility_GetValue(swigCPtr);
  }

  /// <summary>
  /// Creates a callback only for the methods a subclass actually overrides. The rest stay null, so
  /// native code keeps its own behaviour for them. Keeping the delegates in fields ties their
  /// lifetime to this object for as long as native code may call them.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_Visibility_0(SwigDirectorRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_Visibility_1(SwigDirectorWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_Visibility_2(SwigDirectorExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_Visibility_3(SwigDirectorInterpret__SWIG_0);
    // Interpret is checked twice, once with the parameter list (tk, key, variant) and once with
    // (tk, key), so each overload gets its own callback.
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_Visibility_4(SwigDirectorInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_Visibility_5(SwigDirectorInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_Visibility_6(SwigDirectorReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_Visibility_7(SwigDirectorMatch_Instance);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_Visibility_8(SwigDirectorClone);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateTK_Visibility_9(SwigDirectorNeedsContext);
    HCSSTREAMPINVOKE.TK_Visibility_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9);
  }

  /// <summary>
  /// Looks up the method by its exact parameter types across public and non-public instance
  /// members. It returns true only when the declaring type is a strict subclass. For example, a
  /// class that overrides Read(BStreamFileToolkit) yields true for "Read", while an inherited Read
  /// declared on TK_Visibility yields false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(TK_Visibility));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the native toolkit pointer without taking ownership (false), so the toolkit is never
  /// freed from C#. The TK_Status result is returned as an int.
  /// </summary>
  private int SwigDirectorRead(IntPtr tk) {
    return (int)this.Read(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorWrite(IntPtr tk) {
    return (int)this.Write(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorExecute(IntPtr tk) {
    return (int)this.Execute(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorInterpret__SWIG_0(IntPtr tk, long key, int variant) {
    return (int)this.Interpret(new BStreamFileToolkit(tk, false), key, variant);
  }

  private int SwigDirectorInterpret__SWIG_1(IntPtr tk, long key) {
    return (int)this.Interpret(new BStreamFileToolkit(tk, false), key);
  }

  private int SwigDirectorInterpret_special(IntPtr tk, long key, string special) {
    return (int)this.Interpret_special(new BStreamFileToolkit(tk, false), key, special);
  }

  private void SwigDirectorReset() {
    this.Reset();
  }

  private bool SwigDirectorMatch_Instance(IntPtr tk, IntPtr instance) {
    // A zero instance pointer becomes null rather than a wrapper around a zero handle. Any
    // non-zero pointer gets a non-owning Recorded_Instance.
    return this.Match_Instance(new BStreamFileToolkit(tk, false), instance == IntPtr.Zero ? null : new Recorded_Instance(instance, false));
  }

  private int SwigDirectorClone(IntPtr tk, IntPtr handler) {
    // Handles a zero handler pointer as a null argument, the same way as Match_Instance.
    return (int)this.Clone(new BStreamFileToolkit(tk, false), handler == IntPtr.Zero ? null : new SWIGTYPE_p_p_BBaseOpcodeHandler(handler, false));
  }

  private bool SwigDirectorNeedsContext(IntPtr tk) {
    return this.NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Each delegate signature matches one callback slot in the order the connect call takes them,
  /// zero through nine.
  /// </summary>
  public delegate int SwigDelegateTK_Visibility_0(IntPtr tk);
  public delegate int SwigDelegateTK_Visibility_1(IntPtr tk);
  public delegate int SwigDelegateTK_Visibility_2(IntPtr tk);
  public delegate int SwigDelegateTK_Visibility_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_Visibility_4(IntPtr tk, long key);
  public delegate int SwigDelegateTK_Visibility_5(IntPtr tk, long key, string special);
  public delegate void SwigDelegateTK_Visibility_6();
  public delegate bool SwigDelegateTK_Visibility_7(IntPtr tk, IntPtr instance);
  public delegate int SwigDelegateTK_Visibility_8(IntPtr tk, IntPtr handler);
  public delegate bool SwigDelegateTK_Visibility_9(IntPtr tk);

  private HandleRef swigCPtr;
  private SwigDelegateTK_Visibility_0 swigDelegate0;
  private SwigDelegateTK_Visibility_1 swigDelegate1;
  private SwigDelegateTK_Visibility_2 swigDelegate2;
  private SwigDelegateTK_Visibility_3 swigDelegate3;
  private SwigDelegateTK_Visibility_4 swigDelegate4;
  private SwigDelegateTK_Visibility_5 swigDelegate5;
  private SwigDelegateTK_Visibility_6 swigDelegate6;
  private SwigDelegateTK_Visibility_7 swigDelegate7;
  private SwigDelegateTK_Visibility_8 swigDelegate8;
  private SwigDelegateTK_Visibility_9 swigDelegate9;
  /// <summary>
  /// These parameter-type lists select the exact overload that SwigDerivedClassHasMethod looks up.
  /// Each index pairs with the delegate of the same number.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{typeof(BStreamFileToolkit)};
  private static Type[] swigMethodTypes1 = new Type[]{typeof(BStreamFileToolkit)};
  private static Type[] swigMethodTypes2 = new Type[]{typeof(BStreamFileToolkit)};
  private static Type[] swigMethodTypes3 = new Type[]{typeof(BStreamFileToolkit), typeof(long), typeof(int)};
  private static Type[] swigMethodTypes4 = new Type[]{typeof(BStreamFileToolkit), typeof(long)};
  private static Type[] swigMethodTypes5 = new Type[]{typeof(BStreamFileToolkit), typeof(long), typeof(string)};
  private static Type[] swigMethodTypes6 = new Type[]{};
  private static Type[] swigMethodTypes7 = new Type[]{typeof(BStreamFileToolkit), typeof(Recorded_Instance)};
  private static Type[] swigMethodTypes8 = new Type[]{typeof(BStreamFileToolkit), typeof(SWIGTYPE_p_p_BBaseOpcodeHandler)};
  private static Type[] swigMethodTypes9 = new Type[]{typeof(BStreamFileToolkit)};
}
