/*
 * Wraps a native mesh opcode handler so managed code can call it, and lets managed subclasses
 * override its virtual methods. Each wrapper keeps the native pointer in swigCPtr and, when it
 * owns the native object, deletes it exactly once in Dispose or the finalizer. Calls to the
 * overridden methods, such as Execute or Interpret, go to the native side: a plain HTK_Mesh uses
 * the virtual entry point, and a subclass uses the explicit base entry point. In the other
 * direction, the parameterless constructor uses reflection to find which of twenty-six method
 * signatures the runtime type overrides. It builds a delegate for each one it finds and hands them
 * all to the native object, so that the object's virtual calls come back into the managed
 * overrides.
 */
using System;
using System.Runtime.InteropServices;

public class HTK_Mesh : TK_Mesh {
  /// <summary>
  /// Holds the pointer to the native object as its own type; the base class gets the upcast pointer
  /// instead. Wrapping it in a HandleRef keeps this wrapper alive for the duration of each native
  /// call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
/*
 * ----------------------------------------------------------------------------- This section contains generated code for
 * marshalling between managed and unmanaged code. -----------------------------------------------------------------------------
 */

  private SwigDelegateHTK_Mesh_0 swigDelegate0;
  /// <summary>
  /// The swigDelegate fields, starting with swigDelegate0 just above, hold the callbacks passed to
  /// the native object. The native side keeps only function pointers, so these fields must keep the
  /// delegates reachable for as long as the wrapper lives. A field stays null when the runtime type
  /// does not override the matching method.
  /// </summary>
  private SwigDelegateHTK_Mesh_1 swigDelegate1;
  private SwigDelegateHTK_Mesh_2 swigDelegate2;
  private SwigDelegateHTK_Mesh_3 swigDelegate3;
  private SwigDelegateHTK_Mesh_4 swigDelegate4;
  private SwigDelegateHTK_Mesh_5 swigDelegate5;
  private SwigDelegateHTK_Mesh_6 swigDelegate6;
  private SwigDelegateHTK_Mesh_7 swigDelegate7;
  private SwigDelegateHTK_Mesh_8 swigDelegate8;
  private SwigDelegateHTK_Mesh_9 swigDelegate9;
  private SwigDelegateHTK_Mesh_10 swigDelegate10;
  private SwigDelegateHTK_Mesh_11 swigDelegate11;
  private SwigDelegateHTK_Mesh_12 swigDelegate12;
  private SwigDelegateHTK_Mesh_13 swigDelegate13;
  private SwigDelegateHTK_Mesh_14 swigDelegate14;
  private SwigDelegateHTK_Mesh_15 swigDelegate15;
  private SwigDelegateHTK_Mesh_16 swigDelegate16;
  private SwigDelegateHTK_Mesh_17 swigDelegate17;
  private SwigDelegateHTK_Mesh_18 swigDelegate18;
  private SwigDelegateHTK_Mesh_19 swigDelegate19;
  private SwigDelegateHTK_Mesh_20 swigDelegate20;
  private SwigDelegateHTK_Mesh_21 swigDelegate21;
  private SwigDelegateHTK_Mesh_22 swigDelegate22;
  private SwigDelegateHTK_Mesh_23 swigDelegate23;
  private SwigDelegateHTK_Mesh_24 swigDelegate24;
  private SwigDelegateHTK_Mesh_25 swigDelegate25;

  /// <summary>
  /// Passes the pointer, converted by the native upcast, to the base wrapper, and keeps the raw
  /// pointer for this class's own native calls. This constructor does not connect director
  /// callbacks, so a wrapper built around an existing pointer never routes native virtual calls
  /// back into managed overrides.
  /// </summary>
  public HTK_Mesh(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.HTK_MeshUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so a native method receiving it sees a null pointer
  /// rather than a managed exception being thrown.
  /// </summary>
  public static HandleRef getCPtr(HTK_Mesh obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer funnels into Dispose, which deletes the native object only if this wrapper still
  /// owns it.
  /// </summary>
  ~HTK_Mesh() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // A zero handle means the wrapper is already disposed, so a second call skips the native
      // delete.
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Clearing ownership before the delete means a repeated or concurrent Dispose cannot
        // delete the native object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_HTK_Mesh(swigCPtr);
        }
        // Zeroing the handle marks the wrapper as disposed, so later checks see it and stop.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The base wrapper then releases its own upcast pointer under the same lock.
      base.Dispose();
    }
  }

  public override TK_Status Execute(BStreamFileToolkit tk) {
    // When the runtime type is exactly HTK_Mesh, the virtual native entry is called. For a
    // subclass, the explicit entry calls the native HTK_Mesh implementation directly. Otherwise a
    // subclass calling base.Execute would be routed back through the director into its own
    // override and recurse.
    int ret = (GetType() == typeof(HTK_Mesh)) ? HCSSTREAMPINVOKE.HTK_Mesh_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.HTK_Mesh_ExecuteSwigExplicitHTK_Mesh(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    // Native code records an exception instead of throwing it across the boundary; it is rethrown
    // here before the int result is converted back to TK_Status.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// Uses the same split between the virtual and explicit entry points as Execute. The __SWIG_0 and
  /// __SWIG_1 suffixes keep this three-argument overload apart from the two-argument one below.
  /// </summary>
  public override TK_Status Interpret(BStreamFileToolkit tk, long key, int variant) {
    int ret = (GetType() == typeof(HTK_Mesh)) ? HCSSTREAMPINVOKE.HTK_Mesh_Interpret__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant) : HCSSTREAMPINVOKE.HTK_Mesh_InterpretSwigExplicitHTK_Mesh__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key) {
    int ret = (GetType() == typeof(HTK_Mesh)) ? HCSSTREAMPINVOKE.HTK_Mesh_Interpret__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key) : HCSSTREAMPINVOKE.HTK_Mesh_InterpretSwigExplicitHTK_Mesh__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// The special string is marshalled to the native side along with the key. The dispatch rule is
  /// the same as in Execute.
  /// </summary>
  public override TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special) {
    int ret = (GetType() == typeof(HTK_Mesh)) ? HCSSTREAMPINVOKE.HTK_Mesh_Interpret_special(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special) : HCSSTREAMPINVOKE.HTK_Mesh_Interpret_specialSwigExplicitHTK_Mesh(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// The handler argument wraps a pointer-to-pointer, which the native side can fill in. A null
  /// wrapper reaches native code as a zero pointer through getCPtr.
  /// </summary>
  public override TK_Status Clone(BStreamFileToolkit tk, SWIGTYPE_p_p_BBaseOpcodeHandler handler) {
    int ret = (GetType() == typeof(HTK_Mesh)) ? HCSSTREAMPINVOKE.HTK_Mesh_Clone(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler)) : HCSSTREAMPINVOKE.HTK_Mesh_CloneSwigExplicitHTK_Mesh(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// Returns the native bool directly, with no enum conversion, after the same pending-exception
  /// check.
  /// </summary>
  public override bool Match_Instance(BStreamFileToolkit tk, Recorded_Instance instance) {
    bool ret = (GetType() == typeof(HTK_Mesh)) ? HCSSTREAMPINVOKE.HTK_Mesh_Match_Instance(swigCPtr, BStreamFileToolkit.getCPtr(tk), Recorded_Instance.getCPtr(instance)) : HCSSTREAMPINVOKE.HTK_Mesh_Match_InstanceSwigExplicitHTK_Mesh(swigCPtr, BStreamFileToolkit.getCPtr(tk), Recorded_Instance.getCPtr(instance));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native object that this wrapper owns (true), then connects the callbacks. The order
  /// matters because SwigDirectorConnect needs swigCPtr to be set already.
  /// </summary>
  public HTK_Mesh() : this(HCSSTREAMPINVOKE.new_HTK_Mesh(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Each check below pairs a method name with its swigMethodTypes array. The array selects one
  /// overload, for example Interpret with (toolkit, long, int) against Interpret with (toolkit,
  /// long). A delegate is created only when a subclass overrides that exact signature.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHTK_Mesh_0(SwigDirectorRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHTK_Mesh_1(SwigDirectorWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHTK_Mesh_2(SwigDirectorExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHTK_Mesh_3(SwigDirectorInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHTK_Mesh_4(SwigDirectorInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHTK_Mesh_5(SwigDirectorInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHTK_Mesh_6(SwigDirectorReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHTK_Mesh_7(SwigDirectorMatch_Instance);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHTK_Mesh_8(SwigDirectorClone);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHTK_Mesh_9(SwigDirectorNeedsContext);
    if (SwigDerivedClassHasMethod("EnumerateEdges", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateHTK_Mesh_10(SwigDirectorEnumerateEdges);
    if (SwigDerivedClassHasMethod("LabelFakeEdges", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateHTK_Mesh_11(SwigDirectorLabelFakeEdges);
    if (SwigDerivedClassHasMethod("AllowInstancing", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateHTK_Mesh_12(SwigDirectorAllowInstancing);
    if (SwigDerivedClassHasMethod("read_trivial_points", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateHTK_Mesh_13(SwigDirectorread_trivial_points);
    if (SwigDerivedClassHasMethod("write_trivial_points", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateHTK_Mesh_14(SwigDirectorwrite_trivial_points);
    if (SwigDerivedClassHasMethod("read_collection", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateHTK_Mesh_15(SwigDirectorread_collection);
    if (SwigDerivedClassHasMethod("write_collection_3arg", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateHTK_Mesh_16(SwigDirectorwrite_collection_3arg);
    if (SwigDerivedClassHasMethod("write_collection_2arg", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateHTK_Mesh_17(SwigDirectorwrite_collection_2arg);
    if (SwigDerivedClassHasMethod("write_collection", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateHTK_Mesh_18(SwigDirectorwrite_collection);
    if (SwigDerivedClassHasMethod("read_trivial_points_ascii", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateHTK_Mesh_19(SwigDirectorread_trivial_points_ascii);
    if (SwigDerivedClassHasMethod("write_trivial_points_ascii", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateHTK_Mesh_20(SwigDirectorwrite_trivial_points_ascii);
    if (SwigDerivedClassHasMethod("read_collection_ascii", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateHTK_Mesh_21(SwigDirectorread_collection_ascii);
    if (SwigDerivedClassHasMethod("write_vertex_marker_sizes_ascii", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateHTK_Mesh_22(SwigDirectorwrite_vertex_marker_sizes_ascii);
    if (SwigDerivedClassHasMethod("write_collection_ascii_3arg", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateHTK_Mesh_23(SwigDirectorwrite_collection_ascii_3arg);
    if (SwigDerivedClassHasMethod("write_collection_ascii_2arg", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateHTK_Mesh_24(SwigDirectorwrite_collection_ascii_2arg);
    if (SwigDerivedClassHasMethod("write_collection_ascii", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateHTK_Mesh_25(SwigDirectorwrite_collection_ascii);

      // All twenty-six delegate slots are passed in a fixed order, null ones included. The order
      // must match the index numbers of the delegate types and of the swigMethodTypes arrays.
      HCSSTREAMPINVOKE.HTK_Mesh_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25);
  }

  /// <summary>
  /// Looks up the public or non-public instance method with exactly the given parameter types on
  /// the runtime type. For example, if class MyMesh : HTK_Mesh overrides Write(BStreamFileToolkit),
  /// the found method is declared by MyMesh, and IsSubclassOf(HTK_Mesh) is true. For a plain
  /// HTK_Mesh, the declaring type is HTK_Mesh or one of its bases, and IsSubclassOf returns false
  /// for both.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(HTK_Mesh));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this with a raw toolkit pointer. It is wrapped with ownership false, so the
  /// temporary wrapper never deletes the native toolkit. The enum result is returned to native code
  /// as an int.
  /// </summary>
  private int SwigDirectorRead(IntPtr tk) {
    return (int)Read(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorWrite(IntPtr tk) {
    return (int)Write(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Calls the virtual Execute, which reaches the subclass override. That override may call back
  /// into the explicit native entry through base.Execute.
  /// </summary>
  private int SwigDirectorExecute(IntPtr tk) {
    return (int)Execute(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Each director overload forwards to the managed overload with matching parameters, so the key
  /// and variant arrive unchanged.
  /// </summary>
  private int SwigDirectorInterpret__SWIG_0(IntPtr tk, long key, int variant) {
    return (int)Interpret(new BStreamFileToolkit(tk, false), key, variant);
  }

  private int SwigDirectorInterpret__SWIG_1(IntPtr tk, long key) {
    return (int)Interpret(new BStreamFileToolkit(tk, false), key);
  }

  private int SwigDirectorInterpret_special(IntPtr tk, long key, string special) {
    return (int)Interpret_special(new BStreamFileToolkit(tk, false), key, special);
  }

  /// <summary>
  /// Takes no arguments and returns nothing, so it only forwards the call.
  /// </summary>
  private void SwigDirectorReset() {
    Reset();
  }

  /// <summary>
  /// A zero instance pointer becomes null rather than a wrapper around address zero, so overrides
  /// can test the argument for null. A non-zero pointer gets a non-owning wrapper.
  /// </summary>
  private bool SwigDirectorMatch_Instance(IntPtr tk, IntPtr instance) {
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  /// <summary>
  /// Like SwigDirectorMatch_Instance, this maps a zero handler pointer to null and otherwise wraps
  /// it without taking ownership.
  /// </summary>
  private int SwigDirectorClone(IntPtr tk, IntPtr handler) {
    return (int)Clone(new BStreamFileToolkit(tk, false), (handler == IntPtr.Zero) ? null : new SWIGTYPE_p_p_BBaseOpcodeHandler(handler, false));
  }

  private bool SwigDirectorNeedsContext(IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Takes no toolkit argument and returns the enum status converted to int, as
  /// SwigDirectorLabelFakeEdges below also does.
  /// </summary>
  private int SwigDirectorEnumerateEdges() {
    return (int)EnumerateEdges();
  }

  private int SwigDirectorLabelFakeEdges() {
    return (int)LabelFakeEdges();
  }

  private bool SwigDirectorAllowInstancing(IntPtr tk) {
    return AllowInstancing(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Forwards the binary point reader. The toolkit wrapper is non-owning, like those in the other
  /// callbacks.
  /// </summary>
  private int SwigDirectorread_trivial_points(IntPtr tk) {
    return (int)read_trivial_points(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorwrite_trivial_points(IntPtr tk) {
    return (int)write_trivial_points(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorread_collection(IntPtr tk) {
    return (int)read_collection(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// write_tag and variant pass through unchanged to the three-argument managed overload. The
  /// 2-argument and 1-argument forms below have their own delegates and callbacks.
  /// </summary>
  private int SwigDirectorwrite_collection_3arg(IntPtr tk, bool write_tag, int variant) {
    return (int)write_collection_3arg(new BStreamFileToolkit(tk, false), write_tag, variant);
  }

  private int SwigDirectorwrite_collection_2arg(IntPtr tk, bool write_tag) {
    return (int)write_collection_2arg(new BStreamFileToolkit(tk, false), write_tag);
  }

  private int SwigDirectorwrite_collection(IntPtr tk) {
    return (int)write_collection(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// The ASCII readers and writers follow the same pattern as the binary ones: wrap the toolkit
  /// without ownership and convert the status to int.
  /// </summary>
  private int SwigDirectorread_trivial_points_ascii(IntPtr tk) {
    return (int)read_trivial_points_ascii(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorwrite_trivial_points_ascii(IntPtr tk) {
    return (int)write_trivial_points_ascii(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorread_collection_ascii(IntPtr tk) {
    return (int)read_collection_ascii(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorwrite_vertex_marker_sizes_ascii(IntPtr tk) {
    return (int)write_vertex_marker_sizes_ascii(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Forwards the three-argument ASCII collection writer, with write_tag and variant unchanged.
  /// </summary>
  private int SwigDirectorwrite_collection_ascii_3arg(IntPtr tk, bool write_tag, int variant) {
    return (int)write_collection_ascii_3arg(new BStreamFileToolkit(tk, false), write_tag, variant);
  }

  private int SwigDirectorwrite_collection_ascii_2arg(IntPtr tk, bool write_tag) {
    return (int)write_collection_ascii_2arg(new BStreamFileToolkit(tk, false), write_tag);
  }

  /// <summary>
  /// This last callback matches swigDelegate25 and swigMethodTypes25.
  /// </summary>
  private int SwigDirectorwrite_collection_ascii(IntPtr tk) {
    return (int)write_collection_ascii(new BStreamFileToolkit(tk, false));
  }

  // Method type arrays which are used when determining whether a particular method is derived from a base class.
  // Otherwise the array would be required to be created for each virtual method call from C++.
  private static Type[] swigMethodTypes0 = new Type[] { typeof(BStreamFileToolkit) };
  /// <summary>
  /// Array N lists the exact managed parameter types for the method checked at index N in
  /// SwigDirectorConnect. If a managed signature changes, its array must change too, or the
  /// reflection lookup will not find the override.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(int) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(BStreamFileToolkit), typeof(long) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(string) };
  /// <summary>
  /// An empty array matches only the parameterless overload of the named method.
  /// </summary>
  private static Type[] swigMethodTypes6 = new Type[] { };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(BStreamFileToolkit), typeof(Recorded_Instance) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(BStreamFileToolkit), typeof(SWIGTYPE_p_p_BBaseOpcodeHandler) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes10 = new Type[] { };
  private static Type[] swigMethodTypes11 = new Type[] { };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(BStreamFileToolkit), typeof(bool), typeof(int) };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(BStreamFileToolkit), typeof(bool) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes21 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(BStreamFileToolkit), typeof(bool), typeof(int) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(BStreamFileToolkit), typeof(bool) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(BStreamFileToolkit) };

// Declaration of the director marshaling delegates
public delegate int SwigDelegateHTK_Mesh_0(IntPtr tk);
/// <summary>
/// Delegate type N fixes the native callback signature for slot N. Toolkit and object arguments
/// cross the boundary as raw IntPtr values and are wrapped in the matching SwigDirector method.
/// </summary>
public delegate int SwigDelegateHTK_Mesh_1(IntPtr tk);
public delegate int SwigDelegateHTK_Mesh_2(IntPtr tk);
/// <summary>
/// Matches the three-argument Interpret. The two-argument form uses the next delegate type.
/// </summary>
public delegate int SwigDelegateHTK_Mesh_3(IntPtr tk, long key, int variant);
public delegate int SwigDelegateHTK_Mesh_4(IntPtr tk, long key);
public delegate int SwigDelegateHTK_Mesh_5(IntPtr tk, long key, String special);
/// <summary>
/// The Reset callback takes no arguments and returns nothing.
/// </summary>
public delegate void SwigDelegateHTK_Mesh_6();
/// <summary>
/// Returns bool like the managed Match_Instance. The instance argument may be a zero pointer.
/// </summary>
public delegate bool SwigDelegateHTK_Mesh_7(IntPtr tk, IntPtr instance);
public delegate int SwigDelegateHTK_Mesh_8(IntPtr tk, IntPtr handler);
public delegate bool SwigDelegateHTK_Mesh_9(IntPtr tk);
public delegate int SwigDelegateHTK_Mesh_10();
public delegate int SwigDelegateHTK_Mesh_11();
public delegate bool SwigDelegateHTK_Mesh_12(IntPtr tk);
public delegate int SwigDelegateHTK_Mesh_13(IntPtr tk);
public delegate int SwigDelegateHTK_Mesh_14(IntPtr tk);
public delegate int SwigDelegateHTK_Mesh_15(IntPtr tk);
public delegate int SwigDelegateHTK_Mesh_16(IntPtr tk, bool write_tag, int variant);
public delegate int SwigDelegateHTK_Mesh_17(IntPtr tk, bool write_tag);
public delegate int SwigDelegateHTK_Mesh_18(IntPtr tk);
public delegate int SwigDelegateHTK_Mesh_19(IntPtr tk);
public delegate int SwigDelegateHTK_Mesh_20(IntPtr tk);
public delegate int SwigDelegateHTK_Mesh_21(IntPtr tk);
public delegate int SwigDelegateHTK_Mesh_22(IntPtr tk);
public delegate int SwigDelegateHTK_Mesh_23(IntPtr tk, bool write_tag, int variant);
public delegate int SwigDelegateHTK_Mesh_24(IntPtr tk, bool write_tag);
/// <summary>
/// The last of the twenty-six delegate types, used for swigDelegate25 and the ASCII collection
/// writer.
/// </summary>
public delegate int SwigDelegateHTK_Mesh_25(IntPtr tk);

}
