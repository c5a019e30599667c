/*
 * Wraps a native poly-cylinder opcode handler so that .NET code can call it and can also subclass
 * it. Each wrapper keeps its own native pointer in swigCPtr and hands the upcast form of that
 * pointer to the base wrapper. Dispose frees the native object only when this wrapper owns it.
 * Execute, both Interpret overloads, Interpret_special and Clone pass the call to
 * HCSSTREAMPINVOKE, rethrow any exception queued during the native call, and convert the int
 * result to TK_Status. The parameterless constructor runs SwigDirectorConnect, which uses
 * reflection to find the virtual methods a subclass overrides and registers a delegate for each
 * one, so native callbacks reach those overrides.
 */
using System;
using System.Runtime.InteropServices;

public class HTK_PolyCylinder : TK_PolyCylinder {
    /// <summary>
    /// Holds the pointer for this exact native type, while the base keeps its own upcast copy.
    /// HandleRef keeps this wrapper reachable for the length of each P/Invoke call that passes it,
    /// so the finalizer cannot free the object in the middle of a call.
    /// </summary>
    private HandleRef swigCPtr;

    /// <summary>
    /// When cMemoryOwn is true, Dispose deletes the native object. When it is false, the wrapper
    /// only views a pointer that is freed elsewhere. The base receives the result of
    /// HTK_PolyCylinderUpcast, while this class stores the unconverted pointer.
    /// </summary>
    public HTK_PolyCylinder(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.HTK_PolyCylinderUpcast(cPtr), cMemoryOwn) {
        swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(HTK_PolyCylinder obj) {
        // Other wrappers call this to pass the object to native code. A null argument becomes a
        // zero handle instead of throwing.
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

  /// <summary>
  /// Runs only when Dispose was not called first, because Dispose suppresses finalization.
  /// </summary>
  ~HTK_PolyCylinder() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // A zero handle means the object is already disposed, so a repeated call skips the delete
      // and only repeats the base cleanup.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so the native object is deleted at most once
          // even if Dispose is entered again.
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_HTK_PolyCylinder(swigCPtr);
        }
        // Zeroing the handle makes any later forwarding call pass a zero pointer instead of a
        // freed address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns (true), then connects the callbacks. The
  /// pointer-taking constructor never connects them, so wrappers built from an existing pointer do
  /// not route native virtual calls to managed overrides.
  /// </summary>
  public HTK_PolyCylinder() : this(HCSSTREAMPINVOKE.new_HTK_PolyCylinder(), true) {
    SwigDirectorConnect();
  }

  public override TK_Status Execute(BStreamFileToolkit tk) {
    // Both native pointers are passed. A null tk becomes a zero pointer through
    // BStreamFileToolkit.getCPtr.
    int ret = HCSSTREAMPINVOKE.HTK_PolyCylinder_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    // An exception raised in a managed callback during the native call is stored instead of thrown
    // across the native frame. This check rethrows it on the caller's thread before the result is
    // used.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    // The int is cast without a range check, so a value with no named TK_Status member still comes
    // through unchanged.
    return (TK_Status)ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key, int variant) {
    // The three-argument overload maps to native __SWIG_0 and the two-argument overload to
    // __SWIG_1. SwigDirectorConnect pairs them the same way, through delegates 3 and 4.
    int ret = HCSSTREAMPINVOKE.HTK_PolyCylinder_Interpret__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key) {
    int ret = HCSSTREAMPINVOKE.HTK_PolyCylinder_Interpret__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special) {
    int ret = HCSSTREAMPINVOKE.HTK_PolyCylinder_Interpret_special(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  public override TK_Status Clone(BStreamFileToolkit tk, SWIGTYPE_p_p_BBaseOpcodeHandler handler) {
    // handler wraps a pointer to a handler pointer, and a null wrapper is passed as zero.
    int ret = HCSSTREAMPINVOKE.HTK_PolyCylinder_Clone(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// Each delegate mirrors one native virtual method, with the toolkit passed as a raw pointer. Its
  /// number matches the swigMethodTypes array with the same number and the argument position in
  /// HTK_PolyCylinder_director_connect.
  /// </summary>
  public delegate int SwigDelegateHTK_PolyCylinder_0(IntPtr tk);
  public delegate int SwigDelegateHTK_PolyCylinder_1(IntPtr tk);
  public delegate int SwigDelegateHTK_PolyCylinder_2(IntPtr tk);
  public delegate int SwigDelegateHTK_PolyCylinder_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateHTK_PolyCylinder_4(IntPtr tk, long key);
  public delegate int SwigDelegateHTK_PolyCylinder_5(IntPtr tk, long key, string special);
  /// <summary>
  /// Reset is the only callback that returns nothing.
  /// </summary>
  public delegate void SwigDelegateHTK_PolyCylinder_6();
  /// <summary>
  /// Callbacks 7, 9 and 12 return bool and are not converted to TK_Status.
  /// </summary>
  public delegate bool SwigDelegateHTK_PolyCylinder_7(IntPtr tk, IntPtr instance);
  public delegate int SwigDelegateHTK_PolyCylinder_8(IntPtr tk, IntPtr handler);
  public delegate bool SwigDelegateHTK_PolyCylinder_9(IntPtr tk);
  public delegate int SwigDelegateHTK_PolyCylinder_10();
  public delegate int SwigDelegateHTK_PolyCylinder_11();
  public delegate bool SwigDelegateHTK_PolyCylinder_12(IntPtr tk);
  public delegate int SwigDelegateHTK_PolyCylinder_13(IntPtr tk);
  public delegate int SwigDelegateHTK_PolyCylinder_14(IntPtr tk);
  public delegate int SwigDelegateHTK_PolyCylinder_15(IntPtr tk);
  public delegate int SwigDelegateHTK_PolyCylinder_16(IntPtr tk, bool write_tag, int variant);
  public delegate int SwigDelegateHTK_PolyCylinder_17(IntPtr tk, bool write_tag);
  public delegate int SwigDelegateHTK_PolyCylinder_18(IntPtr tk);
  public delegate int SwigDelegateHTK_PolyCylinder_19(IntPtr tk);
  public delegate int SwigDelegateHTK_PolyCylinder_20(IntPtr tk);
  public delegate int SwigDelegateHTK_PolyCylinder_21(IntPtr tk);
  public delegate int SwigDelegateHTK_PolyCylinder_22(IntPtr tk);
  public delegate int SwigDelegateHTK_PolyCylinder_23(IntPtr tk, bool write_tag, int variant);
  public delegate int SwigDelegateHTK_PolyCylinder_24(IntPtr tk, bool write_tag);
  public delegate int SwigDelegateHTK_PolyCylinder_25(IntPtr tk);

  /// <summary>
  /// The delegates are kept in fields because native code holds function pointers to them. A
  /// delegate with no managed reference could be collected while native code can still call it.
  /// Each field lives as long as this wrapper.
  /// </summary>
  private SwigDelegateHTK_PolyCylinder_0 swigDelegate0;
  private SwigDelegateHTK_PolyCylinder_1 swigDelegate1;
  private SwigDelegateHTK_PolyCylinder_2 swigDelegate2;
  private SwigDelegateHTK_PolyCylinder_3 swigDelegate3;
  private SwigDelegateHTK_PolyCylinder_4 swigDelegate4;
  private SwigDelegateHTK_PolyCylinder_5 swigDelegate5;
  private SwigDelegateHTK_PolyCylinder_6 swigDelegate6;
  private SwigDelegateHTK_PolyCylinder_7 swigDelegate7;
  private SwigDelegateHTK_PolyCylinder_8 swigDelegate8;
  private SwigDelegateHTK_PolyCylinder_9 swigDelegate9;
  private SwigDelegateHTK_PolyCylinder_10 swigDelegate10;
  private SwigDelegateHTK_PolyCylinder_11 swigDelegate11;
  private SwigDelegateHTK_PolyCylinder_12 swigDelegate12;
  private SwigDelegateHTK_PolyCylinder_13 swigDelegate13;
  private SwigDelegateHTK_PolyCylinder_14 swigDelegate14;
  private SwigDelegateHTK_PolyCylinder_15 swigDelegate15;
  private SwigDelegateHTK_PolyCylinder_16 swigDelegate16;
  private SwigDelegateHTK_PolyCylinder_17 swigDelegate17;
  private SwigDelegateHTK_PolyCylinder_18 swigDelegate18;
  private SwigDelegateHTK_PolyCylinder_19 swigDelegate19;
  private SwigDelegateHTK_PolyCylinder_20 swigDelegate20;
  private SwigDelegateHTK_PolyCylinder_21 swigDelegate21;
  private SwigDelegateHTK_PolyCylinder_22 swigDelegate22;
  private SwigDelegateHTK_PolyCylinder_23 swigDelegate23;
  private SwigDelegateHTK_PolyCylinder_24 swigDelegate24;
  private SwigDelegateHTK_PolyCylinder_25 swigDelegate25;

  /// <summary>
  /// For each of the 26 virtual methods, a delegate is created only when the runtime type overrides
  /// that method, and the rest are passed as null. For example, a subclass that overrides only Read
  /// gets swigDelegate0 set and 25 null delegates. A plain HTK_PolyCylinder gets 26 null delegates.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHTK_PolyCylinder_0(SwigDirectorRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHTK_PolyCylinder_1(SwigDirectorWrite);
    // Execute is declared in this class, so this test is true only when a further subclass
    // overrides Execute again.
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHTK_PolyCylinder_2(SwigDirectorExecute);
    // The two Interpret overloads share a name and are told apart only by their type arrays, 3 and
    // 4.
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHTK_PolyCylinder_3(SwigDirectorInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHTK_PolyCylinder_4(SwigDirectorInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHTK_PolyCylinder_5(SwigDirectorInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHTK_PolyCylinder_6(SwigDirectorReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHTK_PolyCylinder_7(SwigDirectorMatch_Instance);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHTK_PolyCylinder_8(SwigDirectorClone);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHTK_PolyCylinder_9(SwigDirectorNeedsContext);
    if (SwigDerivedClassHasMethod("EnumerateEdges", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateHTK_PolyCylinder_10(SwigDirectorEnumerateEdges);
    if (SwigDerivedClassHasMethod("LabelFakeEdges", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateHTK_PolyCylinder_11(SwigDirectorLabelFakeEdges);
    if (SwigDerivedClassHasMethod("AllowInstancing", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateHTK_PolyCylinder_12(SwigDirectorAllowInstancing);
    if (SwigDerivedClassHasMethod("read_trivial_points", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateHTK_PolyCylinder_13(SwigDirectorread_trivial_points);
    if (SwigDerivedClassHasMethod("write_trivial_points", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateHTK_PolyCylinder_14(SwigDirectorwrite_trivial_points);
    if (SwigDerivedClassHasMethod("read_collection", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateHTK_PolyCylinder_15(SwigDirectorread_collection);
    if (SwigDerivedClassHasMethod("write_collection_3arg", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateHTK_PolyCylinder_16(SwigDirectorwrite_collection_3arg);
    if (SwigDerivedClassHasMethod("write_collection_2arg", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateHTK_PolyCylinder_17(SwigDirectorwrite_collection_2arg);
    if (SwigDerivedClassHasMethod("write_collection", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateHTK_PolyCylinder_18(SwigDirectorwrite_collection);
    if (SwigDerivedClassHasMethod("read_trivial_points_ascii", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateHTK_PolyCylinder_19(SwigDirectorread_trivial_points_ascii);
    if (SwigDerivedClassHasMethod("write_trivial_points_ascii", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateHTK_PolyCylinder_20(SwigDirectorwrite_trivial_points_ascii);
    if (SwigDerivedClassHasMethod("read_collection_ascii", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateHTK_PolyCylinder_21(SwigDirectorread_collection_ascii);
    if (SwigDerivedClassHasMethod("write_vertex_marker_sizes_ascii", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateHTK_PolyCylinder_22(SwigDirectorwrite_vertex_marker_sizes_ascii);
    if (SwigDerivedClassHasMethod("write_collection_ascii_3arg", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateHTK_PolyCylinder_23(SwigDirectorwrite_collection_ascii_3arg);
    if (SwigDerivedClassHasMethod("write_collection_ascii_2arg", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateHTK_PolyCylinder_24(SwigDirectorwrite_collection_ascii_2arg);
    if (SwigDerivedClassHasMethod("write_collection_ascii", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateHTK_PolyCylinder_25(SwigDirectorwrite_collection_ascii);
    // All 26 delegates are passed in one call in a fixed order. Reordering them would bind each
    // callback to the wrong native slot.
    HCSSTREAMPINVOKE.HTK_PolyCylinder_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Matches the name and the exact parameter types, public or non-public, instance members only.
    // Because the lookup starts from GetType(), the method found is the most-derived one.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName,
      System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,
      null, methodTypes, null);
    // The DeclaringType of an override is the subclass, so IsSubclassOf returns true. For a method
    // declared only in HTK_PolyCylinder or in TK_PolyCylinder, the result is false, because
    // IsSubclassOf returns false for the type itself and for its ancestors.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(HTK_PolyCylinder));
    return hasDerivedMethod;
  }

  /// <summary>
  /// All callbacks below take the same approach. They wrap the native toolkit with ownership false,
  /// so that disposing or finalizing the temporary wrapper leaves the toolkit alive. They call the
  /// virtual method, which dispatches to the override, and return the enum as an int.
  /// </summary>
  private int SwigDirectorRead(IntPtr tk) {
    return (int)Read(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorWrite(IntPtr tk) {
    return (int)Write(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorExecute(IntPtr tk) {
    // This is registered only when a subclass overrides Execute, so the virtual call lands in that
    // override, not in the forwarding Execute above.
    return (int)Execute(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorInterpret__SWIG_0(IntPtr tk, long key, int variant) {
    // Calls the three-argument overload and pairs with slot 3.
    return (int)Interpret(new BStreamFileToolkit(tk, false), key, variant);
  }

  private int SwigDirectorInterpret__SWIG_1(IntPtr tk, long key) {
    return (int)Interpret(new BStreamFileToolkit(tk, false), key);
  }

  private int SwigDirectorInterpret_special(IntPtr tk, long key, string special) {
    return (int)Interpret_special(new BStreamFileToolkit(tk, false), key, special);
  }

  private void SwigDirectorReset() {
    // Takes no toolkit, so no wrapper object is created.
    Reset();
  }

  private bool SwigDirectorMatch_Instance(IntPtr tk, IntPtr instance) {
    // A zero instance becomes null, so the override sees null instead of a wrapper around a zero
    // pointer. A non-zero instance is wrapped without ownership.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private int SwigDirectorClone(IntPtr tk, IntPtr handler) {
    // A zero handler becomes null, the same way a zero instance does in
    // SwigDirectorMatch_Instance. A non-zero handler is wrapped without ownership.
    return (int)Clone(new BStreamFileToolkit(tk, false), (handler == IntPtr.Zero) ? null : new SWIGTYPE_p_p_BBaseOpcodeHandler(handler, false));
  }

  private bool SwigDirectorNeedsContext(IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorEnumerateEdges() {
    // Neither edge callback receives a toolkit, and each returns its TK_Status as an int.
    return (int)EnumerateEdges();
  }

  private int SwigDirectorLabelFakeEdges() {
    return (int)LabelFakeEdges();
  }

  private bool SwigDirectorAllowInstancing(IntPtr tk) {
    return AllowInstancing(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorread_trivial_points(IntPtr tk) {
    return (int)read_trivial_points(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorwrite_trivial_points(IntPtr tk) {
    return (int)write_trivial_points(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorread_collection(IntPtr tk) {
    return (int)read_collection(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorwrite_collection_3arg(IntPtr tk, bool write_tag, int variant) {
    // write_tag and variant are passed through unchanged. This slot and slots 17 and 18 are three
    // separately named methods, not overloads.
    return (int)write_collection_3arg(new BStreamFileToolkit(tk, false), write_tag, variant);
  }

  private int SwigDirectorwrite_collection_2arg(IntPtr tk, bool write_tag) {
    return (int)write_collection_2arg(new BStreamFileToolkit(tk, false), write_tag);
  }

  private int SwigDirectorwrite_collection(IntPtr tk) {
    return (int)write_collection(new BStreamFileToolkit(tk, false));
  }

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

  private int SwigDirectorwrite_collection_ascii_3arg(IntPtr tk, bool write_tag, int variant) {
    // Same argument shape as slot 16, but it is bound to the ascii variant in slot 23.
    return (int)write_collection_ascii_3arg(new BStreamFileToolkit(tk, false), write_tag, variant);
  }

  private int SwigDirectorwrite_collection_ascii_2arg(IntPtr tk, bool write_tag) {
    return (int)write_collection_ascii_2arg(new BStreamFileToolkit(tk, false), write_tag);
  }

  private int SwigDirectorwrite_collection_ascii(IntPtr tk) {
    return (int)write_collection_ascii(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// These arrays are static, so every instance shares them. Array N lists the exact parameter
  /// types of virtual method N. It must stay in step with delegate N and the method's signature, or
  /// GetMethod finds nothing or picks a different overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(int) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(BStreamFileToolkit), typeof(long) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(string) };
  /// <summary>
  /// An empty array selects the parameterless Reset.
  /// </summary>
  private static Type[] swigMethodTypes6 = new Type[] {  };
  /// <summary>
  /// Uses the wrapper types, not IntPtr, because overrides are declared with managed parameter
  /// types.
  /// </summary>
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
  private static Type[] swigMethodTypes25 = new Type[] { typeof(BStreamFileToolkit) };
}
