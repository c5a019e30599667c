/*
 * Wraps a native object in the TK_Ellipse hierarchy, with a director that lets native code call a
 * managed subclass's overrides of the toolkit's virtual methods. The constructor taking an opcode
 * creates an owned native object and then wires delegates for each overridden method, while the
 * constructor taking a raw pointer only wraps it, with no wiring. Overrides of Execute, Interpret,
 * Interpret_special and Clone forward to native code, choose the entry point by exact runtime type
 * and rethrow any exception the native call left pending. Dispose releases the native object once,
 * and only when this wrapper owns it.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

public class HTK_Ellipse : TK_Ellipse {
  /// <summary>
  /// Pointer to this class's native object; the base class keeps its own upcast pointer, and the
  /// HandleRef keeps this wrapper alive during native calls.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Held in fields so delegates given to native code stay reachable for the garbage collector;
  /// unset fields mean the method is not overridden.
  /// </summary>
  private HTK_Ellipse.SwigDelegateHTK_Ellipse_0 swigDelegate0;
  private HTK_Ellipse.SwigDelegateHTK_Ellipse_1 swigDelegate1;
  private HTK_Ellipse.SwigDelegateHTK_Ellipse_2 swigDelegate2;
  private HTK_Ellipse.SwigDelegateHTK_Ellipse_3 swigDelegate3;
  private HTK_Ellipse.SwigDelegateHTK_Ellipse_4 swigDelegate4;
  private HTK_Ellipse.SwigDelegateHTK_Ellipse_5 swigDelegate5;
  private HTK_Ellipse.SwigDelegateHTK_Ellipse_6 swigDelegate6;
  private HTK_Ellipse.SwigDelegateHTK_Ellipse_7 swigDelegate7;
  private HTK_Ellipse.SwigDelegateHTK_Ellipse_8 swigDelegate8;
  private HTK_Ellipse.SwigDelegateHTK_Ellipse_9 swigDelegate9;

  /// <summary>
  /// Wraps without connecting the director; cMemoryOwn decides whether Dispose deletes the native
  /// object.
  /// </summary>
  public HTK_Ellipse(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.HTK_EllipseUpcast(cPtr), cMemoryOwn) {
    this.swigCPtr = new HandleRef((object) this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle for native calls.
  /// </summary>
  public static HandleRef getCPtr(HTK_Ellipse obj) {
    return obj != null ? obj.swigCPtr : new HandleRef((object) null, IntPtr.Zero);
  }

  /// <summary>
  /// Finalizer fallback so an owned native object is freed even without an explicit Dispose.
  /// </summary>
  ~HTK_Ellipse() {
    this.Dispose();
  }

  public override void Dispose() {
    // Locking keeps concurrent Dispose calls, the finalizer among them, from deleting the native
    // object twice.
    lock (this) {
      if (this.swigCPtr.Handle != IntPtr.Zero) {
        if (this.swigCMemOwn) {
          // Cleared before the delete so a repeated Dispose cannot free the object again.
          this.swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_HTK_Ellipse(this.swigCPtr);
        }
        // With the handle zeroed, later Dispose calls skip the native branch.
        this.swigCPtr = new HandleRef((object) null, IntPtr.Zero);
      }
      GC.SuppressFinalize((object) this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The opcode goes to the native constructor; the new object is owned by this wrapper, and the
  /// director is connected once swigCPtr is set.
  /// </summary>
  public HTK_Ellipse(byte opcode) : this(HCSSTREAMPINVOKE.new_HTK_Ellipse(opcode), true) {
    this.SwigDirectorConnect();
  }

  public override TK_Status Execute(BStreamFileToolkit tk) {
    // An exact HTK_Ellipse uses the plain entry point; a subclass, whose overrides native code
    // reaches through the director, uses the explicitly named one.
    int num = this.GetType() == typeof (HTK_Ellipse) ? HCSSTREAMPINVOKE.HTK_Ellipse_Execute(this.swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.HTK_Ellipse_ExecuteSwigExplicitHTK_Ellipse(this.swigCPtr, BStreamFileToolkit.getCPtr(tk));
    // Native errors come back as a pending exception, which must be rethrown before the int is
    // trusted as a TK_Status.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending)
      throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    else
      return (TK_Status) num;
  }

  /// <summary>
  /// Same type-based dispatch, for the overload that takes a key and a variant.
  /// </summary>
  public override TK_Status Interpret(BStreamFileToolkit tk, long key, int variant) {
    int num = this.GetType() == typeof (HTK_Ellipse) ? HCSSTREAMPINVOKE.HTK_Ellipse_Interpret__SWIG_0(this.swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant) : HCSSTREAMPINVOKE.HTK_Ellipse_InterpretSwigExplicitHTK_Ellipse__SWIG_0(this.swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending)
      throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    else
      return (TK_Status) num;
  }

  /// <summary>
  /// The key-only overload has separate native entry points from the three-argument one.
  /// </summary>
  public override TK_Status Interpret(BStreamFileToolkit tk, long key) {
    int num = this.GetType() == typeof (HTK_Ellipse) ? HCSSTREAMPINVOKE.HTK_Ellipse_Interpret__SWIG_1(this.swigCPtr, BStreamFileToolkit.getCPtr(tk), key) : HCSSTREAMPINVOKE.HTK_Ellipse_InterpretSwigExplicitHTK_Ellipse__SWIG_1(this.swigCPtr, BStreamFileToolkit.getCPtr(tk), key);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending)
      throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    else
      return (TK_Status) num;
  }

  /// <summary>
  /// special is marshalled to native code as a string; error handling matches Execute.
  /// </summary>
  public override TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special) {
    int num = this.GetType() == typeof (HTK_Ellipse) ? HCSSTREAMPINVOKE.HTK_Ellipse_Interpret_special(this.swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special) : HCSSTREAMPINVOKE.HTK_Ellipse_Interpret_specialSwigExplicitHTK_Ellipse(this.swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending)
      throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    else
      return (TK_Status) num;
  }

  /// <summary>
  /// Passes the handler wrapper's raw pointer; dispatch follows Execute.
  /// </summary>
  public override TK_Status Clone(BStreamFileToolkit tk, SWIGTYPE_p_p_BBaseOpcodeHandler handler) {
    int num = this.GetType() == typeof (HTK_Ellipse) ? HCSSTREAMPINVOKE.HTK_Ellipse_Clone(this.swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler)) : HCSSTREAMPINVOKE.HTK_Ellipse_CloneSwigExplicitHTK_Ellipse(this.swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending)
      throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    else
      return (TK_Status) num;
  }

  /// <summary>
  /// Creates a delegate only for each virtual method whose override is declared in a subclass; a
  /// plain HTK_Ellipse connects ten nulls.
  /// </summary>
  private void SwigDirectorConnect() {
    if (this.SwigDerivedClassHasMethod("Read", HTK_Ellipse.swigMethodTypes0))
      this.swigDelegate0 = new HTK_Ellipse.SwigDelegateHTK_Ellipse_0(this.SwigDirectorRead);
    if (this.SwigDerivedClassHasMethod("Write", HTK_Ellipse.swigMethodTypes1))
      this.swigDelegate1 = new HTK_Ellipse.SwigDelegateHTK_Ellipse_1(this.SwigDirectorWrite);
    if (this.SwigDerivedClassHasMethod("Execute", HTK_Ellipse.swigMethodTypes2))
      this.swigDelegate2 = new HTK_Ellipse.SwigDelegateHTK_Ellipse_2(this.SwigDirectorExecute);
    if (this.SwigDerivedClassHasMethod("Interpret", HTK_Ellipse.swigMethodTypes3))
      this.swigDelegate3 = new HTK_Ellipse.SwigDelegateHTK_Ellipse_3(this.SwigDirectorInterpret__SWIG_0);
    // The second Interpret lookup differs from the first only in its parameter array, which
    // selects the two-argument overload.
    if (this.SwigDerivedClassHasMethod("Interpret", HTK_Ellipse.swigMethodTypes4))
      this.swigDelegate4 = new HTK_Ellipse.SwigDelegateHTK_Ellipse_4(this.SwigDirectorInterpret__SWIG_1);
    if (this.SwigDerivedClassHasMethod("Interpret_special", HTK_Ellipse.swigMethodTypes5))
      this.swigDelegate5 = new HTK_Ellipse.SwigDelegateHTK_Ellipse_5(this.SwigDirectorInterpret_special);
    if (this.SwigDerivedClassHasMethod("Reset", HTK_Ellipse.swigMethodTypes6))
      this.swigDelegate6 = new HTK_Ellipse.SwigDelegateHTK_Ellipse_6(this.SwigDirectorReset);
    if (this.SwigDerivedClassHasMethod("Match_Instance", HTK_Ellipse.swigMethodTypes7))
      this.swigDelegate7 = new HTK_Ellipse.SwigDelegateHTK_Ellipse_7(this.SwigDirectorMatch_Instance);
    if (this.SwigDerivedClassHasMethod("Clone", HTK_Ellipse.swigMethodTypes8))
      this.swigDelegate8 = new HTK_Ellipse.SwigDelegateHTK_Ellipse_8(this.SwigDirectorClone);
    if (this.SwigDerivedClassHasMethod("NeedsContext", HTK_Ellipse.swigMethodTypes9))
      this.swigDelegate9 = new HTK_Ellipse.SwigDelegateHTK_Ellipse_9(this.SwigDirectorNeedsContext);
    // The connect call takes the delegates by position, so their order binds each one to its
    // method.
    HCSSTREAMPINVOKE.HTK_Ellipse_director_connect(this.swigCPtr, this.swigDelegate0, this.swigDelegate1, this.swigDelegate2, this.swigDelegate3, this.swigDelegate4, this.swigDelegate5, this.swigDelegate6, this.swigDelegate7, this.swigDelegate8, this.swigDelegate9);
  }

  /// <summary>
  /// GetMethod finds the exact overload on the runtime type, and IsSubclassOf tests where it is
  /// declared: an override in a subclass gives true, while a method declared on HTK_Ellipse or a
  /// base type gives false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    return this.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, (Binder) null, methodTypes, (ParameterModifier[]) null).DeclaringType.IsSubclassOf(typeof (HTK_Ellipse));
  }

  /// <summary>
  /// Non-owning toolkit wrapper, so the native toolkit outlives this call; the status returns as an
  /// int.
  /// </summary>
  private int SwigDirectorRead(IntPtr tk) {
    return (int) this.Read(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorWrite(IntPtr tk) {
    return (int) this.Write(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorExecute(IntPtr tk) {
    return (int) this.Execute(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Calls the virtual three-argument Interpret, reaching the subclass override.
  /// </summary>
  private int SwigDirectorInterpret__SWIG_0(IntPtr tk, long key, int variant) {
    return (int) this.Interpret(new BStreamFileToolkit(tk, false), key, variant);
  }

  private int SwigDirectorInterpret__SWIG_1(IntPtr tk, long key) {
    return (int) this.Interpret(new BStreamFileToolkit(tk, false), key);
  }

  private int SwigDirectorInterpret_special(IntPtr tk, long key, string special) {
    return (int) this.Interpret_special(new BStreamFileToolkit(tk, false), key, special);
  }

  /// <summary>
  /// Nothing to wrap, since Reset takes no arguments.
  /// </summary>
  private void SwigDirectorReset() {
    this.Reset();
  }

  /// <summary>
  /// A zero instance pointer becomes null; any other pointer becomes a non-owning
  /// Recorded_Instance.
  /// </summary>
  private bool SwigDirectorMatch_Instance(IntPtr tk, IntPtr instance) {
    return this.Match_Instance(new BStreamFileToolkit(tk, false), instance == IntPtr.Zero ? (Recorded_Instance) null : new Recorded_Instance(instance, false));
  }

  /// <summary>
  /// The same zero-to-null rule applies to the handler pointer.
  /// </summary>
  private int SwigDirectorClone(IntPtr tk, IntPtr handler) {
    return (int) this.Clone(new BStreamFileToolkit(tk, false), handler == IntPtr.Zero ? (SWIGTYPE_p_p_BBaseOpcodeHandler) null : new SWIGTYPE_p_p_BBaseOpcodeHandler(handler, false));
  }

  private bool SwigDirectorNeedsContext(IntPtr tk) {
    return this.NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Parameter lists used by SwigDerivedClassHasMethod, indexed like the delegate slots.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[1] {
    typeof (BStreamFileToolkit)
  };
  private static Type[] swigMethodTypes1 = new Type[1] {
    typeof (BStreamFileToolkit)
  };
  private static Type[] swigMethodTypes2 = new Type[1] {
    typeof (BStreamFileToolkit)
  };
  /// <summary>
  /// The int here is what separates this overload from the two-argument one in swigMethodTypes4.
  /// </summary>
  private static Type[] swigMethodTypes3 = new Type[3] {
    typeof (BStreamFileToolkit),
    typeof (long),
    typeof (int)
  };
  private static Type[] swigMethodTypes4 = new Type[2] {
    typeof (BStreamFileToolkit),
    typeof (long)
  };
  private static Type[] swigMethodTypes5 = new Type[3] {
    typeof (BStreamFileToolkit),
    typeof (long),
    typeof (string)
  };
  /// <summary>
  /// An empty array matches Reset.
  /// </summary>
  private static Type[] swigMethodTypes6 = new Type[0];
  private static Type[] swigMethodTypes7 = new Type[2] {
    typeof (BStreamFileToolkit),
    typeof (Recorded_Instance)
  };
  private static Type[] swigMethodTypes8 = new Type[2] {
    typeof (BStreamFileToolkit),
    typeof (SWIGTYPE_p_p_BBaseOpcodeHandler)
  };
  private static Type[] swigMethodTypes9 = new Type[1] {
    typeof (BStreamFileToolkit)
  };

  /// <summary>
  /// Native-facing signatures: wrapper types travel as IntPtr and TK_Status as int.
  /// </summary>
  public delegate int SwigDelegateHTK_Ellipse_0(IntPtr tk);

  public delegate int SwigDelegateHTK_Ellipse_1(IntPtr tk);

  public delegate int SwigDelegateHTK_Ellipse_2(IntPtr tk);

  public delegate int SwigDelegateHTK_Ellipse_3(IntPtr tk, long key, int variant);

  public delegate int SwigDelegateHTK_Ellipse_4(IntPtr tk, long key);

  public delegate int SwigDelegateHTK_Ellipse_5(IntPtr tk, long key, string special);

  public delegate void SwigDelegateHTK_Ellipse_6();

  /// <summary>
  /// Match_Instance already returns bool, so no cast is needed.
  /// </summary>
  public delegate bool SwigDelegateHTK_Ellipse_7(IntPtr tk, IntPtr instance);

  public delegate int SwigDelegateHTK_Ellipse_8(IntPtr tk, IntPtr handler);

  public delegate bool SwigDelegateHTK_Ellipse_9(IntPtr tk);
}
