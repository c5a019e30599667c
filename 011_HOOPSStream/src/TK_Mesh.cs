/*
 * Wraps a native mesh object for managed code and lets managed subclasses override its virtual
 * behaviour. Calls such as Read, Write, Reset and SetRows go to native entry points through the
 * swigCPtr handle, and the explicit TK_Mesh entries are chosen when the runtime type is a
 * subclass. In the other direction, the public constructor calls SwigDirectorConnect, which uses
 * reflection to find overridden methods and hands the native object one delegate for each. Native
 * code then calls the SwigDirector* trampolines, which wrap raw pointers and invoke the managed
 * override. Dispose frees the native object only when this wrapper owns it, and the finalizer
 * calls Dispose if user code never did.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Keeps its own swigCPtr, typed as the mesh, beside the handle the base class holds for the same
/// native object.
/// </summary>
public class TK_Mesh : TK_Polyhedron {
  /// <summary>
  /// Hides the base getCPtr so callers get the mesh-typed handle; a null wrapper yields a zero
  /// handle instead of throwing.
  /// </summary>
  public new static HandleRef getCPtr(TK_Mesh obj) {
    if (obj != null) return obj.swigCPtr;
    return new HandleRef(null, System.IntPtr.Zero);
  }

  /// <summary>
  /// The base receives the pointer converted by TK_MeshUpcast, while this class stores the raw one
  /// for mesh-specific calls. cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  public TK_Mesh(System.IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_MeshUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Fallback cleanup for wrappers that were never disposed; Dispose suppresses finalization, so
  /// this does not run twice for the same instance.
  /// </summary>
  ~TK_Mesh() {
    Dispose();
  }

  public override void Dispose() {
    // The lock keeps two threads, or a thread and the finalizer, from both passing the ownership
    // check and deleting the native object twice.
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a repeated Dispose skips the
          // delete even if the handle were still set.
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_Mesh(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls skip this whole block.
        swigCPtr = new HandleRef(null, System.IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The base releases its own state after this class has dropped the mesh pointer.
      base.Dispose();
    }
  }

  protected virtual TK_Status EnumerateEdges() {
    // An exact TK_Mesh uses the normal native entry. A subclass uses the explicit TK_Mesh entry,
    // so a subclass override that calls base.EnumerateEdges runs the mesh implementation instead
    // of being dispatched back into the override.
    if (GetType() == typeof(TK_Mesh))
      return (TK_Status)HCSSTREAMPINVOKE.TK_Mesh_EnumerateEdges(swigCPtr);
    else
      return (TK_Status)HCSSTREAMPINVOKE.TK_Mesh_EnumerateEdgesSwigExplicitTK_Mesh(swigCPtr);
  }

  /// <summary>
  /// Creates a native mesh owned by this wrapper, then registers callbacks for any members a
  /// subclass overrides.
  /// </summary>
  public TK_Mesh() : this(HCSSTREAMPINVOKE.new_TK_Mesh(), true) {
    SwigDirectorConnect();
  }

  public new TK_Status ReadAscii(BStreamFileToolkit tk) {
    int ret = HCSSTREAMPINVOKE.TK_Mesh_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    // A managed exception raised during the native call, for example inside a callback, is stored
    // as pending and rethrown here rather than lost.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    // The native int status is cast straight to TK_Status, with no check that the value is a
    // defined member.
    return (TK_Status)ret;
  }

  public new TK_Status WriteAscii(BStreamFileToolkit tk) {
    int ret = HCSSTREAMPINVOKE.TK_Mesh_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Read(BStreamFileToolkit tk) {
    // Uses the same exact-type test as EnumerateEdges, so that a base.Read call from an override
    // cannot recurse through the native side.
    int ret = (GetType() == typeof(TK_Mesh)) ? HCSSTREAMPINVOKE.TK_Mesh_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Mesh_ReadSwigExplicitTK_Mesh(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Write(BStreamFileToolkit tk) {
    // Same dispatch and exception handling as Read, using the write entries.
    int ret = (GetType() == typeof(TK_Mesh)) ? HCSSTREAMPINVOKE.TK_Mesh_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Mesh_WriteSwigExplicitTK_Mesh(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override void Reset() {
    // Reset takes no toolkit, so it uses only the exact-type dispatch and skips the
    // pending-exception check.
    if (GetType() == typeof(TK_Mesh))
      HCSSTREAMPINVOKE.TK_Mesh_Reset(swigCPtr);
    else
      HCSSTREAMPINVOKE.TK_Mesh_ResetSwigExplicitTK_Mesh(swigCPtr);
  }

  public void SetRows(int rows) {
    // The value is passed unchecked to native code, and this wrapper does not validate it against
    // SetColumns or the point data.
    HCSSTREAMPINVOKE.TK_Mesh_SetRows(swigCPtr, rows);
  }

  public void SetColumns(int columns) {
    HCSSTREAMPINVOKE.TK_Mesh_SetColumns(swigCPtr, columns);
  }

  /// <summary>
  /// Each delegate type is the native-side signature of one overridable member, with managed
  /// objects replaced by raw pointers. The number N ties delegate type N, field swigDelegateN and
  /// swigMethodTypesN together.
  /// </summary>
  public delegate int SwigDelegateTK_Mesh_0(System.IntPtr tk);
  public delegate int SwigDelegateTK_Mesh_1(System.IntPtr tk);
  public delegate int SwigDelegateTK_Mesh_2(System.IntPtr tk);
  /// <summary>
  /// Native-side form of Interpret(toolkit, key, variant); number 4 is the two-argument overload of
  /// the same name.
  /// </summary>
  public delegate int SwigDelegateTK_Mesh_3(System.IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_Mesh_4(System.IntPtr tk, long key);
  public delegate int SwigDelegateTK_Mesh_5(System.IntPtr tk, long key, string special);
  public delegate void SwigDelegateTK_Mesh_6();
  public delegate bool SwigDelegateTK_Mesh_7(System.IntPtr tk, System.IntPtr instance);
  public delegate int SwigDelegateTK_Mesh_8(System.IntPtr tk, System.IntPtr handler);
  public delegate bool SwigDelegateTK_Mesh_9(System.IntPtr tk);
  public delegate int SwigDelegateTK_Mesh_10();
  public delegate int SwigDelegateTK_Mesh_11();
  public delegate bool SwigDelegateTK_Mesh_12(System.IntPtr tk);
  public delegate int SwigDelegateTK_Mesh_13(System.IntPtr tk);
  public delegate int SwigDelegateTK_Mesh_14(System.IntPtr tk);
  public delegate int SwigDelegateTK_Mesh_15(System.IntPtr tk);
  public delegate int SwigDelegateTK_Mesh_16(System.IntPtr tk, bool write_tag, int variant);
  public delegate int SwigDelegateTK_Mesh_17(System.IntPtr tk, bool write_tag);
  public delegate int SwigDelegateTK_Mesh_18(System.IntPtr tk);
  public delegate int SwigDelegateTK_Mesh_19(System.IntPtr tk);
  public delegate int SwigDelegateTK_Mesh_20(System.IntPtr tk);
  public delegate int SwigDelegateTK_Mesh_21(System.IntPtr tk);
  public delegate int SwigDelegateTK_Mesh_22(System.IntPtr tk);
  public delegate int SwigDelegateTK_Mesh_23(System.IntPtr tk, bool write_tag, int variant);
  public delegate int SwigDelegateTK_Mesh_24(System.IntPtr tk, bool write_tag);
  public delegate int SwigDelegateTK_Mesh_25(System.IntPtr tk);

  /// <summary>
  /// Handle to the native mesh used by every call in this class; it is zeroed by Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// The delegates are held in instance fields so they stay reachable as long as the wrapper,
  /// because native code keeps function pointers to them and a collected delegate could not be
  /// called.
  /// </summary>
  private SwigDelegateTK_Mesh_0 swigDelegate0;
  private SwigDelegateTK_Mesh_1 swigDelegate1;
  private SwigDelegateTK_Mesh_2 swigDelegate2;
  private SwigDelegateTK_Mesh_3 swigDelegate3;
  private SwigDelegateTK_Mesh_4 swigDelegate4;
  private SwigDelegateTK_Mesh_5 swigDelegate5;
  private SwigDelegateTK_Mesh_6 swigDelegate6;
  private SwigDelegateTK_Mesh_7 swigDelegate7;
  private SwigDelegateTK_Mesh_8 swigDelegate8;
  private SwigDelegateTK_Mesh_9 swigDelegate9;
  private SwigDelegateTK_Mesh_10 swigDelegate10;
  private SwigDelegateTK_Mesh_11 swigDelegate11;
  private SwigDelegateTK_Mesh_12 swigDelegate12;
  private SwigDelegateTK_Mesh_13 swigDelegate13;
  private SwigDelegateTK_Mesh_14 swigDelegate14;
  private SwigDelegateTK_Mesh_15 swigDelegate15;
  private SwigDelegateTK_Mesh_16 swigDelegate16;
  private SwigDelegateTK_Mesh_17 swigDelegate17;
  private SwigDelegateTK_Mesh_18 swigDelegate18;
  private SwigDelegateTK_Mesh_19 swigDelegate19;
  private SwigDelegateTK_Mesh_20 swigDelegate20;
  private SwigDelegateTK_Mesh_21 swigDelegate21;
  private SwigDelegateTK_Mesh_22 swigDelegate22;
  private SwigDelegateTK_Mesh_23 swigDelegate23;
  private SwigDelegateTK_Mesh_24 swigDelegate24;
  private SwigDelegateTK_Mesh_25 swigDelegate25;

  private void SwigDirectorConnect() {
    // Each test looks up one member by exact parameter types; only members a subclass overrides
    // get a delegate, and the others stay null.
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_Mesh_0(SwigDirectorRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_Mesh_1(SwigDirectorWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_Mesh_2(SwigDirectorExecute);
    // Numbers 3 and 4 share the name Interpret and are told apart only by their swigMethodTypes
    // arrays.
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_Mesh_3(SwigDirectorInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_Mesh_4(SwigDirectorInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_Mesh_5(SwigDirectorInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_Mesh_6(SwigDirectorReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_Mesh_7(SwigDirectorMatch_Instance);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_Mesh_8(SwigDirectorClone);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateTK_Mesh_9(SwigDirectorNeedsContext);
    if (SwigDerivedClassHasMethod("EnumerateEdges", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateTK_Mesh_10(SwigDirectorEnumerateEdges);
    if (SwigDerivedClassHasMethod("LabelFakeEdges", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateTK_Mesh_11(SwigDirectorLabelFakeEdges);
    if (SwigDerivedClassHasMethod("AllowInstancing", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateTK_Mesh_12(SwigDirectorAllowInstancing);
    if (SwigDerivedClassHasMethod("read_trivial_points", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateTK_Mesh_13(SwigDirectorread_trivial_points);
    if (SwigDerivedClassHasMethod("write_trivial_points", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateTK_Mesh_14(SwigDirectorwrite_trivial_points);
    if (SwigDerivedClassHasMethod("read_collection", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateTK_Mesh_15(SwigDirectorread_collection);
    if (SwigDerivedClassHasMethod("write_collection_3arg", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateTK_Mesh_16(SwigDirectorwrite_collection_3arg);
    if (SwigDerivedClassHasMethod("write_collection_2arg", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateTK_Mesh_17(SwigDirectorwrite_collection_2arg);
    if (SwigDerivedClassHasMethod("write_collection", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateTK_Mesh_18(SwigDirectorwrite_collection);
    if (SwigDerivedClassHasMethod("read_trivial_points_ascii", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateTK_Mesh_19(SwigDirectorread_trivial_points_ascii);
    if (SwigDerivedClassHasMethod("write_trivial_points_ascii", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateTK_Mesh_20(SwigDirectorwrite_trivial_points_ascii);
    if (SwigDerivedClassHasMethod("read_collection_ascii", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateTK_Mesh_21(SwigDirectorread_collection_ascii);
    if (SwigDerivedClassHasMethod("write_vertex_marker_sizes_ascii", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateTK_Mesh_22(SwigDirectorwrite_vertex_marker_sizes_ascii);
    if (SwigDerivedClassHasMethod("write_collection_ascii_3arg", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateTK_Mesh_23(SwigDirectorwrite_collection_ascii_3arg);
    if (SwigDerivedClassHasMethod("write_collection_ascii_2arg", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateTK_Mesh_24(SwigDirectorwrite_collection_ascii_2arg);
    if (SwigDerivedClassHasMethod("write_collection_ascii", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateTK_Mesh_25(SwigDirectorwrite_collection_ascii);
    // All 26 slots are passed in fixed order, null ones included, so their positions must match
    // the delegate numbering exactly.
    HCSSTREAMPINVOKE.TK_Mesh_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Searches public and non-public instance members of the runtime type for the overload whose
    // parameter types exactly match methodTypes.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // True only when the found method is declared below TK_Mesh. For a plain TK_Mesh, IsSubclassOf
    // on its own type is false. For a MyMesh that overrides Read, DeclaringType is MyMesh, so the
    // result is true; without the override, DeclaringType is TK_Mesh or an ancestor, so the result
    // is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(TK_Mesh));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this when a subclass overrides Read. The toolkit pointer is wrapped with
  /// ownership false, so disposing the temporary wrapper never deletes the native toolkit.
  /// </summary>
  private int SwigDirectorRead(System.IntPtr tk) {
    return (int)Read(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorWrite(System.IntPtr tk) {
    return (int)Write(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorExecute(System.IntPtr tk) {
    return (int)Execute(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorInterpret__SWIG_0(System.IntPtr tk, long key, int variant) {
    // The key and variant arrive unchanged from native code; only the toolkit pointer needs
    // wrapping.
    return (int)Interpret(new BStreamFileToolkit(tk, false), key, variant);
  }

  private int SwigDirectorInterpret__SWIG_1(System.IntPtr tk, long key) {
    return (int)Interpret(new BStreamFileToolkit(tk, false), key);
  }

  private int SwigDirectorInterpret_special(System.IntPtr tk, long key, string special) {
    return (int)Interpret_special(new BStreamFileToolkit(tk, false), key, special);
  }

  private void SwigDirectorReset() {
    Reset();
  }

  private bool SwigDirectorMatch_Instance(System.IntPtr tk, System.IntPtr instance) {
    // A zero instance pointer becomes null rather than a wrapper around a null pointer, so the
    // override can test for null.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == System.IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private int SwigDirectorClone(System.IntPtr tk, System.IntPtr handler) {
    // Like Match_Instance, a zero handler pointer is passed to Clone as null; otherwise it is
    // wrapped without ownership.
    return (int)Clone(new BStreamFileToolkit(tk, false), (handler == System.IntPtr.Zero) ? null : new SWIGTYPE_p_p_BBaseOpcodeHandler(handler, false));
  }

  private bool SwigDirectorNeedsContext(System.IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorEnumerateEdges() {
    // Takes no toolkit and simply turns the override's TK_Status into the int that native code
    // expects.
    return (int)EnumerateEdges();
  }

  private int SwigDirectorLabelFakeEdges() {
    return (int)LabelFakeEdges();
  }

  private bool SwigDirectorAllowInstancing(System.IntPtr tk) {
    return AllowInstancing(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorread_trivial_points(System.IntPtr tk) {
    return (int)read_trivial_points(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorwrite_trivial_points(System.IntPtr tk) {
    return (int)write_trivial_points(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorread_collection(System.IntPtr tk) {
    return (int)read_collection(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorwrite_collection_3arg(System.IntPtr tk, bool write_tag, int variant) {
    // The write_tag and variant flags are forwarded as given, and only the toolkit is wrapped.
    return (int)write_collection_3arg(new BStreamFileToolkit(tk, false), write_tag, variant);
  }

  private int SwigDirectorwrite_collection_2arg(System.IntPtr tk, bool write_tag) {
    return (int)write_collection_2arg(new BStreamFileToolkit(tk, false), write_tag);
  }

  private int SwigDirectorwrite_collection(System.IntPtr tk) {
    return (int)write_collection(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorread_trivial_points_ascii(System.IntPtr tk) {
    return (int)read_trivial_points_ascii(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorwrite_trivial_points_ascii(System.IntPtr tk) {
    return (int)write_trivial_points_ascii(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorread_collection_ascii(System.IntPtr tk) {
    return (int)read_collection_ascii(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorwrite_vertex_marker_sizes_ascii(System.IntPtr tk) {
    return (int)write_vertex_marker_sizes_ascii(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorwrite_collection_ascii_3arg(System.IntPtr tk, bool write_tag, int variant) {
    // ASCII counterpart of the three-argument collection writer, following the same wrapping and
    // status conversion.
    return (int)write_collection_ascii_3arg(new BStreamFileToolkit(tk, false), write_tag, variant);
  }

  private int SwigDirectorwrite_collection_ascii_2arg(System.IntPtr tk, bool write_tag) {
    return (int)write_collection_ascii_2arg(new BStreamFileToolkit(tk, false), write_tag);
  }

  private int SwigDirectorwrite_collection_ascii(System.IntPtr tk) {
    // The last trampoline; its index 25 must stay in step with swigDelegate25 and
    // swigMethodTypes25.
    return (int)write_collection_ascii(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Static parameter lists used by SwigDerivedClassHasMethod to pick the exact managed overload.
  /// They list managed types, such as BStreamFileToolkit, not the IntPtr types the delegates use.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(int) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(BStreamFileToolkit), typeof(long) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(string) };
  /// <summary>
  /// An empty array matches only the parameterless Reset overload.
  /// </summary>
  private static Type[] swigMethodTypes6 = new Type[] {  };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(BStreamFileToolkit), typeof(Recorded_Instance) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(BStreamFileToolkit), typeof(SWIGTYPE_p_p_BBaseOpcodeHandler) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] {  };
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
  /// <summary>
  /// If an override's managed signature ever changes, the matching array here must change with it,
  /// or that override is no longer detected.
  /// </summary>
  private static Type[] swigMethodTypes25 = new Type[] { typeof(BStreamFileToolkit) };
}
