/*
 * Wraps a native XML opcode handler as a managed subclass of BBaseOpcodeHandler, keeping a
 * HandleRef to the native object and forwarding each call through HCSSTREAMPINVOKE. Read, Write,
 * Clone, Execute and Reset call the plain native entry when the runtime type is exactly TK_XML and
 * the SwigExplicit entry otherwise. The parameterless constructor creates an owned native object
 * and then runs SwigDirectorConnect, which hands native code a delegate for each virtual a
 * subclass overrides, so native code can call back into managed overrides. Read, Write, Clone,
 * Execute and the ASCII methods rethrow any managed exception the native side left pending before
 * returning the status.
 */
using System;
using System.Runtime.InteropServices;

public class TK_XML : BBaseOpcodeHandler {
  /// <summary>
  /// Pointer to the native object as a TK_XML; the base class gets its own upcast pointer. Dispose
  /// sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Each delegate stays null unless SwigDirectorConnect finds an override. Holding them in fields
  /// keeps every delegate given to native code reachable for as long as this object is.
  /// </summary>
  private TK_XML.SwigDelegateTK_XML_0 swigDelegate0;
  private TK_XML.SwigDelegateTK_XML_1 swigDelegate1;
  private TK_XML.SwigDelegateTK_XML_2 swigDelegate2;
  private TK_XML.SwigDelegateTK_XML_3 swigDelegate3;
  private TK_XML.SwigDelegateTK_XML_4 swigDelegate4;
  private TK_XML.SwigDelegateTK_XML_5 swigDelegate5;
  private TK_XML.SwigDelegateTK_XML_6 swigDelegate6;
  private TK_XML.SwigDelegateTK_XML_7 swigDelegate7;
  private TK_XML.SwigDelegateTK_XML_8 swigDelegate8;
  private TK_XML.SwigDelegateTK_XML_9 swigDelegate9;

  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose deletes it. The base
  /// gets the TK_XMLUpcast pointer while this class keeps the original. Unlike the parameterless
  /// constructor, it doesn't connect director callbacks.
  /// </summary>
  public TK_XML(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_XMLUpcast(cPtr), cMemoryOwn) {
    this.swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives a zero handle for null, so a null TK_XML can be passed to native calls.
  /// </summary>
  public static HandleRef getCPtr(TK_XML obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer uses the same Dispose path, so an owned native object is deleted even if Dispose was
  /// never called.
  /// </summary>
  ~TK_XML() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native object only when this wrapper owns it. The flag is cleared first, so a
  /// second call or the finalizer can't delete it again. The handle is then zeroed, finalization
  /// suppressed and the base disposed, all under a lock on this.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_XML(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates and owns a new native object, then connects callbacks. Connecting must come after the
  /// chained constructor because it needs swigCPtr already set.
  /// </summary>
  public TK_XML() : this(HCSSTREAMPINVOKE.new_TK_XML(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Exact TK_XML uses the virtual native entry. A subclass uses the SwigExplicit entry, which runs
  /// the native base implementation directly, so a base.Read call from an override isn't routed
  /// back into that override. The native int result is cast to TK_Status.
  /// </summary>
  public override TK_Status Read(BStreamFileToolkit tk) {
    int ret = (GetType() == typeof(TK_XML)) ? HCSSTREAMPINVOKE.TK_XML_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_XML_ReadSwigExplicitTK_XML(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    // An exception thrown in a managed callback during the native call is stored as pending and
    // rethrown here instead of returning a status.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// Same exact-type dispatch as Read, through the toolkit's write path.
  /// </summary>
  public override TK_Status Write(BStreamFileToolkit tk) {
    int ret = (GetType() == typeof(TK_XML)) ? HCSSTREAMPINVOKE.TK_XML_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_XML_WriteSwigExplicitTK_XML(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// handler wraps a pointer-to-pointer that goes straight to native Clone; same dispatch as Read.
  /// </summary>
  public override TK_Status Clone(BStreamFileToolkit tk, SWIGTYPE_p_p_BBaseOpcodeHandler handler) {
    int ret = (GetType() == typeof(TK_XML)) ? HCSSTREAMPINVOKE.TK_XML_Clone(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler)) : HCSSTREAMPINVOKE.TK_XML_CloneSwigExplicitTK_XML(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// Not virtual, so it has a single native entry and no exact-type dispatch.
  /// </summary>
  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    int ret = HCSSTREAMPINVOKE.TK_XML_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// Single native entry, like ReadAscii.
  /// </summary>
  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    int ret = HCSSTREAMPINVOKE.TK_XML_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// Same exact-type dispatch as Read.
  /// </summary>
  public override TK_Status Execute(BStreamFileToolkit tk) {
    int ret = (GetType() == typeof(TK_XML)) ? HCSSTREAMPINVOKE.TK_XML_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_XML_ExecuteSwigExplicitTK_XML(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// Same dispatch as Read, but no pending-exception check follows.
  /// </summary>
  public override void Reset() {
    if (GetType() == typeof(TK_XML))
      HCSSTREAMPINVOKE.TK_XML_Reset(swigCPtr);
    else
      HCSSTREAMPINVOKE.TK_XML_ResetSwigExplicitTK_XML(swigCPtr);
  }

  /// <summary>
  /// Hands size and data to the native setter; how size relates to the string is settled there.
  /// </summary>
  public void SetXML(int size, string data) {
    HCSSTREAMPINVOKE.TK_XML_SetXML__SWIG_0(swigCPtr, size, data);
  }

  /// <summary>
  /// Overload that passes only a size, with no string.
  /// </summary>
  public void SetXML(int size) {
    HCSSTREAMPINVOKE.TK_XML_SetXML__SWIG_1(swigCPtr, size);
  }

  /// <summary>
  /// Passes size and data to native append; the next overload passes size alone.
  /// </summary>
  public void AppendXML(int size, string data) {
    HCSSTREAMPINVOKE.TK_XML_AppendXML__SWIG_0(swigCPtr, size, data);
  }

  public void AppendXML(int size) {
    HCSSTREAMPINVOKE.TK_XML_AppendXML__SWIG_1(swigCPtr, size);
  }

  /// <summary>
  /// Returns the native XML marshalled as a managed string.
  /// </summary>
  public string GetXML() {
    return HCSSTREAMPINVOKE.TK_XML_GetXML__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// Reads the size from native code on every call; nothing is cached.
  /// </summary>
  public int GetSize() {
    return HCSSTREAMPINVOKE.TK_XML_GetSize(swigCPtr);
  }

  /// <summary>
  /// For each overridable virtual, makes a delegate only if a subclass declares a matching
  /// override, then passes all ten to native code, with null where there is none.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_XML_0(SwigDirectorRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_XML_1(SwigDirectorWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_XML_2(SwigDirectorExecute);
    // The two Interpret overloads are told apart by the parameter arrays swigMethodTypes3 and
    // swigMethodTypes4.
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_XML_3(SwigDirectorInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_XML_4(SwigDirectorInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_XML_5(SwigDirectorInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_XML_6(SwigDirectorReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_XML_7(SwigDirectorMatch_Instance);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_XML_8(SwigDirectorClone);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateTK_XML_9(SwigDirectorNeedsContext);
    HCSSTREAMPINVOKE.TK_XML_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9);
  }

  /// <summary>
  /// Finds the method by name and exact parameter types on the runtime type, public or not. It
  /// reports an override only when the declaring type is a strict subclass of TK_XML, so methods
  /// declared on TK_XML or its bases give false. For example, a subclass declaring
  /// Write(BStreamFileToolkit) gives true for Write.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(TK_XML));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback entry: wraps the native toolkit pointer in a non-owning BStreamFileToolkit so that
  /// disposing it never frees native memory, calls the virtual, and returns the status as an int.
  /// The other director methods follow the same pattern.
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

  /// <summary>
  /// Forwards key and variant unchanged to the inherited Interpret.
  /// </summary>
  private int SwigDirectorInterpret__SWIG_0(IntPtr tk, long key, int variant) {
    return (int)Interpret(new BStreamFileToolkit(tk, false), key, variant);
  }

  private int SwigDirectorInterpret__SWIG_1(IntPtr tk, long key) {
    return (int)Interpret(new BStreamFileToolkit(tk, false), key);
  }

  /// <summary>
  /// Forwards the marshalled special string along with the key.
  /// </summary>
  private int SwigDirectorInterpret_special(IntPtr tk, long key, string special) {
    return (int)Interpret_special(new BStreamFileToolkit(tk, false), key, special);
  }

  private void SwigDirectorReset() {
    Reset();
  }

  /// <summary>
  /// A zero instance pointer becomes null rather than a wrapper around zero.
  /// </summary>
  private bool SwigDirectorMatch_Instance(IntPtr tk, IntPtr instance) {
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  /// <summary>
  /// A zero handler pointer is likewise passed as null.
  /// </summary>
  private int SwigDirectorClone(IntPtr tk, IntPtr handler) {
    return (int)Clone(new BStreamFileToolkit(tk, false), (handler == IntPtr.Zero) ? null : new SWIGTYPE_p_p_BBaseOpcodeHandler(handler, false));
  }

  private bool SwigDirectorNeedsContext(IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Parameter type lists used to find overrides, each matched by index to its delegate;
  /// swigMethodTypes6 is empty for the parameterless Reset.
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
  /// <summary>
  /// Native-callable signatures: the toolkit and other objects arrive as raw IntPtr values, and
  /// statuses go back as int.
  /// </summary>
  public delegate int SwigDelegateTK_XML_0(IntPtr tk);
  public delegate int SwigDelegateTK_XML_1(IntPtr tk);
  public delegate int SwigDelegateTK_XML_2(IntPtr tk);
  public delegate int SwigDelegateTK_XML_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_XML_4(IntPtr tk, long key);
  public delegate int SwigDelegateTK_XML_5(IntPtr tk, long key, string special);
  public delegate void SwigDelegateTK_XML_6();
  public delegate bool SwigDelegateTK_XML_7(IntPtr tk, IntPtr instance);
  public delegate int SwigDelegateTK_XML_8(IntPtr tk, IntPtr handler);
  public delegate bool SwigDelegateTK_XML_9(IntPtr tk);
}
