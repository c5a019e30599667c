/*
 * Wraps a native object in the TK_Delete_Object hierarchy so managed code can use it and managed
 * subclasses can override its virtual methods. Each public override forwards to a native entry
 * point through HCSSTREAMPINVOKE, rethrows any exception the native call left pending, and casts
 * the int result to TK_Status. The parameterless constructor creates an owned native object, then
 * SwigDirectorConnect uses reflection to find which virtual methods a subclass overrides and hands
 * native code one delegate for each. The SwigDirector methods turn the raw pointers native code
 * passes back into non-owning wrappers before calling the managed method, and Dispose frees the
 * native object only when this wrapper owns it.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

public class HTK_Delete_Object : TK_Delete_Object {
  /// <summary>
  /// Raw pointer to this class's native object, kept apart from the upcast pointer given to the
  /// base class; the HandleRef keeps this wrapper alive during any native call that uses it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegates handed to native code are held in fields so the garbage collector cannot reclaim
  /// them while native code may still call them; a field stays null when its method is not
  /// overridden.
  /// </summary>
  private HTK_Delete_Object.SwigDelegateHTK_Delete_Object_0 swigDelegate0;
  private HTK_Delete_Object.SwigDelegateHTK_Delete_Object_1 swigDelegate1;
  private HTK_Delete_Object.SwigDelegateHTK_Delete_Object_2 swigDelegate2;
  private HTK_Delete_Object.SwigDelegateHTK_Delete_Object_3 swigDelegate3;
  private HTK_Delete_Object.SwigDelegateHTK_Delete_Object_4 swigDelegate4;
  private HTK_Delete_Object.SwigDelegateHTK_Delete_Object_5 swigDelegate5;
  private HTK_Delete_Object.SwigDelegateHTK_Delete_Object_6 swigDelegate6;
  private HTK_Delete_Object.SwigDelegateHTK_Delete_Object_7 swigDelegate7;
  private HTK_Delete_Object.SwigDelegateHTK_Delete_Object_8 swigDelegate8;
  private HTK_Delete_Object.SwigDelegateHTK_Delete_Object_9 swigDelegate9;

  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose deletes it; this path
  /// connects no director, so native code reaches no managed overrides through it.
  /// </summary>
  public HTK_Delete_Object(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.HTK_Delete_ObjectUpcast(cPtr), cMemoryOwn) {
    this.swigCPtr = new HandleRef((object) this, cPtr);
  }

  /// <summary>
  /// Supplies the handle for native calls; a null object yields a zero handle instead of throwing.
  /// </summary>
  public static HandleRef getCPtr(HTK_Delete_Object obj) {
    return obj != null ? obj.swigCPtr : new HandleRef((object) null, IntPtr.Zero);
  }

  /// <summary>
  /// Runs Dispose if the caller never did, so an owned native object is still freed.
  /// </summary>
  ~HTK_Delete_Object() {
    this.Dispose();
  }

  public override void Dispose() {
    // The lock stops two Dispose calls, such as an explicit one and the finalizer, from deleting
    // the native object twice.
    lock (this) {
      if (this.swigCPtr.Handle != IntPtr.Zero) {
        if (this.swigCMemOwn) {
          // Ownership is cleared before the delete, so any later Dispose sees no ownership and
          // skips it.
          this.swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_HTK_Delete_Object(this.swigCPtr);
        }
        // Zeroing the handle makes every later Dispose skip the native branch entirely.
        this.swigCPtr = new HandleRef((object) null, IntPtr.Zero);
      }
      GC.SuppressFinalize((object) this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Calls one native entry point when the object is exactly HTK_Delete_Object; for a subclass,
  /// whose overrides native code reaches through the director delegates, it calls the separately
  /// named explicit entry point instead.
  /// </summary>
  public override TK_Status Execute(BStreamFileToolkit tk) {
    int num = this.GetType() == typeof (HTK_Delete_Object) ? HCSSTREAMPINVOKE.HTK_Delete_Object_Execute(this.swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.HTK_Delete_Object_ExecuteSwigExplicitHTK_Delete_Object(this.swigCPtr, BStreamFileToolkit.getCPtr(tk));
    // A native failure shows up as a pending exception rather than in the return value, so this
    // check must come before the int is cast and returned.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending)
      throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    else
      return (TK_Status) num;
  }

  /// <summary>
  /// Same dispatch by exact runtime type as Execute, for the overload that takes a key and a
  /// variant.
  /// </summary>
  public override TK_Status Interpret(BStreamFileToolkit tk, long key, int variant) {
    int num = this.GetType() == typeof (HTK_Delete_Object) ? HCSSTREAMPINVOKE.HTK_Delete_Object_Interpret__SWIG_0(this.swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant) : HCSSTREAMPINVOKE.HTK_Delete_Object_InterpretSwigExplicitHTK_Delete_Object__SWIG_0(this.swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending)
      throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    else
      return (TK_Status) num;
  }

  /// <summary>
  /// The key-only overload has its own pair of native entry points, separate from the
  /// three-argument one.
  /// </summary>
  public override TK_Status Interpret(BStreamFileToolkit tk, long key) {
    int num = this.GetType() == typeof (HTK_Delete_Object) ? HCSSTREAMPINVOKE.HTK_Delete_Object_Interpret__SWIG_1(this.swigCPtr, BStreamFileToolkit.getCPtr(tk), key) : HCSSTREAMPINVOKE.HTK_Delete_Object_InterpretSwigExplicitHTK_Delete_Object__SWIG_1(this.swigCPtr, BStreamFileToolkit.getCPtr(tk), key);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending)
      throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    else
      return (TK_Status) num;
  }

  /// <summary>
  /// special is passed on to native code as a string; dispatch and the pending-exception check
  /// follow Execute.
  /// </summary>
  public override TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special) {
    int num = this.GetType() == typeof (HTK_Delete_Object) ? HCSSTREAMPINVOKE.HTK_Delete_Object_Interpret_special(this.swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special) : HCSSTREAMPINVOKE.HTK_Delete_Object_Interpret_specialSwigExplicitHTK_Delete_Object(this.swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending)
      throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    else
      return (TK_Status) num;
  }

  /// <summary>
  /// The handler wrapper is passed through as its raw pointer; dispatch and error handling match
  /// Execute.
  /// </summary>
  public override TK_Status Clone(BStreamFileToolkit tk, SWIGTYPE_p_p_BBaseOpcodeHandler handler) {
    int num = this.GetType() == typeof (HTK_Delete_Object) ? HCSSTREAMPINVOKE.HTK_Delete_Object_Clone(this.swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler)) : HCSSTREAMPINVOKE.HTK_Delete_Object_CloneSwigExplicitHTK_Delete_Object(this.swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending)
      throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    else
      return (TK_Status) num;
  }

  /// <summary>
  /// Creates a fresh native object owned by this wrapper; the director is connected only after the
  /// chained constructor has stored swigCPtr, which the connect call passes to native code.
  /// </summary>
  public HTK_Delete_Object() : this(HCSSTREAMPINVOKE.new_HTK_Delete_Object(), true) {
    this.SwigDirectorConnect();
  }

  /// <summary>
  /// Checks each of the ten virtual methods by name and exact parameter list and creates a delegate
  /// only for those a subclass overrides; for a plain HTK_Delete_Object every delegate stays null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (this.SwigDerivedClassHasMethod("Read", HTK_Delete_Object.swigMethodTypes0))
      this.swigDelegate0 = new HTK_Delete_Object.SwigDelegateHTK_Delete_Object_0(this.SwigDirectorRead);
    if (this.SwigDerivedClassHasMethod("Write", HTK_Delete_Object.swigMethodTypes1))
      this.swigDelegate1 = new HTK_Delete_Object.SwigDelegateHTK_Delete_Object_1(this.SwigDirectorWrite);
    if (this.SwigDerivedClassHasMethod("Execute", HTK_Delete_Object.swigMethodTypes2))
      this.swigDelegate2 = new HTK_Delete_Object.SwigDelegateHTK_Delete_Object_2(this.SwigDirectorExecute);
    // Both Interpret overloads share a name, so only the parameter arrays swigMethodTypes3 and
    // swigMethodTypes4 keep the two lookups apart.
    if (this.SwigDerivedClassHasMethod("Interpret", HTK_Delete_Object.swigMethodTypes3))
      this.swigDelegate3 = new HTK_Delete_Object.SwigDelegateHTK_Delete_Object_3(this.SwigDirectorInterpret__SWIG_0);
    if (this.SwigDerivedClassHasMethod("Interpret", HTK_Delete_Object.swigMethodTypes4))
      this.swigDelegate4 = new HTK_Delete_Object.SwigDelegateHTK_Delete_Object_4(this.SwigDirectorInterpret__SWIG_1);
    if (this.SwigDerivedClassHasMethod("Interpret_special", HTK_Delete_Object.swigMethodTypes5))
      this.swigDelegate5 = new HTK_Delete_Object.SwigDelegateHTK_Delete_Object_5(this.SwigDirectorInterpret_special);
    if (this.SwigDerivedClassHasMethod("Reset", HTK_Delete_Object.swigMethodTypes6))
      this.swigDelegate6 = new HTK_Delete_Object.SwigDelegateHTK_Delete_Object_6(this.SwigDirectorReset);
    if (this.SwigDerivedClassHasMethod("Match_Instance", HTK_Delete_Object.swigMethodTypes7))
      this.swigDelegate7 = new HTK_Delete_Object.SwigDelegateHTK_Delete_Object_7(this.SwigDirectorMatch_Instance);
    if (this.SwigDerivedClassHasMethod("Clone", HTK_Delete_Object.swigMethodTypes8))
      this.swigDelegate8 = new HTK_Delete_Object.SwigDelegateHTK_Delete_Object_8(this.SwigDirectorClone);
    if (this.SwigDerivedClassHasMethod("NeedsContext", HTK_Delete_Object.swigMethodTypes9))
      this.swigDelegate9 = new HTK_Delete_Object.SwigDelegateHTK_Delete_Object_9(this.SwigDirectorNeedsContext);
    // All ten delegates, null ones included, are passed by position, so the argument order is what
    // ties each delegate to its method.
    HCSSTREAMPINVOKE.HTK_Delete_Object_director_connect(this.swigCPtr, this.swigDelegate0, this.swigDelegate1, this.swigDelegate2, this.swigDelegate3, this.swigDelegate4, this.swigDelegate5, this.swigDelegate6, this.swigDelegate7, this.swigDelegate8, this.swigDelegate9);
  }

  /// <summary>
  /// True only when the method found on the runtime type is declared below HTK_Delete_Object.
  /// Example: for a subclass MyDelete overriding Execute, Execute is declared on MyDelete, giving
  /// true; Read, not overridden, is declared on a base type, giving false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    return this.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, (Binder) null, methodTypes, (ParameterModifier[]) null).DeclaringType.IsSubclassOf(typeof (HTK_Delete_Object));
  }

  /// <summary>
  /// The toolkit pointer is wrapped with ownership false, so disposing this temporary wrapper never
  /// deletes the native toolkit; the TK_Status result returns to native code as an int.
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
  /// Calls the virtual three-argument Interpret, so the subclass override runs.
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
  /// Reset takes no arguments, so nothing needs wrapping.
  /// </summary>
  private void SwigDirectorReset() {
    this.Reset();
  }

  /// <summary>
  /// A zero instance pointer reaches Match_Instance as null; any other pointer becomes a non-owning
  /// Recorded_Instance.
  /// </summary>
  private bool SwigDirectorMatch_Instance(IntPtr tk, IntPtr instance) {
    return this.Match_Instance(new BStreamFileToolkit(tk, false), instance == IntPtr.Zero ? (Recorded_Instance) null : new Recorded_Instance(instance, false));
  }

  /// <summary>
  /// Same zero-to-null rule for the handler pointer before Clone runs.
  /// </summary>
  private int SwigDirectorClone(IntPtr tk, IntPtr handler) {
    return (int) this.Clone(new BStreamFileToolkit(tk, false), handler == IntPtr.Zero ? (SWIGTYPE_p_p_BBaseOpcodeHandler) null : new SWIGTYPE_p_p_BBaseOpcodeHandler(handler, false));
  }

  private bool SwigDirectorNeedsContext(IntPtr tk) {
    return this.NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Parameter lists for the reflection lookups in SwigDirectorConnect, each index matching the
  /// delegate slot with the same number.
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
  /// An empty array matches the parameterless Reset.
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
  /// Signatures as native code calls them: managed wrapper types become IntPtr and TK_Status
  /// becomes int.
  /// </summary>
  public delegate int SwigDelegateHTK_Delete_Object_0(IntPtr tk);

  public delegate int SwigDelegateHTK_Delete_Object_1(IntPtr tk);

  public delegate int SwigDelegateHTK_Delete_Object_2(IntPtr tk);

  public delegate int SwigDelegateHTK_Delete_Object_3(IntPtr tk, long key, int variant);

  public delegate int SwigDelegateHTK_Delete_Object_4(IntPtr tk, long key);

  public delegate int SwigDelegateHTK_Delete_Object_5(IntPtr tk, long key, string special);

  public delegate void SwigDelegateHTK_Delete_Object_6();

  /// <summary>
  /// Returns bool directly, matching Match_Instance.
  /// </summary>
  public delegate bool SwigDelegateHTK_Delete_Object_7(IntPtr tk, IntPtr instance);

  public delegate int SwigDelegateHTK_Delete_Object_8(IntPtr tk, IntPtr handler);

  public delegate bool SwigDelegateHTK_Delete_Object_9(IntPtr tk);
}
