/*
 * Wraps a native shell opcode handler for managed code and lets C# subclasses override its virtual
 * reading, writing and edge steps. Calls from C# reach native entry points through
 * HCSSTREAMPINVOKE, picking a virtual or an explicit entry depending on whether the instance is
 * exactly TK_Shell. Calls the other way run through delegates: the default constructor uses
 * reflection to find which overridable methods a subclass redeclares, builds a delegate for each
 * one, and hands all 43 delegate slots to the native object in one director_connect call. Each
 * callback wraps incoming native pointers in non-owning wrappers, runs the C# virtual, and returns
 * its status as an int.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;

/// <summary>
/// Sits on TK_Polyhedron and adds the shell-specific native calls, its own native handle, and the
/// delegate table that routes native virtual calls into C# overrides.
/// </summary>
public class TK_Shell : TK_Polyhedron {
	/// <summary>
	/// Handle to the native object as a TK_Shell. The base class gets the upcast pointer, so the
	/// two handles may differ numerically while naming the same object. The HandleRef keeps this
	/// wrapper reachable for the length of each P/Invoke call that takes it.
	/// </summary>
	private HandleRef swigCPtr;

	/// <summary>
	/// Wraps an existing native object. The base receives the pointer converted by TK_ShellUpcast,
	/// and this class keeps the unconverted pointer. cMemoryOwn decides whether Dispose deletes the
	/// native object. Director callbacks are not connected on this path, so a subclass built only
	/// through this constructor gets no native-to-C# dispatch.
	/// </summary>
	public TK_Shell(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_ShellUpcast(cPtr), cMemoryOwn) {
		swigCPtr = new HandleRef(this, cPtr);
	}

	/// <summary>
	/// Gets the raw handle to pass to native calls. A null wrapper maps to a zero pointer rather
	/// than throwing, so callers can pass "no shell" straight through.
	/// </summary>
	public static HandleRef getCPtr(TK_Shell obj) {
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}

	/// <summary>
	/// The finalizer runs the same teardown as an explicit Dispose. Because Dispose calls
	/// GC.SuppressFinalize, an object already disposed by hand is not finalized again.
	/// </summary>
	~TK_Shell() {
    Dispose();
  }

  /// <summary>
  /// Releases the native object once and then hands off to the base. The lock stops two threads, or
  /// a finalizer and a caller, from both reaching the delete for the same handle.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      // A zero handle means an earlier Dispose already ran. A repeat call skips the native work
      // and only suppresses finalization and calls the base again.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The inherited ownership flag is cleared before the delete, so nothing that runs
          // afterwards, including base.Dispose on the same flag, can treat this object as still
          // owned. Wrappers built with cMemoryOwn false, such as those made inside callbacks,
          // never reach the delete.
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_Shell(swigCPtr);
        }
        // Zeroing the handle makes later calls through getCPtr pass a null native pointer instead
        // of a pointer to freed memory.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The base is disposed last, while this object's own handle is already cleared and ownership
      // is off.
      base.Dispose();
    }
  }

  /// <summary>
  /// Each protected step below uses the same dispatch. If the runtime type is exactly TK_Shell, it
  /// uses the normal native entry. If the type is a C# subclass, it uses the SwigExplicitTK_Shell
  /// entry, which by SWIG's director convention runs the TK_Shell implementation directly. That way
  /// a subclass override can call this base version without the native virtual sending the call
  /// back into the override. Any exception raised in a callback during the native call is stored as
  /// pending and rethrown here before the status is returned.
  /// </summary>
  protected virtual TK_Status read_advanced(BStreamFileToolkit tk){TK_Status ret = (GetType () == typeof(TK_Shell)) ? (TK_Status)HCSSTREAMPINVOKE.TK_Shell_read_advanced(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : (TK_Status)HCSSTREAMPINVOKE.TK_Shell_read_advancedSwigExplicitTK_Shell(swigCPtr, BStreamFileToolkit.getCPtr(tk));if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();return ret;}
  /// <summary>
  /// Reads uncompressed point data through the native handler, using the dispatch and
  /// pending-exception rethrow described above.
  /// </summary>
  protected virtual TK_Status read_uncompressed_points(BStreamFileToolkit tk){TK_Status ret = (GetType () == typeof(TK_Shell)) ? (TK_Status)HCSSTREAMPINVOKE.TK_Shell_read_uncompressed_points(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : (TK_Status)HCSSTREAMPINVOKE.TK_Shell_read_uncompressed_pointsSwigExplicitTK_Shell(swigCPtr, BStreamFileToolkit.getCPtr(tk));if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();return ret;}
  protected virtual TK_Status read_uncompressed_faces(BStreamFileToolkit tk){TK_Status ret = (GetType () == typeof(TK_Shell)) ? (TK_Status)HCSSTREAMPINVOKE.TK_Shell_read_uncompressed_faces(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : (TK_Status)HCSSTREAMPINVOKE.TK_Shell_read_uncompressed_facesSwigExplicitTK_Shell(swigCPtr, BStreamFileToolkit.getCPtr(tk));if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();return ret;}
  /// <summary>
  /// Binary bounding read. The ascii variants that follow pair with these four reads one for one.
  /// </summary>
  protected virtual TK_Status read_bounding(BStreamFileToolkit tk){TK_Status ret = (GetType () == typeof(TK_Shell)) ? (TK_Status)HCSSTREAMPINVOKE.TK_Shell_read_bounding(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : (TK_Status)HCSSTREAMPINVOKE.TK_Shell_read_boundingSwigExplicitTK_Shell(swigCPtr, BStreamFileToolkit.getCPtr(tk));if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();return ret;}
  protected virtual TK_Status read_advanced_ascii(BStreamFileToolkit tk){TK_Status ret = (GetType () == typeof(TK_Shell)) ? (TK_Status)HCSSTREAMPINVOKE.TK_Shell_read_advanced_ascii(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : (TK_Status)HCSSTREAMPINVOKE.TK_Shell_read_advanced_asciiSwigExplicitTK_Shell(swigCPtr, BStreamFileToolkit.getCPtr(tk));if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();return ret;}
  protected virtual TK_Status read_uncompressed_points_ascii(BStreamFileToolkit tk){TK_Status ret = (GetType () == typeof(TK_Shell)) ? (TK_Status)HCSSTREAMPINVOKE.TK_Shell_read_uncompressed_points_ascii(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : (TK_Status)HCSSTREAMPINVOKE.TK_Shell_read_uncompressed_points_asciiSwigExplicitTK_Shell(swigCPtr, BStreamFileToolkit.getCPtr(tk));if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();return ret;}
  protected virtual TK_Status read_uncompressed_faces_ascii(BStreamFileToolkit tk){TK_Status ret = (GetType () == typeof(TK_Shell)) ? (TK_Status)HCSSTREAMPINVOKE.TK_Shell_read_uncompressed_faces_ascii(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : (TK_Status)HCSSTREAMPINVOKE.TK_Shell_read_uncompressed_faces_asciiSwigExplicitTK_Shell(swigCPtr, BStreamFileToolkit.getCPtr(tk));if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();return ret;}
  protected virtual TK_Status read_bounding_ascii(BStreamFileToolkit tk){TK_Status ret = (GetType () == typeof(TK_Shell)) ? (TK_Status)HCSSTREAMPINVOKE.TK_Shell_read_bounding_ascii(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : (TK_Status)HCSSTREAMPINVOKE.TK_Shell_read_bounding_asciiSwigExplicitTK_Shell(swigCPtr, BStreamFileToolkit.getCPtr(tk));if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();return ret;}
  /// <summary>
  /// Runs the compute step natively before writing. It takes the same toolkit handle as the write
  /// steps and uses the same dispatch.
  /// </summary>
  protected virtual TK_Status compute_advanced(BStreamFileToolkit tk){TK_Status ret = (GetType () == typeof(TK_Shell)) ? (TK_Status)HCSSTREAMPINVOKE.TK_Shell_compute_advanced(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : (TK_Status)HCSSTREAMPINVOKE.TK_Shell_compute_advancedSwigExplicitTK_Shell(swigCPtr, BStreamFileToolkit.getCPtr(tk));if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();return ret;}
  /// <summary>
  /// Write-side counterparts of the read steps. There are four binary and four ascii, each with the
  /// exact-type and explicit dispatch.
  /// </summary>
  protected virtual TK_Status write_advanced(BStreamFileToolkit tk){TK_Status ret = (GetType () == typeof(TK_Shell)) ? (TK_Status)HCSSTREAMPINVOKE.TK_Shell_write_advanced(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : (TK_Status)HCSSTREAMPINVOKE.TK_Shell_write_advancedSwigExplicitTK_Shell(swigCPtr, BStreamFileToolkit.getCPtr(tk));if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();return ret;}
  protected virtual TK_Status write_uncompressed_points(BStreamFileToolkit tk){TK_Status ret = (GetType () == typeof(TK_Shell)) ? (TK_Status)HCSSTREAMPINVOKE.TK_Shell_write_uncompressed_points(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : (TK_Status)HCSSTREAMPINVOKE.TK_Shell_write_uncompressed_pointsSwigExplicitTK_Shell(swigCPtr, BStreamFileToolkit.getCPtr(tk));if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();return ret;}
  protected virtual TK_Status write_uncompressed_faces(BStreamFileToolkit tk){TK_Status ret = (GetType () == typeof(TK_Shell)) ? (TK_Status)HCSSTREAMPINVOKE.TK_Shell_write_uncompressed_faces(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : (TK_Status)HCSSTREAMPINVOKE.TK_Shell_write_uncompressed_facesSwigExplicitTK_Shell(swigCPtr, BStreamFileToolkit.getCPtr(tk));if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();return ret;}
  protected virtual TK_Status write_bounding(BStreamFileToolkit tk){TK_Status ret = (GetType () == typeof(TK_Shell)) ? (TK_Status)HCSSTREAMPINVOKE.TK_Shell_write_bounding(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : (TK_Status)HCSSTREAMPINVOKE.TK_Shell_write_boundingSwigExplicitTK_Shell(swigCPtr, BStreamFileToolkit.getCPtr(tk));if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();return ret;}
  protected virtual TK_Status write_advanced_ascii(BStreamFileToolkit tk){TK_Status ret = (GetType () == typeof(TK_Shell)) ? (TK_Status)HCSSTREAMPINVOKE.TK_Shell_write_advanced_ascii(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : (TK_Status)HCSSTREAMPINVOKE.TK_Shell_write_advanced_asciiSwigExplicitTK_Shell(swigCPtr, BStreamFileToolkit.getCPtr(tk));if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();return ret;}
  protected virtual TK_Status write_uncompressed_points_ascii(BStreamFileToolkit tk){TK_Status ret = (GetType () == typeof(TK_Shell)) ? (TK_Status)HCSSTREAMPINVOKE.TK_Shell_write_uncompressed_points_ascii(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : (TK_Status)HCSSTREAMPINVOKE.TK_Shell_write_uncompressed_points_asciiSwigExplicitTK_Shell(swigCPtr, BStreamFileToolkit.getCPtr(tk));if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();return ret;}
  protected virtual TK_Status write_uncompressed_faces_ascii(BStreamFileToolkit tk){TK_Status ret = (GetType () == typeof(TK_Shell)) ? (TK_Status)HCSSTREAMPINVOKE.TK_Shell_write_uncompressed_faces_ascii(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : (TK_Status)HCSSTREAMPINVOKE.TK_Shell_write_uncompressed_faces_asciiSwigExplicitTK_Shell(swigCPtr, BStreamFileToolkit.getCPtr(tk));if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();return ret;}
  protected virtual TK_Status write_bounding_ascii(BStreamFileToolkit tk){TK_Status ret = (GetType () == typeof(TK_Shell)) ? (TK_Status)HCSSTREAMPINVOKE.TK_Shell_write_bounding_ascii(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : (TK_Status)HCSSTREAMPINVOKE.TK_Shell_write_bounding_asciiSwigExplicitTK_Shell(swigCPtr, BStreamFileToolkit.getCPtr(tk));if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();return ret;}
  /// <summary>
  /// Takes no toolkit. It uses the same exact-type and explicit choice, then casts the native int
  /// to TK_Status and returns it, with no pending-exception check after the call.
  /// </summary>
  protected virtual TK_Status EnumerateEdges(){TK_Status ret = (GetType () == typeof(TK_Shell)) ? (TK_Status)HCSSTREAMPINVOKE.TK_Shell_EnumerateEdges(swigCPtr) : (TK_Status)HCSSTREAMPINVOKE.TK_Shell_EnumerateEdgesSwigExplicitTK_Shell(swigCPtr);return ret;}
  /// <summary>
  /// Creates a new native shell owned by this wrapper, then connects director callbacks. It has to
  /// connect after this(...) has stored swigCPtr, because SwigDirectorConnect passes that handle to
  /// native code.
  /// </summary>
  public TK_Shell() : this(HCSSTREAMPINVOKE.new_TK_Shell(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Passes the count and the array to the native side in one call. How count relates to
  /// list.Length is left to the native code.
  /// </summary>
  public  void set_flist( int count, int[] list ) {
    HCSSTREAMPINVOKE.TK_Shell_set_flist__SWIG_0(swigCPtr, count, list);
  }

  /// <summary>
  /// Overload that passes only a count, with no list.
  /// </summary>
  public  void set_flist( int count ) {
    HCSSTREAMPINVOKE.TK_Shell_set_flist__SWIG_1(swigCPtr, count);
  }

  /// <summary>
  /// Top-level read, overriding the base version. It uses the exact-type and explicit dispatch so a
  /// subclass override of Read can still call base.Read without recursing through the native
  /// virtual.
  /// </summary>
  public override TK_Status Read( BStreamFileToolkit tk ) {TK_Status ret = (GetType () == typeof(TK_Shell)) ? (TK_Status)HCSSTREAMPINVOKE.TK_Shell_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : (TK_Status)HCSSTREAMPINVOKE.TK_Shell_ReadSwigExplicitTK_Shell(swigCPtr, BStreamFileToolkit.getCPtr(tk));if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();return ret;}
  /// <summary>
  /// Top-level write, with the same dispatch and pending-exception rethrow as Read.
  /// </summary>
  public override TK_Status Write( BStreamFileToolkit tk ) {TK_Status ret = (GetType () == typeof(TK_Shell)) ? (TK_Status)HCSSTREAMPINVOKE.TK_Shell_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : (TK_Status)HCSSTREAMPINVOKE.TK_Shell_WriteSwigExplicitTK_Shell(swigCPtr, BStreamFileToolkit.getCPtr(tk));if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();return ret;}
  /// <summary>
  /// Not virtual, so it always calls the single native ReadAscii entry with no exact-type check.
  /// </summary>
  public  TK_Status ReadAscii( BStreamFileToolkit tk ) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Shell_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    // Rethrows any managed exception that a callback raised while the native ascii read was
    // running.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Ascii write. Like ReadAscii, it has a single native entry and a pending-exception check.
  /// </summary>
  public  TK_Status WriteAscii( BStreamFileToolkit tk ) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Shell_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reset uses the same exact-type and explicit choice, but it returns nothing and checks for no
  /// pending exception afterwards.
  /// </summary>
  public override void Reset() {if (GetType () == typeof(TK_Shell)) HCSSTREAMPINVOKE.TK_Shell_Reset(swigCPtr); else HCSSTREAMPINVOKE.TK_Shell_ResetSwigExplicitTK_Shell(swigCPtr);}

  /// <summary>
  /// Builds the callback table for the native object. Each slot gets a delegate only when the
  /// runtime type redeclares that method with the matching signature. Slots left unset stay null
  /// and are still passed in their position. Slot N always pairs swigMethodTypesN,
  /// SwigDelegateTK_Shell_N and its SwigDirector method, so a new slot must be added in all of
  /// these and in the director_connect argument list at the same index.
  /// </summary>
  private void SwigDirectorConnect() {
    // Example: for class MyShell : TK_Shell that overrides Read(BStreamFileToolkit), reflection
    // finds MyShell.Read, MyShell is a subclass of TK_Shell, and swigDelegate0 is set. For a plain
    // TK_Shell it stays null.
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_Shell_0(SwigDirectorRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_Shell_1(SwigDirectorWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_Shell_2(SwigDirectorExecute);
    // Interpret has two overloads, so slots 3 and 4 are told apart only by their parameter arrays:
    // (toolkit, long, int) and (toolkit, long).
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_Shell_3(SwigDirectorInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_Shell_4(SwigDirectorInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_Shell_5(SwigDirectorInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_Shell_6(SwigDirectorReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_Shell_7(SwigDirectorMatch_Instance);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_Shell_8(SwigDirectorClone);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateTK_Shell_9(SwigDirectorNeedsContext);
    if (SwigDerivedClassHasMethod("EnumerateEdges", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateTK_Shell_10(SwigDirectorEnumerateEdges);
    if (SwigDerivedClassHasMethod("LabelFakeEdges", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateTK_Shell_11(SwigDirectorLabelFakeEdges);
    if (SwigDerivedClassHasMethod("AllowInstancing", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateTK_Shell_12(SwigDirectorAllowInstancing);
    if (SwigDerivedClassHasMethod("read_trivial_points", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateTK_Shell_13(SwigDirectorread_trivial_points);
    if (SwigDerivedClassHasMethod("write_trivial_points", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateTK_Shell_14(SwigDirectorwrite_trivial_points);
    if (SwigDerivedClassHasMethod("read_collection", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateTK_Shell_15(SwigDirectorread_collection);
    // The three write_collection forms (3-arg, 2-arg and toolkit-only) take separate slots 16, 17
    // and 18. Each is checked on its own, so overriding one of them does not route the others to
    // C#.
    if (SwigDerivedClassHasMethod("write_collection_3arg", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateTK_Shell_16(SwigDirectorwrite_collection_3arg);
    if (SwigDerivedClassHasMethod("write_collection_2arg", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateTK_Shell_17(SwigDirectorwrite_collection_2arg);
    if (SwigDerivedClassHasMethod("write_collection", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateTK_Shell_18(SwigDirectorwrite_collection);
    if (SwigDerivedClassHasMethod("read_trivial_points_ascii", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateTK_Shell_19(SwigDirectorread_trivial_points_ascii);
    if (SwigDerivedClassHasMethod("write_trivial_points_ascii", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateTK_Shell_20(SwigDirectorwrite_trivial_points_ascii);
    if (SwigDerivedClassHasMethod("read_collection_ascii", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateTK_Shell_21(SwigDirectorread_collection_ascii);
    if (SwigDerivedClassHasMethod("write_vertex_marker_sizes_ascii", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateTK_Shell_22(SwigDirectorwrite_vertex_marker_sizes_ascii);
    if (SwigDerivedClassHasMethod("write_collection_ascii_3arg", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateTK_Shell_23(SwigDirectorwrite_collection_ascii_3arg);
    if (SwigDerivedClassHasMethod("write_collection_ascii_2arg", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateTK_Shell_24(SwigDirectorwrite_collection_ascii_2arg);
    if (SwigDerivedClassHasMethod("write_collection_ascii", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateTK_Shell_25(SwigDirectorwrite_collection_ascii);
    // Slots 26 to 42 cover the protected read, compute and write steps declared in this class.
    // Reflection is asked for non-public members as well, so protected overrides are found too.
    if (SwigDerivedClassHasMethod("read_advanced", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateTK_Shell_26(SwigDirectorread_advanced);
    if (SwigDerivedClassHasMethod("read_uncompressed_points", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateTK_Shell_27(SwigDirectorread_uncompressed_points);
    if (SwigDerivedClassHasMethod("read_uncompressed_faces", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateTK_Shell_28(SwigDirectorread_uncompressed_faces);
    if (SwigDerivedClassHasMethod("read_bounding", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateTK_Shell_29(SwigDirectorread_bounding);
    if (SwigDerivedClassHasMethod("read_advanced_ascii", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateTK_Shell_30(SwigDirectorread_advanced_ascii);
    if (SwigDerivedClassHasMethod("read_uncompressed_points_ascii", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateTK_Shell_31(SwigDirectorread_uncompressed_points_ascii);
    if (SwigDerivedClassHasMethod("read_uncompressed_faces_ascii", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateTK_Shell_32(SwigDirectorread_uncompressed_faces_ascii);
    if (SwigDerivedClassHasMethod("read_bounding_ascii", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateTK_Shell_33(SwigDirectorread_bounding_ascii);
    if (SwigDerivedClassHasMethod("compute_advanced", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateTK_Shell_34(SwigDirectorcompute_advanced);
    if (SwigDerivedClassHasMethod("write_advanced", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateTK_Shell_35(SwigDirectorwrite_advanced);
    if (SwigDerivedClassHasMethod("write_uncompressed_points", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateTK_Shell_36(SwigDirectorwrite_uncompressed_points);
    if (SwigDerivedClassHasMethod("write_uncompressed_faces", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateTK_Shell_37(SwigDirectorwrite_uncompressed_faces);
    if (SwigDerivedClassHasMethod("write_bounding", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateTK_Shell_38(SwigDirectorwrite_bounding);
    if (SwigDerivedClassHasMethod("write_advanced_ascii", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateTK_Shell_39(SwigDirectorwrite_advanced_ascii);
    if (SwigDerivedClassHasMethod("write_uncompressed_points_ascii", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateTK_Shell_40(SwigDirectorwrite_uncompressed_points_ascii);
    if (SwigDerivedClassHasMethod("write_uncompressed_faces_ascii", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateTK_Shell_41(SwigDirectorwrite_uncompressed_faces_ascii);
    if (SwigDerivedClassHasMethod("write_bounding_ascii", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateTK_Shell_42(SwigDirectorwrite_bounding_ascii);
    // Passes all 43 slots in index order in one call. The native side's parameter order must match
    // exactly, since the delegates are told apart only by position. The delegates stay in instance
    // fields so they remain reachable while native code holds them.
    HCSSTREAMPINVOKE.TK_Shell_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42);
  }

  /// <summary>
  /// Reports whether the method resolved for this runtime type was declared below TK_Shell.
  /// Resolution needs an exact match on parameter types and looks at public and non-public instance
  /// members.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The name and types must resolve to some method on the runtime type, whether inherited or
    // declared. If nothing matches, GetMethod returns null and the next line throws.
    MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for TK_Shell itself and for its base classes, so only a declaration in
    // a derived C# class counts. A method that TK_Shell or TK_Polyhedron declares leaves the slot
    // null.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(TK_Shell));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-C# entry for Read. The toolkit pointer is wrapped with cMemoryOwn false because the
  /// native caller owns it, and disposing this temporary wrapper must not delete it. The status
  /// enum goes back to the native caller as an int.
  /// </summary>
  private int SwigDirectorRead(IntPtr tk) {
    return (int)Read(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorWrite(IntPtr tk) {
    return (int)Write(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Execute is not declared in this class. The call resolves through virtual dispatch to whatever
  /// the runtime type provides.
  /// </summary>
  private int SwigDirectorExecute(IntPtr tk) {
    return (int)Execute(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Forwards the key and variant unchanged to the three-parameter Interpret overload, matching
  /// slot 3.
  /// </summary>
  private int SwigDirectorInterpret__SWIG_0(IntPtr tk, long key, int variant) {
    return (int)Interpret(new BStreamFileToolkit(tk, false), key, variant);
  }

  private int SwigDirectorInterpret__SWIG_1(IntPtr tk, long key) {
    return (int)Interpret(new BStreamFileToolkit(tk, false), key);
  }

  /// <summary>
  /// The special text comes in already marshaled as a managed string and is passed unchanged to
  /// Interpret_special.
  /// </summary>
  private int SwigDirectorInterpret_special(IntPtr tk, long key, string special) {
    return (int)Interpret_special(new BStreamFileToolkit(tk, false), key, special);
  }

  /// <summary>
  /// Reset has no arguments and no result to convert. The callback just runs the C# override.
  /// </summary>
  private void SwigDirectorReset() {
    Reset();
  }

  /// <summary>
  /// A zero instance pointer becomes null rather than a wrapper around address zero. Any other
  /// pointer is wrapped without ownership, so the override can inspect it but will not free it.
  /// </summary>
  private bool SwigDirectorMatch_Instance(IntPtr tk, IntPtr instance) {
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  /// <summary>
  /// Same null-or-non-owning rule for the handler pointer. The handler is passed as an opaque
  /// SWIGTYPE_p_p_BBaseOpcodeHandler, so the override receives the pointer-to-pointer wrapper
  /// rather than a handler object.
  /// </summary>
  private int SwigDirectorClone(IntPtr tk, IntPtr handler) {
    return (int)Clone(new BStreamFileToolkit(tk, false), (handler == IntPtr.Zero) ? null : new SWIGTYPE_p_p_BBaseOpcodeHandler(handler, false));
  }

  /// <summary>
  /// Boolean callbacks return the override's bool directly, with no enum cast. Slots 9 and 12 use
  /// this form.
  /// </summary>
  private bool SwigDirectorNeedsContext(IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Edge callbacks get no toolkit, matching the parameterless delegates in slots 10 and 11.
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
  /// Passes write_tag and variant unchanged to the 3-arg override. The 2-arg and toolkit-only forms
  /// below map to their own methods and are not merged.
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
    return (int)write_collection_ascii_3arg(new BStreamFileToolkit(tk, false), write_tag, variant);
  }

  private int SwigDirectorwrite_collection_ascii_2arg(IntPtr tk, bool write_tag) {
    return (int)write_collection_ascii_2arg(new BStreamFileToolkit(tk, false), write_tag);
  }

  private int SwigDirectorwrite_collection_ascii(IntPtr tk) {
    return (int)write_collection_ascii(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// From here to the end of the callbacks, each forwards to one of this class's protected steps.
  /// When a subclass override calls base, that base call reaches the explicit native entry above
  /// and does not loop back here.
  /// </summary>
  private int SwigDirectorread_advanced(IntPtr tk) {
    return (int)read_advanced(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorread_uncompressed_points(IntPtr tk) {
    return (int)read_uncompressed_points(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorread_uncompressed_faces(IntPtr tk) {
    return (int)read_uncompressed_faces(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorread_bounding(IntPtr tk) {
    return (int)read_bounding(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorread_advanced_ascii(IntPtr tk) {
    return (int)read_advanced_ascii(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorread_uncompressed_points_ascii(IntPtr tk) {
    return (int)read_uncompressed_points_ascii(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorread_uncompressed_faces_ascii(IntPtr tk) {
    return (int)read_uncompressed_faces_ascii(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorread_bounding_ascii(IntPtr tk) {
    return (int)read_bounding_ascii(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Callback for the compute step. It uses the same non-owning toolkit wrapper and int conversion
  /// as the others.
  /// </summary>
  private int SwigDirectorcompute_advanced(IntPtr tk) {
    return (int)compute_advanced(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorwrite_advanced(IntPtr tk) {
    return (int)write_advanced(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorwrite_uncompressed_points(IntPtr tk) {
    return (int)write_uncompressed_points(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorwrite_uncompressed_faces(IntPtr tk) {
    return (int)write_uncompressed_faces(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorwrite_bounding(IntPtr tk) {
    return (int)write_bounding(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorwrite_advanced_ascii(IntPtr tk) {
    return (int)write_advanced_ascii(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorwrite_uncompressed_points_ascii(IntPtr tk) {
    return (int)write_uncompressed_points_ascii(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorwrite_uncompressed_faces_ascii(IntPtr tk) {
    return (int)write_uncompressed_faces_ascii(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Last callback, slot 42. Its index must match the last argument passed to director_connect.
  /// </summary>
  private int SwigDirectorwrite_bounding_ascii(IntPtr tk) {
    return (int)write_bounding_ascii(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Delegate fields, one per slot. They must live as long as the native object can call back. They
  /// are assigned only in SwigDirectorConnect, and a field stays null when the runtime type does
  /// not redeclare that method.
  /// </summary>
  private SwigDelegateTK_Shell_0 swigDelegate0;
  private SwigDelegateTK_Shell_1 swigDelegate1;
  private SwigDelegateTK_Shell_2 swigDelegate2;
  private SwigDelegateTK_Shell_3 swigDelegate3;
  private SwigDelegateTK_Shell_4 swigDelegate4;
  private SwigDelegateTK_Shell_5 swigDelegate5;
  private SwigDelegateTK_Shell_6 swigDelegate6;
  private SwigDelegateTK_Shell_7 swigDelegate7;
  private SwigDelegateTK_Shell_8 swigDelegate8;
  private SwigDelegateTK_Shell_9 swigDelegate9;
  private SwigDelegateTK_Shell_10 swigDelegate10;
  private SwigDelegateTK_Shell_11 swigDelegate11;
  private SwigDelegateTK_Shell_12 swigDelegate12;
  private SwigDelegateTK_Shell_13 swigDelegate13;
  private SwigDelegateTK_Shell_14 swigDelegate14;
  private SwigDelegateTK_Shell_15 swigDelegate15;
  private SwigDelegateTK_Shell_16 swigDelegate16;
  private SwigDelegateTK_Shell_17 swigDelegate17;
  private SwigDelegateTK_Shell_18 swigDelegate18;
  private SwigDelegateTK_Shell_19 swigDelegate19;
  private SwigDelegateTK_Shell_20 swigDelegate20;
  private SwigDelegateTK_Shell_21 swigDelegate21;
  private SwigDelegateTK_Shell_22 swigDelegate22;
  private SwigDelegateTK_Shell_23 swigDelegate23;
  private SwigDelegateTK_Shell_24 swigDelegate24;
  private SwigDelegateTK_Shell_25 swigDelegate25;
  private SwigDelegateTK_Shell_26 swigDelegate26;
  private SwigDelegateTK_Shell_27 swigDelegate27;
  private SwigDelegateTK_Shell_28 swigDelegate28;
  private SwigDelegateTK_Shell_29 swigDelegate29;
  private SwigDelegateTK_Shell_30 swigDelegate30;
  private SwigDelegateTK_Shell_31 swigDelegate31;
  private SwigDelegateTK_Shell_32 swigDelegate32;
  private SwigDelegateTK_Shell_33 swigDelegate33;
  private SwigDelegateTK_Shell_34 swigDelegate34;
  private SwigDelegateTK_Shell_35 swigDelegate35;
  private SwigDelegateTK_Shell_36 swigDelegate36;
  private SwigDelegateTK_Shell_37 swigDelegate37;
  private SwigDelegateTK_Shell_38 swigDelegate38;
  private SwigDelegateTK_Shell_39 swigDelegate39;
  private SwigDelegateTK_Shell_40 swigDelegate40;
  private SwigDelegateTK_Shell_41 swigDelegate41;
  private SwigDelegateTK_Shell_42 swigDelegate42;

  /// <summary>
  /// Parameter lists used to look up each overridable method by exact signature. Entry N belongs to
  /// slot N and has to match the C# method's parameters, not the native delegate's IntPtr
  /// parameters.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes1 = new Type[]{ typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(BStreamFileToolkit) };
  /// <summary>
  /// Interpret's two overloads differ only by the trailing int, so these two arrays are all that
  /// tells slots 3 and 4 apart.
  /// </summary>
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(BStreamFileToolkit), typeof(long), typeof(int) };
  private static Type[] swigMethodTypes4 = new Type[]{ typeof(BStreamFileToolkit), typeof(long) };
  private static Type[] swigMethodTypes5 = new Type[]{ typeof(BStreamFileToolkit), typeof(long), typeof(string) };
  /// <summary>
  /// An empty array matches the parameterless Reset. Slots 10 and 11 use the same form for the edge
  /// methods.
  /// </summary>
  private static Type[] swigMethodTypes6 = new Type[]{  };
  /// <summary>
  /// Matches Match_Instance by its wrapper types. The callback itself receives raw pointers and
  /// converts them.
  /// </summary>
  private static Type[] swigMethodTypes7 = new Type[]{ typeof(BStreamFileToolkit), typeof(Recorded_Instance) };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(BStreamFileToolkit), typeof(SWIGTYPE_p_p_BBaseOpcodeHandler) };
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes10 = new Type[]{  };
  private static Type[] swigMethodTypes11 = new Type[]{  };
  private static Type[] swigMethodTypes12 = new Type[]{ typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes16 = new Type[]{ typeof(BStreamFileToolkit), typeof(bool), typeof(int) };
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(BStreamFileToolkit), typeof(bool) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes20 = new Type[]{ typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes21 = new Type[]{ typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(BStreamFileToolkit), typeof(bool), typeof(int) };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(BStreamFileToolkit), typeof(bool) };
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes27 = new Type[]{ typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes28 = new Type[]{ typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes29 = new Type[]{ typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes30 = new Type[]{ typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes31 = new Type[]{ typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes32 = new Type[]{ typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes33 = new Type[]{ typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes34 = new Type[]{ typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes35 = new Type[]{ typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes36 = new Type[]{ typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes37 = new Type[]{ typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes38 = new Type[]{ typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes39 = new Type[]{ typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes40 = new Type[]{ typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes41 = new Type[]{ typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes42 = new Type[]{ typeof(BStreamFileToolkit) };

  /// <summary>
  /// Native-facing callback signatures. Toolkits and other objects cross as IntPtr, and statuses
  /// cross as int or bool. Delegate N is the type of swigDelegateN.
  /// </summary>
  public delegate int SwigDelegateTK_Shell_0(IntPtr tk);
  public delegate int SwigDelegateTK_Shell_1(IntPtr tk);
  public delegate int SwigDelegateTK_Shell_2(IntPtr tk);
  public delegate int SwigDelegateTK_Shell_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_Shell_4(IntPtr tk, long key);
  public delegate int SwigDelegateTK_Shell_5(IntPtr tk, long key, string special);
  /// <summary>
  /// Reset's callback is the only one with no parameters and no return value.
  /// </summary>
  public delegate void SwigDelegateTK_Shell_6();
  /// <summary>
  /// Match_Instance returns bool and receives two raw pointers. The second may be zero, which
  /// SwigDirectorMatch_Instance turns into null.
  /// </summary>
  public delegate bool SwigDelegateTK_Shell_7(IntPtr tk, IntPtr instance);
  public delegate int SwigDelegateTK_Shell_8(IntPtr tk, IntPtr handler);
  public delegate bool SwigDelegateTK_Shell_9(IntPtr tk);
  public delegate int SwigDelegateTK_Shell_10();
  public delegate int SwigDelegateTK_Shell_11();
  public delegate bool SwigDelegateTK_Shell_12(IntPtr tk);
  public delegate int SwigDelegateTK_Shell_13(IntPtr tk);
  public delegate int SwigDelegateTK_Shell_14(IntPtr tk);
  public delegate int SwigDelegateTK_Shell_15(IntPtr tk);
  public delegate int SwigDelegateTK_Shell_16(IntPtr tk, bool write_tag, int variant);
  public delegate int SwigDelegateTK_Shell_17(IntPtr tk, bool write_tag);
  public delegate int SwigDelegateTK_Shell_18(IntPtr tk);
  public delegate int SwigDelegateTK_Shell_19(IntPtr tk);
  public delegate int SwigDelegateTK_Shell_20(IntPtr tk);
  public delegate int SwigDelegateTK_Shell_21(IntPtr tk);
  public delegate int SwigDelegateTK_Shell_22(IntPtr tk);
  public delegate int SwigDelegateTK_Shell_23(IntPtr tk, bool write_tag, int variant);
  public delegate int SwigDelegateTK_Shell_24(IntPtr tk, bool write_tag);
  public delegate int SwigDelegateTK_Shell_25(IntPtr tk);
  public delegate int SwigDelegateTK_Shell_26(IntPtr tk);
  public delegate int SwigDelegateTK_Shell_27(IntPtr tk);
  public delegate int SwigDelegateTK_Shell_28(IntPtr tk);
  public delegate int SwigDelegateTK_Shell_29(IntPtr tk);
  public delegate int SwigDelegateTK_Shell_30(IntPtr tk);
  public delegate int SwigDelegateTK_Shell_31(IntPtr tk);
  public delegate int SwigDelegateTK_Shell_32(IntPtr tk);
  public delegate int SwigDelegateTK_Shell_33(IntPtr tk);
  public delegate int SwigDelegateTK_Shell_34(IntPtr tk);
  public delegate int SwigDelegateTK_Shell_35(IntPtr tk);
  public delegate int SwigDelegateTK_Shell_36(IntPtr tk);
  public delegate int SwigDelegateTK_Shell_37(IntPtr tk);
  public delegate int SwigDelegateTK_Shell_38(IntPtr tk);
  public delegate int SwigDelegateTK_Shell_39(IntPtr tk);
  public delegate int SwigDelegateTK_Shell_40(IntPtr tk);
  public delegate int SwigDelegateTK_Shell_41(IntPtr tk);
  /// <summary>
  /// Last delegate type, slot 42 (write_bounding_ascii). Adding a slot means adding a delegate
  /// type, a field, a parameter array, a callback, a check in SwigDirectorConnect and a
  /// director_connect argument, all at the same index.
  /// </summary>
  public delegate int SwigDelegateTK_Shell_42(IntPtr tk);
}
