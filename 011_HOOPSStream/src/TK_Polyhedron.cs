/*
 * Wraps a native polyhedron opcode handler, the shell-style mesh record that a stream toolkit
 * reads and writes, so managed code can fill, inspect and serialize its points, per-vertex,
 * per-face and per-edge attributes through HCSSTREAMPINVOKE calls on one native handle held in
 * swigCPtr. Getters hand back raw native pointers or scalars, setters copy managed arrays or
 * strings across and return the native TK_Status, and the Has* queries report which attribute sets
 * are present. Read, Write, Reset and the protected read/write helpers are virtual on both sides:
 * a managed subclass built with the protected byte constructor is registered through
 * SwigDirectorConnect, so native code calls back into only those overrides that the subclass
 * really declares. Calls that take a toolkit check SWIGPendingException afterwards and rethrow any
 * exception raised during the native call. The nested enums give the numeric codes and bit flags
 * that the native data and the subop bytes use.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed face of a native polyhedron handler; every member goes through swigCPtr, so no call on
/// an instance is meaningful once Dispose has cleared that handle to IntPtr.Zero.
/// </summary>
public class TK_Polyhedron : BBaseOpcodeHandler {
  /// <summary>
  /// Handle to the native object typed as TK_Polyhedron, kept separately from the base class handle
  /// because the base receives the upcast pointer; HandleRef also keeps this wrapper reachable for
  /// the length of each P/Invoke call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Numeric tags for the optional-attribute sections of the stream; the values are not contiguous
  /// (31, 32, 43 to 50 and others are absent), so code must test exact values rather than ranges.
  /// Most pairs give the ALL_ form the odd code and the per-item form the next even one, but
  /// OPT_PARAMETERS (27) and OPT_ALL_PARAMETERS (28) are the other way round, and OPT_FACE_REGIONS
  /// (51) has no ALL_ partner.
  /// </summary>
  public enum Opt_Opcode {
    OPT_TERMINATE = 0,
    OPT_ALL_NORMALS_COMPRESSED = 1,
    OPT_NORMALS_COMPRESSED = 2,
    OPT_ALL_PARAMETERS_COMPRESSED = 3,
    OPT_PARAMETERS_COMPRESSED = 4,
    OPT_ALL_VFCOLORS = 5,
    OPT_VERTEX_FCOLORS = 6,
    OPT_ALL_VECOLORS = 7,
    OPT_VERTEX_ECOLORS = 8,
    OPT_ALL_VMCOLORS = 9,
    OPT_VERTEX_MCOLORS = 10,
    OPT_ALL_VFINDICES = 11,
    OPT_VERTEX_FINDICES = 12,
    OPT_ALL_VEINDICES = 13,
    OPT_VERTEX_EINDICES = 14,
    OPT_ALL_VMINDICES = 15,
    OPT_VERTEX_MINDICES = 16,
    OPT_ALL_NORMALS = 17,
    OPT_NORMALS = 18,
    OPT_ALL_NORMALS_POLAR = 19,
    OPT_NORMALS_POLAR = 20,
    OPT_ALL_VMVISIBILITIES = 21,
    OPT_VERTEX_MARKER_VISIBILITIES = 22,
    OPT_ALL_VMSYMBOLS = 23,
    OPT_VERTEX_MARKER_SYMBOLS = 24,
    OPT_ALL_VMSIZES = 25,
    OPT_VERTEX_MARKER_SIZES = 26,
    OPT_PARAMETERS = 27,
    OPT_ALL_PARAMETERS = 28,
    OPT_ALL_VMRGBAS = 29,
    OPT_VERTEX_MRGBAS = 30,
    OPT_ALL_FACE_COLORS = 33,
    OPT_FACE_COLORS = 34,
    OPT_ALL_FACE_INDICES = 35,
    OPT_FACE_INDICES = 36,
    OPT_ALL_FACE_NORMALS_POLAR = 37,
    OPT_FACE_NORMALS_POLAR = 38,
    OPT_ALL_FACE_VISIBILITIES = 39,
    OPT_FACE_VISIBILITIES = 40,
    OPT_ALL_FACE_PATTERNS = 41,
    OPT_FACE_PATTERNS = 42,
    OPT_FACE_REGIONS = 51,
    OPT_ALL_EDGE_COLORS = 71,
    OPT_EDGE_COLORS = 72,
    OPT_ALL_EDGE_INDICES = 73,
    OPT_EDGE_INDICES = 74,
    OPT_ALL_EDGE_NORMALS_POLAR = 75,
    OPT_EDGE_NORMALS_POLAR = 76,
    OPT_ALL_EDGE_VISIBILITIES = 77,
    OPT_EDGE_VISIBILITIES = 78,
    OPT_ALL_EDGE_PATTERNS = 79,
    OPT_EDGE_PATTERNS = 80,
    OPT_ALL_EDGE_WEIGHTS = 81,
    OPT_EDGE_WEIGHTS = 82,
    OPT_RESERVED_SPATIAL = 90,
    OPT_ENTITY_ATTRIBUTES = 99,
    OPT_ALL_VFCOLORS_UNCOMPRESSED = 101,
    OPT_VERTEX_FCOLORS_UNCOMPRESSED = 102,
    OPT_ALL_VECOLORS_UNCOMPRESSED = 103,
    OPT_VERTEX_ECOLORS_UNCOMPRESSED = 104,
    OPT_ALL_VMCOLORS_UNCOMPRESSED = 105,
    OPT_VERTEX_MCOLORS_UNCOMPRESSED = 106,
    OPT_ALL_VMRGBAS_UNCOMPRESSED = 107,
    OPT_VERTEX_MRGBAS_UNCOMPRESSED = 108,
    OPT_ALL_VFINDICES_UNCOMPRESSED = 109,
    OPT_VERTEX_FINDICES_UNCOMPRESSED = 110,
    OPT_ALL_VEINDICES_UNCOMPRESSED = 111,
    OPT_VERTEX_EINDICES_UNCOMPRESSED = 112,
    OPT_ALL_VMINDICES_UNCOMPRESSED = 113,
    OPT_VERTEX_MINDICES_UNCOMPRESSED = 114,
    OPT_ALL_FACE_COLORS_UNCOMPRESSED = 115,
    OPT_FACE_COLORS_UNCOMPRESSED = 116,
    OPT_ALL_FACE_INDICES_UNCOMPRESSED = 117,
    OPT_FACE_INDICES_UNCOMPRESSED = 118
  }

  /// <summary>
  /// Bit flags for which attributes one vertex carries; each member but Vertex_None and
  /// Vertex_Any_Color is a distinct power of two, so they combine with bitwise OR and are tested
  /// with AND.
  /// </summary>
  public enum Exists {
    Vertex_None = 0,
    Vertex_Normal = 1,
    Vertex_Parameter = 2,
    Vertex_Face_Color = 4,
    Vertex_Edge_Color = 8,
    Vertex_Marker_Color = 16,
    Vertex_Face_Index = 32,
    Vertex_Edge_Index = 64,
    Vertex_Marker_Index = 128,
    Vertex_Marker_Visibility = 256,
    Vertex_Marker_Size = 512,
    Vertex_Marker_Symbol = 1024,
    Vertex_Marker_RGBA = 2048,
    /// <summary>
    /// Union of the seven colour-related vertex bits: 4 + 8 + 16 + 32 + 64 + 128 + 2048 = 2300,
    /// that is face, edge and marker colours, face, edge and marker indices, and marker RGBA. A
    /// vertex whose flags AND 2300 is non-zero has some colour-like data; normals, parameters,
    /// visibility, size and symbol bits are not part of it.
    /// </summary>
    Vertex_Any_Color = 2300
  }

  /// <summary>
  /// Per-face attribute bits, combined with OR in the same way as the vertex flags.
  /// </summary>
  public enum Face_Exists {
    Face_None = 0,
    Face_Color = 1,
    Face_Index = 2,
    /// <summary>
    /// Face_Color | Face_Index, 1 + 2 = 3, so one mask covers both a direct colour and an indexed
    /// colour on a face.
    /// </summary>
    Face_Any_Color = 3,
    Face_Normal = 4,
    Face_Visibility = 8,
    Face_Pattern = 16
  }

  /// <summary>
  /// Per-edge attribute bits; the low six are ordinary attribute flags and Fake_Edge is a marker
  /// bit kept far above them.
  /// </summary>
  public enum Edge_Exists {
    Edge_None = 0,
    Edge_Color = 1,
    Edge_Index = 2,
    /// <summary>
    /// Edge_Color | Edge_Index, 1 + 2 = 3, matching Face_Any_Color for edges.
    /// </summary>
    Edge_Any_Color = 3,
    Edge_Normal = 4,
    Edge_Visibility = 8,
    Edge_Pattern = 16,
    Edge_Weight = 32,
    /// <summary>
    /// 32768 is bit 15, the top bit of a 16-bit value, so it never overlaps the attribute bits 1 to
    /// 32 listed above it.
    /// </summary>
    Fake_Edge = 32768
  }

  /// <summary>
  /// Flag bits for the first subop byte; each value is one bit from 1 to 128, so all of them fit in
  /// the byte that GetSubop returns and SetSubop accepts.
  /// </summary>
  public enum Suboptions {
    TKSH_STANDARD = 0,
    TKSH_COMPRESSED_POINTS = 1,
    TKSH_COMPRESSED_FACES = 2,
    TKSH_TRISTRIPS = 4,
    TKSH_HAS_OPTIONALS = 8,
    TKSH_FIRSTPASS = 16,
    TKSH_BOUNDING_ONLY = 32,
    TKSH_CONNECTIVITY_COMPRESSION = 64,
    TKSH_EXPANDED = 128
  }

  /// <summary>
  /// Flag bits for the second subop, read and written as a ushort through GetSubop2 and SetSubop2;
  /// TKSH_STANDARD-style zero has no member here, so a zero value means none of these bits is set.
  /// </summary>
  public enum Suboptions2 {
    TKSH2_COLLECTION = 1,
    TKSH2_NULL = 2,
    TKSH2_HAS_NEGATIVE_FACES = 4,
    TKSH2_GLOBAL_QUANTIZATION = 8
  }

  /// <summary>
  /// Callback delegates handed to native code by SwigDirectorConnect; they live in fields so they
  /// stay reachable as long as this object does, because the native side holds only function
  /// pointers to them. A field stays null when the subclass does not declare the matching override.
  /// </summary>
  private SwigDelegateTK_Polyhedron_0 swigDelegate0;
  private SwigDelegateTK_Polyhedron_1 swigDelegate1;
  private SwigDelegateTK_Polyhedron_2 swigDelegate2;
  private SwigDelegateTK_Polyhedron_3 swigDelegate3;
  private SwigDelegateTK_Polyhedron_4 swigDelegate4;
  private SwigDelegateTK_Polyhedron_5 swigDelegate5;
  private SwigDelegateTK_Polyhedron_6 swigDelegate6;
  private SwigDelegateTK_Polyhedron_7 swigDelegate7;
  private SwigDelegateTK_Polyhedron_8 swigDelegate8;
  private SwigDelegateTK_Polyhedron_9 swigDelegate9;
  private SwigDelegateTK_Polyhedron_10 swigDelegate10;
  private SwigDelegateTK_Polyhedron_11 swigDelegate11;
  private SwigDelegateTK_Polyhedron_12 swigDelegate12;
  private SwigDelegateTK_Polyhedron_13 swigDelegate13;
  private SwigDelegateTK_Polyhedron_14 swigDelegate14;
  private SwigDelegateTK_Polyhedron_15 swigDelegate15;
  private SwigDelegateTK_Polyhedron_16 swigDelegate16;
  private SwigDelegateTK_Polyhedron_17 swigDelegate17;
  private SwigDelegateTK_Polyhedron_18 swigDelegate18;
  private SwigDelegateTK_Polyhedron_19 swigDelegate19;
  private SwigDelegateTK_Polyhedron_20 swigDelegate20;
  private SwigDelegateTK_Polyhedron_21 swigDelegate21;
  private SwigDelegateTK_Polyhedron_22 swigDelegate22;
  private SwigDelegateTK_Polyhedron_23 swigDelegate23;
  private SwigDelegateTK_Polyhedron_24 swigDelegate24;
  private SwigDelegateTK_Polyhedron_25 swigDelegate25;

  /// <summary>
  /// Wraps an existing native object without connecting director callbacks; cMemoryOwn tells the
  /// base whether this wrapper owns the native memory, and the base receives the pointer converted
  /// by TK_PolyhedronUpcast while swigCPtr keeps the original.
  /// </summary>
  public TK_Polyhedron(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_PolyhedronUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null-tolerant handle accessor used when passing a wrapper to native calls: a null object
  /// becomes a HandleRef around IntPtr.Zero instead of a NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(TK_Polyhedron obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock makes concurrent Dispose calls run one at a time, and the zero-handle check makes a
  /// second call skip the native part and go straight to base disposal.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // A wrapper that owns its native object cannot release it from here: ownership is cleared
        // first, then MethodAccessException is thrown, so the handle reset, SuppressFinalize and
        // base.Dispose below are not reached on that call.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        // Clearing the handle is what the zero check above relies on to make later Dispose calls
        // do nothing further at this level.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Finalization is suppressed before the base class disposes, so the object is not finalized
      // after being disposed here.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Returns a raw pointer into the native object's single-precision point storage; it stays valid
  /// only while the native object lives, and reading it needs Marshal together with GetPointCount.
  /// </summary>
  public IntPtr GetPoints() {
    IntPtr ret = HCSSTREAMPINVOKE.TK_Polyhedron_GetPoints__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Same as GetPoints but for the double-precision point storage filled by SetDPoints.
  /// </summary>
  public IntPtr GetDPoints() {
    IntPtr ret = HCSSTREAMPINVOKE.TK_Polyhedron_GetDPoints__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Count of points in the native object, the length to use when reading the arrays behind
  /// GetPoints, GetDPoints and the per-vertex attribute pointers.
  /// </summary>
  public int GetPointCount() {
    int ret = HCSSTREAMPINVOKE.TK_Polyhedron_GetPointCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Pointer to the native per-vertex flag array whose entries are combinations of the Exists bits;
  /// SetExists writes the same array from managed uint values.
  /// </summary>
  public IntPtr GetExists() {
    IntPtr ret = HCSSTREAMPINVOKE.TK_Polyhedron_GetExists__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Pointer to the per-face flag array built from Face_Exists bits, the counterpart of
  /// SetFaceExists.
  /// </summary>
  public IntPtr GetFaceExists() {
    IntPtr ret = HCSSTREAMPINVOKE.TK_Polyhedron_GetFaceExists__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Key of the native object, the same value SetKey assigns through a toolkit.
  /// </summary>
  public long GetKey() {
    long ret = HCSSTREAMPINVOKE.TK_Polyhedron_GetKey(swigCPtr);
    return ret;
  }

  /// <summary>
  /// First subop byte; its bits are the Suboptions flags.
  /// </summary>
  public byte GetSubop() {
    byte ret = HCSSTREAMPINVOKE.TK_Polyhedron_GetSubop(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Second subop word; its bits are the Suboptions2 flags.
  /// </summary>
  public ushort GetSubop2() {
    ushort ret = HCSSTREAMPINVOKE.TK_Polyhedron_GetSubop2(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Pointer to the native bounding data that SetBounding copies in from a float array.
  /// </summary>
  public IntPtr GetBounding() {
    IntPtr ret = HCSSTREAMPINVOKE.TK_Polyhedron_GetBounding(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The vertex attribute getters from here to GetVertexIndices each return a raw pointer into one
  /// native per-vertex array; the Has* query of the same name tells whether that array holds data.
  /// </summary>
  public IntPtr GetVertexNormals() {
    IntPtr ret = HCSSTREAMPINVOKE.TK_Polyhedron_GetVertexNormals__SWIG_0(swigCPtr);
    return ret;
  }

  public IntPtr GetVertexParameters() {
    IntPtr ret = HCSSTREAMPINVOKE.TK_Polyhedron_GetVertexParameters__SWIG_0(swigCPtr);
    return ret;
  }

  public IntPtr GetVertexFaceColors() {
    IntPtr ret = HCSSTREAMPINVOKE.TK_Polyhedron_GetVertexFaceColors__SWIG_0(swigCPtr);
    return ret;
  }

  public IntPtr GetVertexEdgeColors() {
    IntPtr ret = HCSSTREAMPINVOKE.TK_Polyhedron_GetVertexEdgeColors__SWIG_0(swigCPtr);
    return ret;
  }

  public IntPtr GetVertexMarkerColors() {
    IntPtr ret = HCSSTREAMPINVOKE.TK_Polyhedron_GetVertexMarkerColors__SWIG_0(swigCPtr);
    return ret;
  }

  public IntPtr GetVertexMarkerRGBAs() {
    IntPtr ret = HCSSTREAMPINVOKE.TK_Polyhedron_GetVertexMarkerRGBAs__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// GetVertexColors and GetVertexIndices use their own native entry points, separate from the
  /// face, edge and marker specific getters above.
  /// </summary>
  public IntPtr GetVertexColors() {
    IntPtr ret = HCSSTREAMPINVOKE.TK_Polyhedron_GetVertexColors__SWIG_0(swigCPtr);
    return ret;
  }

  public IntPtr GetVertexFaceIndices() {
    IntPtr ret = HCSSTREAMPINVOKE.TK_Polyhedron_GetVertexFaceIndices__SWIG_0(swigCPtr);
    return ret;
  }

  public IntPtr GetVertexEdgeIndices() {
    IntPtr ret = HCSSTREAMPINVOKE.TK_Polyhedron_GetVertexEdgeIndices__SWIG_0(swigCPtr);
    return ret;
  }

  public IntPtr GetVertexMarkerIndices() {
    IntPtr ret = HCSSTREAMPINVOKE.TK_Polyhedron_GetVertexMarkerIndices__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Pointer to the native general vertex index array, the one SetVertexIndices fills.
  /// </summary>
  public IntPtr GetVertexIndices() {
    IntPtr ret = HCSSTREAMPINVOKE.TK_Polyhedron_GetVertexIndices__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The face getters return raw pointers into native per-face arrays in the same way as the vertex
  /// getters.
  /// </summary>
  public IntPtr GetFaceColors() {
    IntPtr ret = HCSSTREAMPINVOKE.TK_Polyhedron_GetFaceColors__SWIG_0(swigCPtr);
    return ret;
  }

  public IntPtr GetFaceIndices() {
    IntPtr ret = HCSSTREAMPINVOKE.TK_Polyhedron_GetFaceIndices__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Pointer to the per-face region array written by SetFaceRegions from an int array.
  /// </summary>
  public IntPtr GetFaceRegions() {
    IntPtr ret = HCSSTREAMPINVOKE.TK_Polyhedron_GetFaceRegions__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Priority stored on the native object; GetPriority and SetPriority are a plain read and write
  /// with no status result.
  /// </summary>
  public int GetPriority() {
    int ret = HCSSTREAMPINVOKE.TK_Polyhedron_GetPriority(swigCPtr);
    return ret;
  }

  public void SetPriority(int priority) {
    HCSSTREAMPINVOKE.TK_Polyhedron_SetPriority(swigCPtr, priority);
  }

  /// <summary>
  /// Assigns the key through the toolkit, so this call can raise a managed exception: after the
  /// native call returns, any exception the native side left pending is rethrown here instead of
  /// the status being returned.
  /// </summary>
  public TK_Status SetKey(BStreamFileToolkit tk, long key) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetKey(swigCPtr, BStreamFileToolkit.getCPtr(tk), key);
    // A pending exception takes precedence over the status value, which is dropped when one is
    // thrown.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the first subop byte and returns the native status; no pending-exception check follows,
  /// unlike the toolkit-taking calls.
  /// </summary>
  public TK_Status SetSubop(byte subop) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetSubop(swigCPtr, subop);
    return ret;
  }

  public TK_Status SetSubop2(ushort subop2) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetSubop2(swigCPtr, subop2);
    return ret;
  }

  /// <summary>
  /// Sets up the subop from the toolkit state for the given lodlevel and pass; like SetKey it
  /// rethrows a pending exception raised during the native call.
  /// </summary>
  public TK_Status InitSubop(BStreamFileToolkit tk, int lodlevel, bool is_firstpass) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_InitSubop(swigCPtr, BStreamFileToolkit.getCPtr(tk), lodlevel, is_firstpass);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Copies the managed float array into the native bounding data; the native side determines how
  /// many floats it reads.
  /// </summary>
  public TK_Status SetBounding(float[] bbox) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetBounding(swigCPtr, bbox);
    return ret;
  }

  /// <summary>
  /// Sets count points from a single-precision array; the array must hold at least as many values
  /// as the native side reads for count points.
  /// </summary>
  public TK_Status SetPoints(int count, float[] points) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetPoints__SWIG_0(swigCPtr, count, points);
    return ret;
  }

  /// <summary>
  /// The overload without an array passes only count to its own native entry point,
  /// TK_Polyhedron_SetPoints__SWIG_1.
  /// </summary>
  public TK_Status SetPoints(int count) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetPoints__SWIG_1(swigCPtr, count);
    return ret;
  }

  /// <summary>
  /// Double-precision counterpart of SetPoints, filling the storage returned by GetDPoints.
  /// </summary>
  public TK_Status SetDPoints(int count, double[] points) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetDPoints__SWIG_0(swigCPtr, count, points);
    return ret;
  }

  public TK_Status SetDPoints(int count) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetDPoints__SWIG_1(swigCPtr, count);
    return ret;
  }

  /// <summary>
  /// The two-overload setters from here on follow one pattern: the array overload passes managed
  /// data to the __SWIG_0 entry point, and the overload with no argument calls the __SWIG_1 entry
  /// point with the handle alone.
  /// </summary>
  public TK_Status SetVertexNormals(float[] normals) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetVertexNormals__SWIG_0(swigCPtr, normals);
    return ret;
  }

  public TK_Status SetVertexNormals() {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetVertexNormals__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// width is passed through with the array, so the number of values per vertex is chosen by the
  /// caller here rather than left to the native default used by the one-argument overload.
  /// </summary>
  public TK_Status SetVertexParameters(float[] parameters, int width) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetVertexParameters__SWIG_0(swigCPtr, parameters, width);
    return ret;
  }

  /// <summary>
  /// One-argument form uses the __SWIG_1 entry point, and the no-argument form below uses __SWIG_2,
  /// so the three overloads reach three different native calls.
  /// </summary>
  public TK_Status SetVertexParameters(float[] parameters) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetVertexParameters__SWIG_1(swigCPtr, parameters);
    return ret;
  }

  public TK_Status SetVertexParameters() {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetVertexParameters__SWIG_2(swigCPtr);
    return ret;
  }

  public TK_Status SetVertexFaceColors(float[] colors) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetVertexFaceColors__SWIG_0(swigCPtr, colors);
    return ret;
  }

  public TK_Status SetVertexFaceColors() {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetVertexFaceColors__SWIG_1(swigCPtr);
    return ret;
  }

  public TK_Status SetVertexEdgeColors(float[] colors) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetVertexEdgeColors__SWIG_0(swigCPtr, colors);
    return ret;
  }

  public TK_Status SetVertexEdgeColors() {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetVertexEdgeColors__SWIG_1(swigCPtr);
    return ret;
  }

  public TK_Status SetVertexMarkerColors(float[] colors) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetVertexMarkerColors__SWIG_0(swigCPtr, colors);
    return ret;
  }

  public TK_Status SetVertexMarkerColors() {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetVertexMarkerColors__SWIG_1(swigCPtr);
    return ret;
  }

  public TK_Status SetVertexMarkerRGBAs(float[] colors) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetVertexMarkerRGBAs__SWIG_0(swigCPtr, colors);
    return ret;
  }

  public TK_Status SetVertexMarkerRGBAs() {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetVertexMarkerRGBAs__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// SetVertexColors and SetVertexIndices fill the general vertex arrays read back by
  /// GetVertexColors and GetVertexIndices, separate from the face, edge and marker specific
  /// setters.
  /// </summary>
  public TK_Status SetVertexColors(float[] colors) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetVertexColors__SWIG_0(swigCPtr, colors);
    return ret;
  }

  public TK_Status SetVertexColors() {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetVertexColors__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The vertex index setters take float arrays, matching the pointers their getters return from
  /// native storage.
  /// </summary>
  public TK_Status SetVertexFaceIndices(float[] indices) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetVertexFaceIndices__SWIG_0(swigCPtr, indices);
    return ret;
  }

  public TK_Status SetVertexFaceIndices() {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetVertexFaceIndices__SWIG_1(swigCPtr);
    return ret;
  }

  public TK_Status SetVertexEdgeIndices(float[] indices) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetVertexEdgeIndices__SWIG_0(swigCPtr, indices);
    return ret;
  }

  public TK_Status SetVertexEdgeIndices() {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetVertexEdgeIndices__SWIG_1(swigCPtr);
    return ret;
  }

  public TK_Status SetVertexMarkerIndices(float[] indices) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetVertexMarkerIndices__SWIG_0(swigCPtr, indices);
    return ret;
  }

  public TK_Status SetVertexMarkerIndices() {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetVertexMarkerIndices__SWIG_1(swigCPtr);
    return ret;
  }

  public TK_Status SetVertexIndices(float[] indices) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetVertexIndices__SWIG_0(swigCPtr, indices);
    return ret;
  }

  public TK_Status SetVertexIndices() {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetVertexIndices__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Visibility data is passed as a string rather than an array; the string overload and the
  /// no-argument overload call different native entry points.
  /// </summary>
  public TK_Status SetVertexMarkerVisibilities(string visibilities) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetVertexMarkerVisibilities__SWIG_0(swigCPtr, visibilities);
    return ret;
  }

  public TK_Status SetVertexMarkerVisibilities() {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetVertexMarkerVisibilities__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Per-vertex marker sizes as floats; HasVertexMarkerSizes reports whether they are present
  /// afterwards.
  /// </summary>
  public TK_Status SetVertexMarkerSizes(float[] sizes) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetVertexMarkerSizes__SWIG_0(swigCPtr, sizes);
    return ret;
  }

  public TK_Status SetVertexMarkerSizes() {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetVertexMarkerSizes__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Marker symbols are passed as a string, like the visibility and pattern setters.
  /// </summary>
  public TK_Status SetVertexMarkerSymbols(string symbols) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetVertexMarkerSymbols__SWIG_0(swigCPtr, symbols);
    return ret;
  }

  public TK_Status SetVertexMarkerSymbols() {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetVertexMarkerSymbols__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Separate entry point with no arguments and no array overload; it sends only the handle.
  /// </summary>
  public TK_Status SetVertexMarkerSymbolStrings() {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetVertexMarkerSymbolStrings(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Face colours as a float array, counterpart of GetFaceColors and HasFaceColors.
  /// </summary>
  public TK_Status SetFaceColors(float[] colors) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetFaceColors__SWIG_0(swigCPtr, colors);
    return ret;
  }

  public TK_Status SetFaceColors() {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetFaceColors__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Face normals have a setter and HasFaceNormals but no getter in this class.
  /// </summary>
  public TK_Status SetFaceNormals(float[] normals) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetFaceNormals__SWIG_0(swigCPtr, normals);
    return ret;
  }

  public TK_Status SetFaceNormals() {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetFaceNormals__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Face visibilities and patterns are string based, like the vertex marker visibility setter.
  /// </summary>
  public TK_Status SetFaceVisibilities(string visibilities) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetFaceVisibilities__SWIG_0(swigCPtr, visibilities);
    return ret;
  }

  public TK_Status SetFaceVisibilities() {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetFaceVisibilities__SWIG_1(swigCPtr);
    return ret;
  }

  public TK_Status SetFacePatterns(string patterns) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetFacePatterns__SWIG_0(swigCPtr, patterns);
    return ret;
  }

  public TK_Status SetFacePatterns() {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetFacePatterns__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Face indices as floats, read back through GetFaceIndices.
  /// </summary>
  public TK_Status SetFaceIndices(float[] indices) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetFaceIndices__SWIG_0(swigCPtr, indices);
    return ret;
  }

  public TK_Status SetFaceIndices() {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetFaceIndices__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Regions are the only per-face data passed as int[], and GetFaceRegions returns the matching
  /// native pointer.
  /// </summary>
  public TK_Status SetFaceRegions(int[] regions) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetFaceRegions__SWIG_0(swigCPtr, regions);
    return ret;
  }

  public TK_Status SetFaceRegions() {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetFaceRegions__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The edge setters from here follow the same array and no-argument pattern; none of the edge
  /// data has a getter in this class, only Has* queries.
  /// </summary>
  public TK_Status SetEdgeColors(float[] colors) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetEdgeColors__SWIG_0(swigCPtr, colors);
    return ret;
  }

  public TK_Status SetEdgeColors() {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetEdgeColors__SWIG_1(swigCPtr);
    return ret;
  }

  public TK_Status SetEdgeIndices(float[] indices) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetEdgeIndices__SWIG_0(swigCPtr, indices);
    return ret;
  }

  public TK_Status SetEdgeIndices() {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetEdgeIndices__SWIG_1(swigCPtr);
    return ret;
  }

  public TK_Status SetEdgeNormals(float[] normals) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetEdgeNormals__SWIG_0(swigCPtr, normals);
    return ret;
  }

  public TK_Status SetEdgeNormals() {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetEdgeNormals__SWIG_1(swigCPtr);
    return ret;
  }

  public TK_Status SetEdgeVisibilities(string visibilities) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetEdgeVisibilities__SWIG_0(swigCPtr, visibilities);
    return ret;
  }

  public TK_Status SetEdgeVisibilities() {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetEdgeVisibilities__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Edge patterns are passed as a string.
  /// </summary>
  public TK_Status SetEdgePatterns(string patterns) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetEdgePatterns__SWIG_0(swigCPtr, patterns);
    return ret;
  }

  public TK_Status SetEdgePatterns() {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetEdgePatterns__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// No-argument entry point on its own, like SetVertexMarkerSymbolStrings.
  /// </summary>
  public TK_Status SetEdgePatternStrings() {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetEdgePatternStrings(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Edge weights as floats, reported by HasEdgeWeights.
  /// </summary>
  public TK_Status SetEdgeWeights(float[] weights) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetEdgeWeights__SWIG_0(swigCPtr, weights);
    return ret;
  }

  public TK_Status SetEdgeWeights() {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetEdgeWeights__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Writes per-vertex flag words as uint values built from the Exists bits; GetExists returns the
  /// native array they go into.
  /// </summary>
  public TK_Status SetExists(uint[] vals) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetExists__SWIG_0(swigCPtr, vals);
    return ret;
  }

  public TK_Status SetExists() {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetExists__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Per-face flag words built from Face_Exists bits.
  /// </summary>
  public TK_Status SetFaceExists(uint[] vals) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetFaceExists__SWIG_0(swigCPtr, vals);
    return ret;
  }

  public TK_Status SetFaceExists() {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetFaceExists__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Per-edge flag words built from Edge_Exists bits; there is no matching getter here.
  /// </summary>
  public TK_Status SetEdgeExists(uint[] vals) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetEdgeExists__SWIG_0(swigCPtr, vals);
    return ret;
  }

  public TK_Status SetEdgeExists() {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_SetEdgeExists__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Passes both the toolkit and another handler's native pointer to the native object; a null obj
  /// becomes IntPtr.Zero through getCPtr, and a pending native exception is rethrown after the
  /// call.
  /// </summary>
  public TK_Status AppendObject(BStreamFileToolkit tk, BBaseOpcodeHandler obj) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polyhedron_AppendObject(swigCPtr, BStreamFileToolkit.getCPtr(tk), BBaseOpcodeHandler.getCPtr(obj));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the next handler from the native object and wraps it without ownership, so disposing the
  /// returned wrapper does not free the native handler.
  /// </summary>
  public BBaseOpcodeHandler PopObject() {
    IntPtr cPtr = HCSSTREAMPINVOKE.TK_Polyhedron_PopObject(swigCPtr);
    // A zero pointer means there was nothing to return and gives null; a non-zero one is always
    // wrapped as a plain BBaseOpcodeHandler, whatever concrete native type it has.
    BBaseOpcodeHandler ret = (cPtr == IntPtr.Zero) ? null : new BBaseOpcodeHandler(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Has* queries from here only read native state; each returns the native bool directly, with no
  /// status and no pending-exception check.
  /// </summary>
  public bool HasOptionals() {
    bool ret = HCSSTREAMPINVOKE.TK_Polyhedron_HasOptionals(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Separate native query from HasOptionals; the two are not interchangeable.
  /// </summary>
  public bool HasOptionalsCommunicator() {
    bool ret = HCSSTREAMPINVOKE.TK_Polyhedron_HasOptionalsCommunicator(swigCPtr);
    return ret;
  }

  public bool HasVertexNormals() {
    bool ret = HCSSTREAMPINVOKE.TK_Polyhedron_HasVertexNormals(swigCPtr);
    return ret;
  }

  public bool HasVertexParameters() {
    bool ret = HCSSTREAMPINVOKE.TK_Polyhedron_HasVertexParameters(swigCPtr);
    return ret;
  }

  public bool HasVertexFaceColors() {
    bool ret = HCSSTREAMPINVOKE.TK_Polyhedron_HasVertexFaceColors(swigCPtr);
    return ret;
  }

  public bool HasVertexEdgeColors() {
    bool ret = HCSSTREAMPINVOKE.TK_Polyhedron_HasVertexEdgeColors(swigCPtr);
    return ret;
  }

  public bool HasVertexMarkerColors() {
    bool ret = HCSSTREAMPINVOKE.TK_Polyhedron_HasVertexMarkerColors(swigCPtr);
    return ret;
  }

  public bool HasVertexMarkerRGBAs() {
    bool ret = HCSSTREAMPINVOKE.TK_Polyhedron_HasVertexMarkerRGBAs(swigCPtr);
    return ret;
  }

  public bool HasVertexColors() {
    bool ret = HCSSTREAMPINVOKE.TK_Polyhedron_HasVertexColors(swigCPtr);
    return ret;
  }

  public bool HasVertexFaceIndices() {
    bool ret = HCSSTREAMPINVOKE.TK_Polyhedron_HasVertexFaceIndices(swigCPtr);
    return ret;
  }

  public bool HasVertexEdgeIndices() {
    bool ret = HCSSTREAMPINVOKE.TK_Polyhedron_HasVertexEdgeIndices(swigCPtr);
    return ret;
  }

  public bool HasVertexMarkerIndices() {
    bool ret = HCSSTREAMPINVOKE.TK_Polyhedron_HasVertexMarkerIndices(swigCPtr);
    return ret;
  }

  public bool HasVertexIndices() {
    bool ret = HCSSTREAMPINVOKE.TK_Polyhedron_HasVertexIndices(swigCPtr);
    return ret;
  }

  public bool HasVertexMarkerVisibilities() {
    bool ret = HCSSTREAMPINVOKE.TK_Polyhedron_HasVertexMarkerVisibilities(swigCPtr);
    return ret;
  }

  public bool HasVertexMarkerSymbols() {
    bool ret = HCSSTREAMPINVOKE.TK_Polyhedron_HasVertexMarkerSymbols(swigCPtr);
    return ret;
  }

  public bool HasVertexMarkerSizes() {
    bool ret = HCSSTREAMPINVOKE.TK_Polyhedron_HasVertexMarkerSizes(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Aggregate query over the vertex attributes, answered by a single native call rather than by
  /// combining the individual queries here.
  /// </summary>
  public bool HasVertexAttributes() {
    bool ret = HCSSTREAMPINVOKE.TK_Polyhedron_HasVertexAttributes(swigCPtr);
    return ret;
  }

  public bool HasFaceColors() {
    bool ret = HCSSTREAMPINVOKE.TK_Polyhedron_HasFaceColors(swigCPtr);
    return ret;
  }

  public bool HasFaceIndices() {
    bool ret = HCSSTREAMPINVOKE.TK_Polyhedron_HasFaceIndices(swigCPtr);
    return ret;
  }

  public bool HasFaceNormals() {
    bool ret = HCSSTREAMPINVOKE.TK_Polyhedron_HasFaceNormals(swigCPtr);
    return ret;
  }

  public bool HasFaceVisibilities() {
    bool ret = HCSSTREAMPINVOKE.TK_Polyhedron_HasFaceVisibilities(swigCPtr);
    return ret;
  }

  public bool HasFacePatterns() {
    bool ret = HCSSTREAMPINVOKE.TK_Polyhedron_HasFacePatterns(swigCPtr);
    return ret;
  }

  public bool HasFaceRegions() {
    bool ret = HCSSTREAMPINVOKE.TK_Polyhedron_HasFaceRegions(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Aggregate face query, with HasFaceAttributesCommunicator as a separate native variant below.
  /// </summary>
  public bool HasFaceAttributes() {
    bool ret = HCSSTREAMPINVOKE.TK_Polyhedron_HasFaceAttributes(swigCPtr);
    return ret;
  }

  public bool HasFaceAttributesCommunicator() {
    bool ret = HCSSTREAMPINVOKE.TK_Polyhedron_HasFaceAttributesCommunicator(swigCPtr);
    return ret;
  }

  public bool HasEdgeColors() {
    bool ret = HCSSTREAMPINVOKE.TK_Polyhedron_HasEdgeColors(swigCPtr);
    return ret;
  }

  public bool HasEdgeIndices() {
    bool ret = HCSSTREAMPINVOKE.TK_Polyhedron_HasEdgeIndices(swigCPtr);
    return ret;
  }

  public bool HasEdgeNormals() {
    bool ret = HCSSTREAMPINVOKE.TK_Polyhedron_HasEdgeNormals(swigCPtr);
    return ret;
  }

  public bool HasEdgeVisibilities() {
    bool ret = HCSSTREAMPINVOKE.TK_Polyhedron_HasEdgeVisibilities(swigCPtr);
    return ret;
  }

  public bool HasEdgePatterns() {
    bool ret = HCSSTREAMPINVOKE.TK_Polyhedron_HasEdgePatterns(swigCPtr);
    return ret;
  }

  public bool HasEdgeWeights() {
    bool ret = HCSSTREAMPINVOKE.TK_Polyhedron_HasEdgeWeights(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Aggregate edge query, answered by one native call like the vertex and face aggregates.
  /// </summary>
  public bool HasEdgeAttributes() {
    bool ret = HCSSTREAMPINVOKE.TK_Polyhedron_HasEdgeAttributes(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Overridable hook; for an exact TK_Polyhedron the native virtual call is made, otherwise the
  /// explicit entry point runs the native TK_Polyhedron body directly.
  /// </summary>
  protected virtual TK_Status EnumerateEdges() {
    // The type test matters once a managed subclass overrides this method: calling the native
    // virtual from a base call in that override would route back through the director to the
    // override and recurse, while the explicit call stops at the native base implementation.
    TK_Status ret = (TK_Status)((GetType() == typeof(TK_Polyhedron)) ? HCSSTREAMPINVOKE.TK_Polyhedron_EnumerateEdges(swigCPtr) : HCSSTREAMPINVOKE.TK_Polyhedron_EnumerateEdgesSwigExplicitTK_Polyhedron(swigCPtr));
    return ret;
  }

  /// <summary>
  /// Same dispatch as EnumerateEdges; a subclass override replaces it for native callers only if
  /// SwigDirectorConnect found the override.
  /// </summary>
  protected virtual TK_Status LabelFakeEdges() {
    TK_Status ret = (TK_Status)((GetType() == typeof(TK_Polyhedron)) ? HCSSTREAMPINVOKE.TK_Polyhedron_LabelFakeEdges(swigCPtr) : HCSSTREAMPINVOKE.TK_Polyhedron_LabelFakeEdgesSwigExplicitTK_Polyhedron(swigCPtr));
    return ret;
  }

  /// <summary>
  /// Returns the native answer for the given toolkit and rethrows any pending native exception
  /// before returning it.
  /// </summary>
  protected virtual bool AllowInstancing(BStreamFileToolkit tk) {
    bool ret = (GetType() == typeof(TK_Polyhedron)) ? HCSSTREAMPINVOKE.TK_Polyhedron_AllowInstancing(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Polyhedron_AllowInstancingSwigExplicitTK_Polyhedron(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native handler for opcode op, owned by this wrapper (true), then registers the
  /// director callbacks; only subclasses can use it, since the constructor is protected.
  /// </summary>
  protected TK_Polyhedron(byte op) : this(HCSSTREAMPINVOKE.new_TK_Polyhedron(op), true) {
    // Must run after the native object exists, because connecting passes swigCPtr to native code;
    // without it the native side would never call the managed overrides.
    SwigDirectorConnect();
  }

  /// <summary>
  /// Reads this record through the toolkit; the type test picks the native virtual for an exact
  /// TK_Polyhedron and the explicit base entry point for subclasses, as in EnumerateEdges, and a
  /// pending native exception is rethrown.
  /// </summary>
  public override TK_Status Read(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)((GetType() == typeof(TK_Polyhedron)) ? HCSSTREAMPINVOKE.TK_Polyhedron_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Polyhedron_ReadSwigExplicitTK_Polyhedron(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes this record through the toolkit with the same dispatch and exception rule as Read.
  /// </summary>
  public override TK_Status Write(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)((GetType() == typeof(TK_Polyhedron)) ? HCSSTREAMPINVOKE.TK_Polyhedron_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Polyhedron_WriteSwigExplicitTK_Polyhedron(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Resets native state; it returns nothing and has no pending-exception check.
  /// </summary>
  public override void Reset() {
    if (GetType() == typeof(TK_Polyhedron)) HCSSTREAMPINVOKE.TK_Polyhedron_Reset(swigCPtr); else HCSSTREAMPINVOKE.TK_Polyhedron_ResetSwigExplicitTK_Polyhedron(swigCPtr);
  }

  /// <summary>
  /// The protected read and write helpers from here to the end each dispatch exactly like Read:
  /// native virtual for an exact TK_Polyhedron, explicit base call for subclasses, then a
  /// pending-exception check.
  /// </summary>
  protected virtual TK_Status read_trivial_points(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)((GetType() == typeof(TK_Polyhedron)) ? HCSSTREAMPINVOKE.TK_Polyhedron_read_trivial_points(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Polyhedron_read_trivial_pointsSwigExplicitTK_Polyhedron(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected virtual TK_Status write_trivial_points(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)((GetType() == typeof(TK_Polyhedron)) ? HCSSTREAMPINVOKE.TK_Polyhedron_write_trivial_points(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Polyhedron_write_trivial_pointsSwigExplicitTK_Polyhedron(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read side of the collection format handled by the write_collection family below.
  /// </summary>
  protected virtual TK_Status read_collection(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)((GetType() == typeof(TK_Polyhedron)) ? HCSSTREAMPINVOKE.TK_Polyhedron_read_collection(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Polyhedron_read_collectionSwigExplicitTK_Polyhedron(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Three-argument write; write_tag and variant go straight through to native code and it has its
  /// own director slot.
  /// </summary>
  protected virtual TK_Status write_collection_3arg(BStreamFileToolkit tk, bool write_tag, int variant) {
    TK_Status ret = (TK_Status)((GetType() == typeof(TK_Polyhedron)) ? HCSSTREAMPINVOKE.TK_Polyhedron_write_collection_3arg(swigCPtr, BStreamFileToolkit.getCPtr(tk), write_tag, variant) : HCSSTREAMPINVOKE.TK_Polyhedron_write_collection_3argSwigExplicitTK_Polyhedron(swigCPtr, BStreamFileToolkit.getCPtr(tk), write_tag, variant));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two-argument write of the collection, overridable separately from the three-argument and
  /// one-argument forms.
  /// </summary>
  protected virtual TK_Status write_collection_2arg(BStreamFileToolkit tk, bool write_tag) {
    TK_Status ret = (TK_Status)((GetType() == typeof(TK_Polyhedron)) ? HCSSTREAMPINVOKE.TK_Polyhedron_write_collection_2arg(swigCPtr, BStreamFileToolkit.getCPtr(tk), write_tag) : HCSSTREAMPINVOKE.TK_Polyhedron_write_collection_2argSwigExplicitTK_Polyhedron(swigCPtr, BStreamFileToolkit.getCPtr(tk), write_tag));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One-argument collection write; each of the three write forms is detected and connected on its
  /// own.
  /// </summary>
  protected virtual TK_Status write_collection(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)((GetType() == typeof(TK_Polyhedron)) ? HCSSTREAMPINVOKE.TK_Polyhedron_write_collection(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Polyhedron_write_collectionSwigExplicitTK_Polyhedron(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ASCII counterparts of the binary point and collection helpers start here, with the same
  /// dispatch.
  /// </summary>
  protected virtual TK_Status read_trivial_points_ascii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)((GetType() == typeof(TK_Polyhedron)) ? HCSSTREAMPINVOKE.TK_Polyhedron_read_trivial_points_ascii(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Polyhedron_read_trivial_points_asciiSwigExplicitTK_Polyhedron(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected virtual TK_Status write_trivial_points_ascii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)((GetType() == typeof(TK_Polyhedron)) ? HCSSTREAMPINVOKE.TK_Polyhedron_write_trivial_points_ascii(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Polyhedron_write_trivial_points_asciiSwigExplicitTK_Polyhedron(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected virtual TK_Status read_collection_ascii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)((GetType() == typeof(TK_Polyhedron)) ? HCSSTREAMPINVOKE.TK_Polyhedron_read_collection_ascii(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Polyhedron_read_collection_asciiSwigExplicitTK_Polyhedron(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ASCII writer for marker sizes, with no binary twin in this class.
  /// </summary>
  protected virtual TK_Status write_vertex_marker_sizes_ascii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)((GetType() == typeof(TK_Polyhedron)) ? HCSSTREAMPINVOKE.TK_Polyhedron_write_vertex_marker_sizes_ascii(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Polyhedron_write_vertex_marker_sizes_asciiSwigExplicitTK_Polyhedron(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ASCII three-argument collection write, passing write_tag and variant through.
  /// </summary>
  protected virtual TK_Status write_collection_ascii_3arg(BStreamFileToolkit tk, bool write_tag, int variant) {
    TK_Status ret = (TK_Status)((GetType() == typeof(TK_Polyhedron)) ? HCSSTREAMPINVOKE.TK_Polyhedron_write_collection_ascii_3arg(swigCPtr, BStreamFileToolkit.getCPtr(tk), write_tag, variant) : HCSSTREAMPINVOKE.TK_Polyhedron_write_collection_ascii_3argSwigExplicitTK_Polyhedron(swigCPtr, BStreamFileToolkit.getCPtr(tk), write_tag, variant));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected virtual TK_Status write_collection_ascii_2arg(BStreamFileToolkit tk, bool write_tag) {
    TK_Status ret = (TK_Status)((GetType() == typeof(TK_Polyhedron)) ? HCSSTREAMPINVOKE.TK_Polyhedron_write_collection_ascii_2arg(swigCPtr, BStreamFileToolkit.getCPtr(tk), write_tag) : HCSSTREAMPINVOKE.TK_Polyhedron_write_collection_ascii_2argSwigExplicitTK_Polyhedron(swigCPtr, BStreamFileToolkit.getCPtr(tk), write_tag));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected virtual TK_Status write_collection_ascii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)((GetType() == typeof(TK_Polyhedron)) ? HCSSTREAMPINVOKE.TK_Polyhedron_write_collection_ascii(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Polyhedron_write_collection_asciiSwigExplicitTK_Polyhedron(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds one delegate for each overridable member the subclass actually declares and hands all
  /// 26 slots to native code in one call; slots for members the subclass does not override stay
  /// null.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each check pairs a method name with the exact parameter list in the matching swigMethodTypes
    // array, so an overload with different parameters is not picked up.
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_Polyhedron_0(SwigDirectorRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_Polyhedron_1(SwigDirectorWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_Polyhedron_2(SwigDirectorExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_Polyhedron_3(SwigDirectorInterpret__SWIG_0);
    // Interpret has two overloads, told apart by swigMethodTypes3 (three parameters) and
    // swigMethodTypes4 (two), and each gets its own delegate.
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_Polyhedron_4(SwigDirectorInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_Polyhedron_5(SwigDirectorInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_Polyhedron_6(SwigDirectorReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_Polyhedron_7(SwigDirectorMatch_Instance);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_Polyhedron_8(SwigDirectorClone);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateTK_Polyhedron_9(SwigDirectorNeedsContext);
    if (SwigDerivedClassHasMethod("EnumerateEdges", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateTK_Polyhedron_10(SwigDirectorEnumerateEdges);
    if (SwigDerivedClassHasMethod("LabelFakeEdges", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateTK_Polyhedron_11(SwigDirectorLabelFakeEdges);
    if (SwigDerivedClassHasMethod("AllowInstancing", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateTK_Polyhedron_12(SwigDirectorAllowInstancing);
    if (SwigDerivedClassHasMethod("read_trivial_points", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateTK_Polyhedron_13(SwigDirectorread_trivial_points);
    if (SwigDerivedClassHasMethod("write_trivial_points", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateTK_Polyhedron_14(SwigDirectorwrite_trivial_points);
    if (SwigDerivedClassHasMethod("read_collection", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateTK_Polyhedron_15(SwigDirectorread_collection);
    if (SwigDerivedClassHasMethod("write_collection_3arg", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateTK_Polyhedron_16(SwigDirectorwrite_collection_3arg);
    if (SwigDerivedClassHasMethod("write_collection_2arg", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateTK_Polyhedron_17(SwigDirectorwrite_collection_2arg);
    if (SwigDerivedClassHasMethod("write_collection", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateTK_Polyhedron_18(SwigDirectorwrite_collection);
    if (SwigDerivedClassHasMethod("read_trivial_points_ascii", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateTK_Polyhedron_19(SwigDirectorread_trivial_points_ascii);
    if (SwigDerivedClassHasMethod("write_trivial_points_ascii", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateTK_Polyhedron_20(SwigDirectorwrite_trivial_points_ascii);
    if (SwigDerivedClassHasMethod("read_collection_ascii", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateTK_Polyhedron_21(SwigDirectorread_collection_ascii);
    if (SwigDerivedClassHasMethod("write_vertex_marker_sizes_ascii", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateTK_Polyhedron_22(SwigDirectorwrite_vertex_marker_sizes_ascii);
    if (SwigDerivedClassHasMethod("write_collection_ascii_3arg", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateTK_Polyhedron_23(SwigDirectorwrite_collection_ascii_3arg);
    if (SwigDerivedClassHasMethod("write_collection_ascii_2arg", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateTK_Polyhedron_24(SwigDirectorwrite_collection_ascii_2arg);
    if (SwigDerivedClassHasMethod("write_collection_ascii", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateTK_Polyhedron_25(SwigDirectorwrite_collection_ascii);
    // The argument order must match delegate numbers 0 to 25 exactly, since the native side
    // identifies each callback by position.
    HCSSTREAMPINVOKE.TK_Polyhedron_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25);
  }

  /// <summary>
  /// Reports whether the runtime type declares its own version of the named method with these exact
  /// parameter types.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Instance members, public and non-public alike, are searched, because most of the hooks are
    // protected.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    // True only when the declaring type is a strict subclass of TK_Polyhedron; for a plain
    // TK_Polyhedron, or a method left to BBaseOpcodeHandler, the check is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(TK_Polyhedron));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Director callbacks from here on wrap the native toolkit pointer in a non-owning
  /// BStreamFileToolkit, call the managed virtual, and cast the TK_Status result to int for native
  /// code.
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
  /// Forwards key and variant unchanged to the three-argument Interpret overload.
  /// </summary>
  private int SwigDirectorInterpret__SWIG_0(IntPtr tk, long key, int variant) {
    return (int)Interpret(new BStreamFileToolkit(tk, false), key, variant);
  }

  private int SwigDirectorInterpret__SWIG_1(IntPtr tk, long key) {
    return (int)Interpret(new BStreamFileToolkit(tk, false), key);
  }

  /// <summary>
  /// The special string arrives already marshalled and is passed on unchanged.
  /// </summary>
  private int SwigDirectorInterpret_special(IntPtr tk, long key, string special) {
    return (int)Interpret_special(new BStreamFileToolkit(tk, false), key, special);
  }

  /// <summary>
  /// Reset has no arguments and no result, so the callback only forwards the call.
  /// </summary>
  private void SwigDirectorReset() {
    Reset();
  }

  /// <summary>
  /// A zero instance pointer becomes null, otherwise it is wrapped as a non-owning
  /// Recorded_Instance, so the managed override never frees native memory.
  /// </summary>
  private bool SwigDirectorMatch_Instance(IntPtr tk, IntPtr instance) {
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  /// <summary>
  /// The handler pointer is wrapped without ownership as an opaque SWIGTYPE_p_p_BBaseOpcodeHandler,
  /// or passed as null when it is zero.
  /// </summary>
  private int SwigDirectorClone(IntPtr tk, IntPtr handler) {
    return (int)Clone(new BStreamFileToolkit(tk, false), (handler == IntPtr.Zero) ? null : new SWIGTYPE_p_p_BBaseOpcodeHandler(handler, false));
  }

  private bool SwigDirectorNeedsContext(IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Edge callbacks take no toolkit and only convert the status to int.
  /// </summary>
  private int SwigDirectorEnumerateEdges() {
    return (int)EnumerateEdges();
  }

  private int SwigDirectorLabelFakeEdges() {
    return (int)LabelFakeEdges();
  }

  /// <summary>
  /// Returns the managed bool directly, with no status conversion.
  /// </summary>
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
  /// Forwards write_tag and variant unchanged to the three-argument override.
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
  /// Parameter lists used by SwigDerivedClassHasMethod; entry n describes the method connected to
  /// delegate n, so changing a signature means changing the matching entry.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(int) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(BStreamFileToolkit), typeof(long) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(string) };
  /// <summary>
  /// Empty arrays match the parameterless Reset, EnumerateEdges and LabelFakeEdges.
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
  private static Type[] swigMethodTypes25 = new Type[] { typeof(BStreamFileToolkit) };

  /// <summary>
  /// Native-facing callback signatures; toolkit and object arguments cross as IntPtr, and TK_Status
  /// results cross as int.
  /// </summary>
  public delegate int SwigDelegateTK_Polyhedron_0(IntPtr tk);
  public delegate int SwigDelegateTK_Polyhedron_1(IntPtr tk);
  public delegate int SwigDelegateTK_Polyhedron_2(IntPtr tk);
  public delegate int SwigDelegateTK_Polyhedron_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_Polyhedron_4(IntPtr tk, long key);
  public delegate int SwigDelegateTK_Polyhedron_5(IntPtr tk, long key, string special);
  /// <summary>
  /// The Reset callback returns void, and slots 7, 9 and 12 return bool.
  /// </summary>
  public delegate void SwigDelegateTK_Polyhedron_6();
  public delegate bool SwigDelegateTK_Polyhedron_7(IntPtr tk, IntPtr instance);
  public delegate int SwigDelegateTK_Polyhedron_8(IntPtr tk, IntPtr handler);
  public delegate bool SwigDelegateTK_Polyhedron_9(IntPtr tk);
  public delegate int SwigDelegateTK_Polyhedron_10();
  public delegate int SwigDelegateTK_Polyhedron_11();
  public delegate bool SwigDelegateTK_Polyhedron_12(IntPtr tk);
  public delegate int SwigDelegateTK_Polyhedron_13(IntPtr tk);
  public delegate int SwigDelegateTK_Polyhedron_14(IntPtr tk);
  public delegate int SwigDelegateTK_Polyhedron_15(IntPtr tk);
  public delegate int SwigDelegateTK_Polyhedron_16(IntPtr tk, bool write_tag, int variant);
  public delegate int SwigDelegateTK_Polyhedron_17(IntPtr tk, bool write_tag);
  public delegate int SwigDelegateTK_Polyhedron_18(IntPtr tk);
  public delegate int SwigDelegateTK_Polyhedron_19(IntPtr tk);
  public delegate int SwigDelegateTK_Polyhedron_20(IntPtr tk);
  public delegate int SwigDelegateTK_Polyhedron_21(IntPtr tk);
  public delegate int SwigDelegateTK_Polyhedron_22(IntPtr tk);
  public delegate int SwigDelegateTK_Polyhedron_23(IntPtr tk, bool write_tag, int variant);
  public delegate int SwigDelegateTK_Polyhedron_24(IntPtr tk, bool write_tag);
  /// <summary>
  /// The last slot, 25, belongs to write_collection_ascii, which closes the 26 slots passed in
  /// SwigDirectorConnect.
  /// </summary>
  public delegate int SwigDelegateTK_Polyhedron_25(IntPtr tk);
}
