/// <summary>
/// Forwards calls from .NET into a broad set of native utility routines and wraps one native
/// HUtility instance so it can be freed from managed code. Nearly every member is static and hands
/// its arguments to a matching HCSMVOPINVOKE entry point: wrapper objects such as HPoint, HCamera,
/// HBaseView and HShell are unwrapped to HandleRefs through their getCPtr methods, while strings,
/// StringBuilders and arrays are passed unchanged. Results come back either as the return value or
/// through the caller's arrays, StringBuilders and wrapped native objects. Some methods check
/// HCSMVOPINVOKE.SWIGPendingException after the call and rethrow what it holds; the others do no
/// such check. The instance side holds one native pointer and an ownership flag, and Dispose,
/// whether called directly or from the finalizer, deletes that pointer at most once per wrapper.
/// </summary>
public class HUtility : System.IDisposable {
  /// <summary>
  /// Pairs this wrapper with its native pointer. A HandleRef keeps the wrapper reachable until a
  /// platform call that receives it returns, so the finalizer cannot free the pointer while such a
  /// call is still running. Dispose replaces it with a zero handle.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for deleting the native object. Dispose calls
  /// delete_HUtility only while this is true, and clears it before that call. Derived wrappers can
  /// read or change it because it is protected.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Accepts the pointer as given and does not check it. With cMemoryOwn false the wrapper never
  /// deletes the object, so its creator keeps that job. A zero pointer is accepted, and Dispose
  /// then skips the delete.
  /// </summary>
  public HUtility(System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the stored handle, which is the zero handle once Dispose has run. A null argument
  /// yields a HandleRef with no wrapper and a zero pointer instead of throwing, so native code
  /// receives a zero pointer rather than a managed exception being raised.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(HUtility obj) {
    if (obj != null) {
        return obj.swigCPtr;
    } else {
        return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Moves responsibility for freeing the native object. With false, Dispose leaves the pointer
  /// alone. With true, this wrapper will delete it, so if another holder also frees the same
  /// pointer, it is deleted twice. After Dispose the handle is zero, so setting true at that point
  /// leads to no delete.
  /// </summary>
  public void owns_memory(
    bool ownMemory) {
    swigCMemOwn = ownMemory;
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization. It follows
  /// the same path, so an owned native object is still freed when the wrapper is collected. It runs
  /// on the finalizer thread, and Dispose's lock keeps it from overlapping an explicit call.
  /// </summary>
  ~HUtility() {
    Dispose();
  }

  /// <summary>
  /// Can be called more than once. For example, an explicit Dispose on an owning wrapper deletes
  /// the object, clears swigCMemOwn and zeroes the handle, so a second call or the finalizer finds
  /// a zero handle and deletes nothing. If delete_HUtility throws, ownership is already false, so
  /// the finalizer that still runs makes no second attempt. Because it is virtual, a derived
  /// wrapper can override it.
  /// </summary>
  public virtual void Dispose() {
    // Serializes disposal, so two threads, such as the finalizer and an explicit caller, cannot
    // both see an owned, non-zero handle and delete it twice.
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        HCSMVOPINVOKE.delete_HUtility(swigCPtr);
      }
      // The handle is zeroed whether or not this wrapper owned the pointer. After Dispose, even a
      // non-owning wrapper stops handing the old pointer out through getCPtr.
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      // Called on every path, including when nothing was deleted. Once Dispose has completed, the
      // finalizer never runs it again.
      System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Fetched from native code on every access and never cached. This differs from the X through YZ
  /// fields at the end of the class, which are read once.
  /// </summary>
  public static float PI {
    get {
      return HCSMVOPINVOKE.HUtility_PI_get();
    } 
  }

  /// <summary>
  /// Also makes a platform call on each access, so reading it inside a tight loop pays that cost
  /// every time.
  /// </summary>
  public static float EH_Epsilon {
    get {
      return HCSMVOPINVOKE.HUtility_EH_Epsilon_get();
    } 
  }

  /// <summary>
  /// Returns nothing, so any result can only appear in the native objects behind the two points.
  /// </summary>
  public static void Order(HPoint one, HPoint two) {
    HCSMVOPINVOKE.HUtility_Order(HPoint.getCPtr(one), HPoint.getCPtr(two));
  }

  /// <summary>
  /// The path comes back only through the StringBuilder, which is passed straight to native code.
  /// With default StringBuilder marshaling, the native side receives a buffer the size of the
  /// builder's capacity, so create the builder with room for the longest path expected.
  /// </summary>
  public static void Find_Relative_Path(long from_seg_key, long to_seg_key, System.Text.StringBuilder path) {
    HCSMVOPINVOKE.HUtility_Find_Relative_Path(from_seg_key, to_seg_key, path);
  }

  /// <summary>
  /// Returns the native float as is. Once a reading passes 2^24 (16,777,216), adjacent floats are 2
  /// units apart, so the difference between two large readings loses precision.
  /// </summary>
  public static float GetTime() {
    float ret = HCSMVOPINVOKE.HUtility_GetTime();
    return ret;
  }

  /// <summary>
  /// Works on the native point behind the argument; the return type is void.
  /// </summary>
  public static void ClampPointToWindow(HPoint point) {
    HCSMVOPINVOKE.HUtility_ClampPointToWindow(HPoint.getCPtr(point));
  }

  /// <summary>
  /// Arguments go max first, then min, which is the reverse of many callers' habit. The returned
  /// long comes straight from native code.
  /// </summary>
  public static long InsertBox(HPoint max, HPoint min) {
    long ret = HCSMVOPINVOKE.HUtility_InsertBox(HPoint.getCPtr(max), HPoint.getCPtr(min));
    return ret;
  }

  /// <summary>
  /// Uses the same max-then-min order as InsertBox and returns the native long unchanged.
  /// </summary>
  public static long InsertWireframeBox(HPoint max, HPoint min) {
    long ret = HCSMVOPINVOKE.HUtility_InsertWireframeBox(HPoint.getCPtr(max), HPoint.getCPtr(min));
    return ret;
  }

  /// <summary>
  /// Output can only go through the native object behind the single points wrapper. How many values
  /// are written there is decided in native code.
  /// </summary>
  public static void GenerateCuboidPoints(HPoint max, HPoint min, HPoint points) {
    HCSMVOPINVOKE.HUtility_GenerateCuboidPoints(HPoint.getCPtr(max), HPoint.getCPtr(min), HPoint.getCPtr(points));
  }

  /// <summary>
  /// The three InsertRectangle overloads call three separate native entry points. The shorter ones
  /// do not fill in z or fill on the C# side, so any values used for those arguments come from
  /// native code.
  /// </summary>
  public static long InsertRectangle(string seg, float x0, float y0, float x1, float y1, float z, bool fill) {
    long ret = HCSMVOPINVOKE.HUtility_InsertRectangle__SWIG_0(seg, x0, y0, x1, y1, z, fill);
    return ret;
  }

  public static long InsertRectangle(string seg, float x0, float y0, float x1, float y1, float z) {
    long ret = HCSMVOPINVOKE.HUtility_InsertRectangle__SWIG_1(seg, x0, y0, x1, y1, z);
    return ret;
  }

  public static long InsertRectangle(string seg, float x0, float y0, float x1, float y1) {
    long ret = HCSMVOPINVOKE.HUtility_InsertRectangle__SWIG_2(seg, x0, y0, x1, y1);
    return ret;
  }

  /// <summary>
  /// There are four overloads, each dropping one more trailing argument (reverse, then tip_falloff,
  /// then num_sides), and each is bound to its own native entry point rather than forwarding to the
  /// full version.
  /// </summary>
  public static void InsertArrow(float stick_length, float tip_length, float stick_radius, float arrow_radius, string text, string stick_color, string tip_color, int num_sides, float tip_falloff, bool reverse) {
    HCSMVOPINVOKE.HUtility_InsertArrow__SWIG_0(stick_length, tip_length, stick_radius, arrow_radius, text, stick_color, tip_color, num_sides, tip_falloff, reverse);
  }

  public static void InsertArrow(float stick_length, float tip_length, float stick_radius, float arrow_radius, string text, string stick_color, string tip_color, int num_sides, float tip_falloff) {
    HCSMVOPINVOKE.HUtility_InsertArrow__SWIG_1(stick_length, tip_length, stick_radius, arrow_radius, text, stick_color, tip_color, num_sides, tip_falloff);
  }

  public static void InsertArrow(float stick_length, float tip_length, float stick_radius, float arrow_radius, string text, string stick_color, string tip_color, int num_sides) {
    HCSMVOPINVOKE.HUtility_InsertArrow__SWIG_2(stick_length, tip_length, stick_radius, arrow_radius, text, stick_color, tip_color, num_sides);
  }

  public static void InsertArrow(float stick_length, float tip_length, float stick_radius, float arrow_radius, string text, string stick_color, string tip_color) {
    HCSMVOPINVOKE.HUtility_InsertArrow__SWIG_3(stick_length, tip_length, stick_radius, arrow_radius, text, stick_color, tip_color);
  }

  /// <summary>
  /// Returns nothing, so the arrays are the only output path. Double arrays are blittable and are
  /// pinned for the call, so native writes land directly in the caller's arrays. No length is
  /// checked here.
  /// </summary>
  public static void ComputeDoublePrecisionCrossProduct(double[] vector1, double[] vector2, double[] up) {
    HCSMVOPINVOKE.HUtility_ComputeDoublePrecisionCrossProduct(vector1, vector2, up);
  }

  /// <summary>
  /// Array lengths are not checked here; the native side reads as many elements as it expects from
  /// each array.
  /// </summary>
  public static double ComputeDoublePrecisionDotProduct(double[] vector1, double[] vector2) {
    double ret = HCSMVOPINVOKE.HUtility_ComputeDoublePrecisionDotProduct(vector1, vector2);
    return ret;
  }

  public static double ComputeDoublePrecisionVectorLength(double[] vector1) {
    double ret = HCSMVOPINVOKE.HUtility_ComputeDoublePrecisionVectorLength(vector1);
    return ret;
  }

  /// <summary>
  /// Returns nothing, so view and up are where any result for segment_key comes back.
  /// </summary>
  public static void GetViewplaneVectors(long segment_key, double[] view, double[] up) {
    HCSMVOPINVOKE.HUtility_GetViewplaneVectors(segment_key, view, up);
  }

  /// <summary>
  /// The single array is both input and the only place a result can appear.
  /// </summary>
  public static void NormalizeDoublePrecisionVector(double[] vector1) {
    HCSMVOPINVOKE.HUtility_NormalizeDoublePrecisionVector(vector1);
  }

  /// <summary>
  /// Compares the native objects behind the two wrappers; the comparison is not by managed
  /// reference.
  /// </summary>
  public static bool PointsEqual(HPoint point1, HPoint point2) {
    bool ret = HCSMVOPINVOKE.HUtility_PointsEqual(HPoint.getCPtr(point1), HPoint.getCPtr(point2));
    return ret;
  }

  /// <summary>
  /// Checks the pending-exception slot after the native call. If native code recorded an error,
  /// Retrieve supplies it and it is thrown here, and the bool that native code returned is
  /// discarded. The three-argument overload below behaves the same way through its own entry point.
  /// </summary>
  public static bool CreateAxisCircle(HPoint center, float radius, int axis, bool convert) {
    bool ret = HCSMVOPINVOKE.HUtility_CreateAxisCircle__SWIG_0(HPoint.getCPtr(center), radius, axis, convert);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool CreateAxisCircle(HPoint center, float radius, int axis) {
    bool ret = HCSMVOPINVOKE.HUtility_CreateAxisCircle__SWIG_1(HPoint.getCPtr(center), radius, axis);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The overload without doTranslation uses a separate native entry point. Both overloads rethrow
  /// a pending native error after the call.
  /// </summary>
  public static void RotateToVector(HPoint start, HPoint end, bool doTranslation) {
    HCSMVOPINVOKE.HUtility_RotateToVector__SWIG_0(HPoint.getCPtr(start), HPoint.getCPtr(end), doTranslation);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void RotateToVector(HPoint start, HPoint end) {
    HCSMVOPINVOKE.HUtility_RotateToVector__SWIG_1(HPoint.getCPtr(start), HPoint.getCPtr(end));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The camera values arrive as two parallel groups of parameters, those ending in o and those
  /// ending in n, each holding three points and two field sizes, plus the view. The overload after
  /// it takes two HCamera objects instead. Both rethrow pending native errors.
  /// </summary>
  public static void SmoothTransition(HPoint co, HPoint to, HPoint uo, float fieldwidtho, float fieldheighto, HPoint cn, HPoint tn, HPoint un, float fieldwidthn, float fieldheightn, HBaseView view) {
    HCSMVOPINVOKE.HUtility_SmoothTransition__SWIG_0(HPoint.getCPtr(co), HPoint.getCPtr(to), HPoint.getCPtr(uo), fieldwidtho, fieldheighto, HPoint.getCPtr(cn), HPoint.getCPtr(tn), HPoint.getCPtr(un), fieldwidthn, fieldheightn, HBaseView.getCPtr(view));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void SmoothTransition(HCamera old_camera, HCamera new_camera, HBaseView view) {
    HCSMVOPINVOKE.HUtility_SmoothTransition__SWIG_1(HCamera.getCPtr(old_camera), HCamera.getCPtr(new_camera), HBaseView.getCPtr(view));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native comparison of the two camera objects and rethrows a pending native error
  /// before returning.
  /// </summary>
  public static bool CamerasEqual(HCamera camera1, HCamera camera2) {
    bool ret = HCSMVOPINVOKE.HUtility_CamerasEqual(HCamera.getCPtr(camera1), HCamera.getCPtr(camera2));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// matrix is a caller-allocated float array passed straight through. Its required length is set
  /// by native code, and this wrapper does not resize it.
  /// </summary>
  public static void ComputeVectorToVectorRotationMatrix(float[] matrix, HPoint v1, HPoint v2) {
    HCSMVOPINVOKE.HUtility_ComputeVectorToVectorRotationMatrix(matrix, HPoint.getCPtr(v1), HPoint.getCPtr(v2));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// text goes across as a StringBuilder rather than a string. Float values can only come back
  /// through the r, g and b arrays. The bool is the native return value.
  /// </summary>
  public static bool ExtractRGB(System.Text.StringBuilder text, float[] r, float[] g, float[] b) {
    bool ret = HCSMVOPINVOKE.HUtility_ExtractRGB(text, r, g, b);
    return ret;
  }

  public static void TransitionQuaternion(float[] quat_old, float[] quat_new, float t, float[] qt) {
    HCSMVOPINVOKE.HUtility_TransitionQuaternion(quat_old, quat_new, t, qt);
  }

  public static void MatrixToQuaternion(float[] matrix, float[] quaternion) {
    HCSMVOPINVOKE.HUtility_MatrixToQuaternion(matrix, quaternion);
  }

  public static void QuaternionToMatrix(float[] quaternion, float[] matrix) {
    HCSMVOPINVOKE.HUtility_QuaternionToMatrix(quaternion, matrix);
  }

  /// <summary>
  /// The segment names travel as StringBuilders, and num_of_transitions is passed by value.
  /// </summary>
  public static void SmoothQuaternionTransition(HBaseView m_pView, System.Text.StringBuilder old_seg, System.Text.StringBuilder new_seg, int num_of_transitions) {
    HCSMVOPINVOKE.HUtility_SmoothQuaternionTransition(HBaseView.getCPtr(m_pView), old_seg, new_seg, num_of_transitions);
  }

  public static void SmoothMatrixTransition(HBaseView m_pView, long seg_key, float[] new_matrix) {
    HCSMVOPINVOKE.HUtility_SmoothMatrixTransition(HBaseView.getCPtr(m_pView), seg_key, new_matrix);
  }

  /// <summary>
  /// num_keys travels separately from seg_key and is not compared here with seg_key.Length or
  /// new_matrix.Length, so the caller must keep them consistent. The overload without new_camera
  /// uses its own entry point.
  /// </summary>
  public static void MultiSmoothTransitions(HBaseView m_pView, int num_keys, long[] seg_key, float[] new_matrix, HCamera new_camera) {
    HCSMVOPINVOKE.HUtility_MultiSmoothTransitions__SWIG_0(HBaseView.getCPtr(m_pView), num_keys, seg_key, new_matrix, HCamera.getCPtr(new_camera));
  }

  public static void MultiSmoothTransitions(HBaseView m_pView, int num_keys, long[] seg_key, float[] new_matrix) {
    HCSMVOPINVOKE.HUtility_MultiSmoothTransitions__SWIG_1(HBaseView.getCPtr(m_pView), num_keys, seg_key, new_matrix);
  }

  /// <summary>
  /// The native call returns a pointer, which is wrapped in a new HPoint built with true as its
  /// second argument, the same argument that marks ownership in HUtility's own constructor. Each
  /// call produces a new wrapper.
  /// </summary>
  public static HPoint GetCentroid(long seg_key) {
    HPoint ret = new HPoint(HCSMVOPINVOKE.HUtility_GetCentroid(seg_key), true);
    return ret;
  }

  /// <summary>
  /// Wraps the result the same way as GetCentroid. The overload without matrix calls a separate
  /// native entry point.
  /// </summary>
  public static HPoint GetTransformedCentroid(long seg_key, float[] matrix) {
    HPoint ret = new HPoint(HCSMVOPINVOKE.HUtility_GetTransformedCentroid__SWIG_0(seg_key, matrix), true);
    return ret;
  }

  public static HPoint GetTransformedCentroid(long seg_key) {
    HPoint ret = new HPoint(HCSMVOPINVOKE.HUtility_GetTransformedCentroid__SWIG_1(seg_key), true);
    return ret;
  }

  /// <summary>
  /// n is passed by value here. URIdecode takes n as a ulong array, which is the only channel by
  /// which a count can come back to the caller. Both methods write into the caller's StringBuilder.
  /// </summary>
  public static void URIencode(string in_string, ulong n, System.Text.StringBuilder out_buffer) {
    HCSMVOPINVOKE.HUtility_URIencode(in_string, n, out_buffer);
  }

  public static void URIdecode(string in_string, System.Text.StringBuilder out_buffer, ulong[] n) {
    HCSMVOPINVOKE.HUtility_URIdecode(in_string, out_buffer, n);
  }

  /// <summary>
  /// Unlike GetMatrixFromCamera, this method does no pending-error check. Its matrix comes first,
  /// followed by the four points; the other method takes the points first and the matrix last.
  /// </summary>
  public static void GetCameraFromMatrix(float[] matrix, HPoint target, HPoint position, HPoint up_vector, HPoint translation) {
    HCSMVOPINVOKE.HUtility_GetCameraFromMatrix(matrix, HPoint.getCPtr(target), HPoint.getCPtr(position), HPoint.getCPtr(up_vector), HPoint.getCPtr(translation));
  }

  /// <summary>
  /// Rethrows a pending native error after the call, so a failure here surfaces as a managed
  /// exception rather than leaving matrix unchanged with no signal.
  /// </summary>
  public static void GetMatrixFromCamera(HPoint target, HPoint position, HPoint up_vector, HPoint translation, float[] matrix) {
    HCSMVOPINVOKE.HUtility_GetMatrixFromCamera(HPoint.getCPtr(target), HPoint.getCPtr(position), HPoint.getCPtr(up_vector), HPoint.getCPtr(translation), matrix);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The six frustum bounds and the perspective flag are inputs. pos, target, up, the projection
  /// StringBuilder and the width, height and near_limit arrays are the only outputs. A pending
  /// native error is rethrown.
  /// </summary>
  public static void GetCameraFromGLFrustum(double left, double right, double bottom, double top, double near_z, double far_z, bool perspective, HPoint pos, HPoint target, HPoint up, System.Text.StringBuilder projection, double[] width, double[] height, double[] near_limit) {
    HCSMVOPINVOKE.HUtility_GetCameraFromGLFrustum(left, right, bottom, top, near_z, far_z, perspective, HPoint.getCPtr(pos), HPoint.getCPtr(target), HPoint.getCPtr(up), projection, width, height, near_limit);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The two PushAttribute overloads differ in shape: the name-only one returns the native bool,
  /// while the name-and-text one returns nothing.
  /// </summary>
  public static bool PushAttribute(string attName) {
    bool ret = HCSMVOPINVOKE.HUtility_PushAttribute__SWIG_0(attName);
    return ret;
  }

  public static void PushAttribute(string attName, string attText) {
    HCSMVOPINVOKE.HUtility_PushAttribute__SWIG_1(attName, attText);
  }

  public static bool PopAttribute(string attName) {
    bool ret = HCSMVOPINVOKE.HUtility_PopAttribute(attName);
    return ret;
  }

  /// <summary>
  /// Takes the same attName as PushAttribute and PopAttribute and returns the native bool.
  /// </summary>
  public static bool ModifyPushedAttribute(string attName, string newStyle) {
    bool ret = HCSMVOPINVOKE.HUtility_ModifyPushedAttribute(attName, newStyle);
    return ret;
  }

  /// <summary>
  /// attText is an HUserOptions wrapper passed by handle. A pending native error is rethrown before
  /// the bool is returned.
  /// </summary>
  public static bool ShowPushedAttribute(string attName, HUserOptions attText) {
    bool ret = HCSMVOPINVOKE.HUtility_ShowPushedAttribute(attName, HUserOptions.getCPtr(attText));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// total_info and max_info are passed by handle, so anything the native routine stores ends up in
  /// those HShell objects. The shorter overloads drop insert_null_lods and then delete_orig_shells.
  /// </summary>
  public static void Recursive_Merge_Shells(HShell total_info, HShell max_info, bool do_recurse, bool delete_orig_shells, bool insert_null_lods) {
    HCSMVOPINVOKE.HUtility_Recursive_Merge_Shells__SWIG_0(HShell.getCPtr(total_info), HShell.getCPtr(max_info), do_recurse, delete_orig_shells, insert_null_lods);
  }

  public static void Recursive_Merge_Shells(HShell total_info, HShell max_info, bool do_recurse, bool delete_orig_shells) {
    HCSMVOPINVOKE.HUtility_Recursive_Merge_Shells__SWIG_1(HShell.getCPtr(total_info), HShell.getCPtr(max_info), do_recurse, delete_orig_shells);
  }

  public static void Recursive_Merge_Shells(HShell total_info, HShell max_info, bool do_recurse) {
    HCSMVOPINVOKE.HUtility_Recursive_Merge_Shells__SWIG_2(HShell.getCPtr(total_info), HShell.getCPtr(max_info), do_recurse);
  }

  /// <summary>
  /// Returns the native long unchanged. The overloads drop generate_regions, optimize_shell and
  /// delete_orig_shells in that order, each calling its own native entry point.
  /// </summary>
  public static long Merge_Shells(bool do_recurse, bool delete_orig_shells, bool optimize_shell, bool generate_regions) {
    long ret = HCSMVOPINVOKE.HUtility_Merge_Shells__SWIG_0(do_recurse, delete_orig_shells, optimize_shell, generate_regions);
    return ret;
  }

  public static long Merge_Shells(bool do_recurse, bool delete_orig_shells, bool optimize_shell) {
    long ret = HCSMVOPINVOKE.HUtility_Merge_Shells__SWIG_1(do_recurse, delete_orig_shells, optimize_shell);
    return ret;
  }

  public static long Merge_Shells(bool do_recurse, bool delete_orig_shells) {
    long ret = HCSMVOPINVOKE.HUtility_Merge_Shells__SWIG_2(do_recurse, delete_orig_shells);
    return ret;
  }

  public static long Merge_Shells(bool do_recurse) {
    long ret = HCSMVOPINVOKE.HUtility_Merge_Shells__SWIG_3(do_recurse);
    return ret;
  }

  /// <summary>
  /// num_shells travels separately from shell_keys and is not compared here with shell_keys.Length.
  /// </summary>
  public static long Merge_Shells_Generate_Regions(int num_shells, long[] shell_keys, bool delete_orig_shells) {
    long ret = HCSMVOPINVOKE.HUtility_Merge_Shells_Generate_Regions__SWIG_0(num_shells, shell_keys, delete_orig_shells);
    return ret;
  }

  public static long Merge_Shells_Generate_Regions(int num_shells, long[] shell_keys) {
    long ret = HCSMVOPINVOKE.HUtility_Merge_Shells_Generate_Regions__SWIG_1(num_shells, shell_keys);
    return ret;
  }

  /// <summary>
  /// There are six overloads, from all five arguments down to none. The C# side supplies no
  /// defaults, so values for the omitted arguments are set in native code.
  /// </summary>
  public static void Generate_LODs(bool do_recurse, bool delete_orig_shells, bool insert_null_lods, int n_lod_levels, float reduction_ratio) {
    HCSMVOPINVOKE.HUtility_Generate_LODs__SWIG_0(do_recurse, delete_orig_shells, insert_null_lods, n_lod_levels, reduction_ratio);
  }

  public static void Generate_LODs(bool do_recurse, bool delete_orig_shells, bool insert_null_lods, int n_lod_levels) {
    HCSMVOPINVOKE.HUtility_Generate_LODs__SWIG_1(do_recurse, delete_orig_shells, insert_null_lods, n_lod_levels);
  }

  public static void Generate_LODs(bool do_recurse, bool delete_orig_shells, bool insert_null_lods) {
    HCSMVOPINVOKE.HUtility_Generate_LODs__SWIG_2(do_recurse, delete_orig_shells, insert_null_lods);
  }

  public static void Generate_LODs(bool do_recurse, bool delete_orig_shells) {
    HCSMVOPINVOKE.HUtility_Generate_LODs__SWIG_3(do_recurse, delete_orig_shells);
  }

  public static void Generate_LODs(bool do_recurse) {
    HCSMVOPINVOKE.HUtility_Generate_LODs__SWIG_4(do_recurse);
  }

  public static void Generate_LODs() {
    HCSMVOPINVOKE.HUtility_Generate_LODs__SWIG_5();
  }

  /// <summary>
  /// Takes the same total_info, max_info and do_recurse triple as Recursive_Merge_Shells and
  /// Shell_Search, and returns the native bool.
  /// </summary>
  public static bool Segment_Shell_Allocate(HShell total_info, HShell max_info, bool do_recurse) {
    bool ret = HCSMVOPINVOKE.HUtility_Segment_Shell_Allocate(HShell.getCPtr(total_info), HShell.getCPtr(max_info), do_recurse);
    return ret;
  }

  public static void Shell_Search(HShell total_info, HShell max_info, bool do_recurse) {
    HCSMVOPINVOKE.HUtility_Shell_Search(HShell.getCPtr(total_info), HShell.getCPtr(max_info), do_recurse);
  }

  /// <summary>
  /// new_seg_key is an array rather than a long, which is the only way a key can come back to the
  /// caller. The four overloads drop trailing flags one at a time.
  /// </summary>
  public static void OptimizeSegmentTree(long old_seg_key, long[] new_seg_key, bool transform_shells, bool merge_shells, bool create_shell_regions) {
    HCSMVOPINVOKE.HUtility_OptimizeSegmentTree__SWIG_0(old_seg_key, new_seg_key, transform_shells, merge_shells, create_shell_regions);
  }

  public static void OptimizeSegmentTree(long old_seg_key, long[] new_seg_key, bool transform_shells, bool merge_shells) {
    HCSMVOPINVOKE.HUtility_OptimizeSegmentTree__SWIG_1(old_seg_key, new_seg_key, transform_shells, merge_shells);
  }

  public static void OptimizeSegmentTree(long old_seg_key, long[] new_seg_key, bool transform_shells) {
    HCSMVOPINVOKE.HUtility_OptimizeSegmentTree__SWIG_2(old_seg_key, new_seg_key, transform_shells);
  }

  public static void OptimizeSegmentTree(long old_seg_key, long[] new_seg_key) {
    HCSMVOPINVOKE.HUtility_OptimizeSegmentTree__SWIG_3(old_seg_key, new_seg_key);
  }

  /// <summary>
  /// Counts can only come back through the int arrays. The shorter overload has no tristrips array.
  /// </summary>
  public static void CountShellData(long shell_key, int[] faces, int[] vertices, int[] triangles, int[] tristrips) {
    HCSMVOPINVOKE.HUtility_CountShellData__SWIG_0(shell_key, faces, vertices, triangles, tristrips);
  }

  public static void CountShellData(long shell_key, int[] faces, int[] vertices, int[] triangles) {
    HCSMVOPINVOKE.HUtility_CountShellData__SWIG_1(shell_key, faces, vertices, triangles);
  }

  /// <summary>
  /// size travels with ext_out in this overload; keep it within the builder's capacity. The next
  /// overload passes no size, which leaves any limit to native code.
  /// </summary>
  public static void FindFileNameExtension(string filename_in, System.Text.StringBuilder ext_out, int size) {
    HCSMVOPINVOKE.HUtility_FindFileNameExtension__SWIG_0(filename_in, ext_out, size);
  }

  public static void FindFileNameExtension(string filename_in, System.Text.StringBuilder ext_out) {
    HCSMVOPINVOKE.HUtility_FindFileNameExtension__SWIG_1(filename_in, ext_out);
  }

  /// <summary>
  /// The input is an array of 16-bit units rather than a .NET string. The extension comes back in
  /// the StringBuilder.
  /// </summary>
  public static void FindUnicodeFileNameExtension(ushort[] filename_in, System.Text.StringBuilder ext_out) {
    HCSMVOPINVOKE.HUtility_FindUnicodeFileNameExtension(filename_in, ext_out);
  }

  /// <summary>
  /// Both results come back through the caller's two StringBuilders.
  /// </summary>
  public static void FindFileNameAndDirectory(string filename_in, System.Text.StringBuilder dir_out, System.Text.StringBuilder filename_out) {
    HCSMVOPINVOKE.HUtility_FindFileNameAndDirectory__SWIG_0(filename_in, dir_out, filename_out);
  }

  /// <summary>
  /// Returns the native string as a .NET string on every call.
  /// </summary>
  public static string extra_pointer_format() {
    string ret = HCSMVOPINVOKE.HUtility_extra_pointer_format();
    return ret;
  }

  /// <summary>
  /// Returns the native key. The overload without SetCallback uses its own entry point.
  /// </summary>
  public static long CreateScaleIndependentSegment(string segname, bool SetCallback) {
    long ret = HCSMVOPINVOKE.HUtility_CreateScaleIndependentSegment__SWIG_0(segname, SetCallback);
    return ret;
  }

  public static long CreateScaleIndependentSegment(string segname) {
    long ret = HCSMVOPINVOKE.HUtility_CreateScaleIndependentSegment__SWIG_1(segname);
    return ret;
  }

  public static long GetScaleIndependentGeomSegmentKey(long segkey) {
    long ret = HCSMVOPINVOKE.HUtility_GetScaleIndependentGeomSegmentKey(segkey);
    return ret;
  }

  /// <summary>
  /// x, y and z go in by value, while GetScaleIndependentGeomPosition below returns them through
  /// three float arrays.
  /// </summary>
  public static void SetScaleIndependentGeomPosition(long segkey, float x, float y, float z) {
    HCSMVOPINVOKE.HUtility_SetScaleIndependentGeomPosition(segkey, x, y, z);
  }

  public static void GetScaleIndependentGeomPosition(long segkey, float[] x, float[] y, float[] z) {
    HCSMVOPINVOKE.HUtility_GetScaleIndependentGeomPosition(segkey, x, y, z);
  }

  public static void RegisterCallbacks() {
    HCSMVOPINVOKE.HUtility_RegisterCallbacks();
  }

  public static bool IsModelKey(long modelkey, long objectkey) {
    bool ret = HCSMVOPINVOKE.HUtility_IsModelKey(modelkey, objectkey);
    return ret;
  }

  /// <summary>
  /// Returns a native long and may also write into result, so result must have enough capacity
  /// before the call.
  /// </summary>
  public static long UserOptionExists(long key, string attrib, System.Text.StringBuilder result) {
    long ret = HCSMVOPINVOKE.HUtility_UserOptionExists(key, attrib, result);
    return ret;
  }

  /// <summary>
  /// Has a single signature with no shorter overloads. Compared with InsertArrow, it takes
  /// tip_radius, distance, adelta and rotang instead of arrow_radius and text.
  /// </summary>
  public static void InsertRotatedArrow(float stick_length, float tip_length, float stick_radius, float tip_radius, float distance, int adelta, float rotang, string stick_color, string tip_color, int num_sides, float tip_falloff, bool reverse) {
    HCSMVOPINVOKE.HUtility_InsertRotatedArrow(stick_length, tip_length, stick_radius, tip_radius, distance, adelta, rotang, stick_color, tip_color, num_sides, tip_falloff, reverse);
  }

  /// <summary>
  /// maxarray travels beside keyarray and is not checked here against keyarray.Length. The int is
  /// the native return value.
  /// </summary>
  public static int CalculateKeyPath(long startkey, HBaseView view, long[] keyarray, int maxarray) {
    int ret = HCSMVOPINVOKE.HUtility_CalculateKeyPath(startkey, HBaseView.getCPtr(view), keyarray, maxarray);
    return ret;
  }

  public static bool SegmentExists(string segment) {
    bool ret = HCSMVOPINVOKE.HUtility_SegmentExists(segment);
    return ret;
  }

  public static void UnsetAttributes() {
    HCSMVOPINVOKE.HUtility_UnsetAttributes();
  }

  /// <summary>
  /// klist lets the native side report keys back to the caller. The overload without klist calls a
  /// separate entry point.
  /// </summary>
  public static int IsChildOf(long owner, long child, long[] klist) {
    int ret = HCSMVOPINVOKE.HUtility_IsChildOf__SWIG_0(owner, child, klist);
    return ret;
  }

  public static int IsChildOf(long owner, long child) {
    int ret = HCSMVOPINVOKE.HUtility_IsChildOf__SWIG_1(owner, child);
    return ret;
  }

  public static bool IsIdentityMatrix(float[] matrix) {
    bool ret = HCSMVOPINVOKE.HUtility_IsIdentityMatrix(matrix);
    return ret;
  }

  public static void ComputeShellNormal(long skey, HPoint tnormal) {
    HCSMVOPINVOKE.HUtility_ComputeShellNormal(skey, HPoint.getCPtr(tnormal));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three overloads drop DeSelect and then doSelection. SmartSelectUnderCursor below has the
  /// same shape and overload pattern but calls different native entry points.
  /// </summary>
  public static long SelectUnderCursor(HBaseView view, float x, float y, bool doSelection, bool DeSelect) {
    long ret = HCSMVOPINVOKE.HUtility_SelectUnderCursor__SWIG_0(HBaseView.getCPtr(view), x, y, doSelection, DeSelect);
    return ret;
  }

  public static long SelectUnderCursor(HBaseView view, float x, float y, bool doSelection) {
    long ret = HCSMVOPINVOKE.HUtility_SelectUnderCursor__SWIG_1(HBaseView.getCPtr(view), x, y, doSelection);
    return ret;
  }

  public static long SelectUnderCursor(HBaseView view, float x, float y) {
    long ret = HCSMVOPINVOKE.HUtility_SelectUnderCursor__SWIG_2(HBaseView.getCPtr(view), x, y);
    return ret;
  }

  public static long SmartSelectUnderCursor(HBaseView view, float x, float y, bool doSelection, bool DeSelect) {
    long ret = HCSMVOPINVOKE.HUtility_SmartSelectUnderCursor__SWIG_0(HBaseView.getCPtr(view), x, y, doSelection, DeSelect);
    return ret;
  }

  public static long SmartSelectUnderCursor(HBaseView view, float x, float y, bool doSelection) {
    long ret = HCSMVOPINVOKE.HUtility_SmartSelectUnderCursor__SWIG_1(HBaseView.getCPtr(view), x, y, doSelection);
    return ret;
  }

  public static long SmartSelectUnderCursor(HBaseView view, float x, float y) {
    long ret = HCSMVOPINVOKE.HUtility_SmartSelectUnderCursor__SWIG_2(HBaseView.getCPtr(view), x, y);
    return ret;
  }

  /// <summary>
  /// With res, the native text has somewhere to go; the overload without res returns only the bool.
  /// ShowOneRenderingOption follows the same pattern.
  /// </summary>
  public static bool ShowOneHeuristic(string type, System.Text.StringBuilder res) {
    bool ret = HCSMVOPINVOKE.HUtility_ShowOneHeuristic__SWIG_0(type, res);
    return ret;
  }

  public static bool ShowOneHeuristic(string type) {
    bool ret = HCSMVOPINVOKE.HUtility_ShowOneHeuristic__SWIG_1(type);
    return ret;
  }

  public static bool ShowOneRenderingOption(string type, System.Text.StringBuilder res) {
    bool ret = HCSMVOPINVOKE.HUtility_ShowOneRenderingOption__SWIG_0(type, res);
    return ret;
  }

  public static bool ShowOneRenderingOption(string type) {
    bool ret = HCSMVOPINVOKE.HUtility_ShowOneRenderingOption__SWIG_1(type);
    return ret;
  }

  /// <summary>
  /// All four floats go to native code, and the result is computed there.
  /// </summary>
  public static float EaseInEaseOut(float t, float a, float b, float c) {
    float ret = HCSMVOPINVOKE.HUtility_EaseInEaseOut(t, a, b, c);
    return ret;
  }

  /// <summary>
  /// This overload takes one key array. The next takes a separate input array and count, which is
  /// not checked against keys.Length.
  /// </summary>
  public static void UnwindIncludes(long[] key) {
    HCSMVOPINVOKE.HUtility_UnwindIncludes__SWIG_0(key);
  }

  public static void UnwindIncludes(long[] newkey, long[] keys, int count) {
    HCSMVOPINVOKE.HUtility_UnwindIncludes__SWIG_1(newkey, keys, count);
  }

  /// <summary>
  /// The setter takes a string while the shower takes a StringBuilder, so only the shower can
  /// receive text back.
  /// </summary>
  public static bool SafeSetUserOption(string opt) {
    bool ret = HCSMVOPINVOKE.HUtility_SafeSetUserOption(opt);
    return ret;
  }

  public static bool SafeShowUserOption(System.Text.StringBuilder opt) {
    bool ret = HCSMVOPINVOKE.HUtility_SafeShowUserOption(opt);
    return ret;
  }

  public static void ProjectShell(long shellkey) {
    HCSMVOPINVOKE.HUtility_ProjectShell(shellkey);
  }

  public static long MergeShells(long shell1, long shell2) {
    long ret = HCSMVOPINVOKE.HUtility_MergeShells(shell1, shell2);
    return ret;
  }

  public static void ShowModellingMatrix(float[] segment_modelling_matrix) {
    HCSMVOPINVOKE.HUtility_ShowModellingMatrix(segment_modelling_matrix);
  }

  /// <summary>
  /// The overload without out_system has no separate output, so any converted value can only be
  /// written back through in_system.
  /// </summary>
  public static void ConvertLocalPixelsToLocalWindow(HBaseView view, HPoint in_system, HPoint out_system) {
    HCSMVOPINVOKE.HUtility_ConvertLocalPixelsToLocalWindow__SWIG_0(HBaseView.getCPtr(view), HPoint.getCPtr(in_system), HPoint.getCPtr(out_system));
  }

  public static void ConvertLocalPixelsToLocalWindow(HBaseView view, HPoint in_system) {
    HCSMVOPINVOKE.HUtility_ConvertLocalPixelsToLocalWindow__SWIG_1(HBaseView.getCPtr(view), HPoint.getCPtr(in_system));
  }

  public static long GrabSegment(long key) {
    long ret = HCSMVOPINVOKE.HUtility_GrabSegment(key);
    return ret;
  }

  public static void RenameSegment(long segkey, string newname) {
    HCSMVOPINVOKE.HUtility_RenameSegment(segkey, newname);
  }

  public static void InterpolateNormalAlongEdge(HPoint p1, HPoint n1, HPoint p2, HPoint n2, HPoint p3, HPoint n3) {
    HCSMVOPINVOKE.HUtility_InterpolateNormalAlongEdge(HPoint.getCPtr(p1), HPoint.getCPtr(n1), HPoint.getCPtr(p2), HPoint.getCPtr(n2), HPoint.getCPtr(p3), HPoint.getCPtr(n3));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void ShowNormals(long shellkey, float normallength) {
    HCSMVOPINVOKE.HUtility_ShowNormals(shellkey, normallength);
  }

  public static bool IsSegmentKey(long key) {
    bool ret = HCSMVOPINVOKE.HUtility_IsSegmentKey(key);
    return ret;
  }

  /// <summary>
  /// key is an array, and the int is the native return value. The overload without original uses
  /// its own entry point.
  /// </summary>
  public static int FindContents(long[] key, bool original) {
    int ret = HCSMVOPINVOKE.HUtility_FindContents__SWIG_0(key, original);
    return ret;
  }

  public static int FindContents(long[] key) {
    int ret = HCSMVOPINVOKE.HUtility_FindContents__SWIG_1(key);
    return ret;
  }

  public static int CalculateMajorAxis(HBaseView view) {
    int ret = HCSMVOPINVOKE.HUtility_CalculateMajorAxis(HBaseView.getCPtr(view));
    return ret;
  }

  /// <summary>
  /// Returns the native key. The overload without l calls a separate entry point.
  /// </summary>
  public static long FindOneObject(string type, bool l) {
    long ret = HCSMVOPINVOKE.HUtility_FindOneObject__SWIG_0(type, l);
    return ret;
  }

  public static long FindOneObject(string type) {
    long ret = HCSMVOPINVOKE.HUtility_FindOneObject__SWIG_1(type);
    return ret;
  }

  /// <summary>
  /// endkey is passed by value. The parameterless overload calls its own entry point.
  /// </summary>
  public static void CloseAllSegments(long endkey) {
    HCSMVOPINVOKE.HUtility_CloseAllSegments__SWIG_0(endkey);
  }

  public static void CloseAllSegments() {
    HCSMVOPINVOKE.HUtility_CloseAllSegments__SWIG_1();
  }

  public static void ReadjustTarget(HBaseView view) {
    HCSMVOPINVOKE.HUtility_ReadjustTarget(HBaseView.getCPtr(view));
  }

  public static bool GetAllowAnimation(long key) {
    bool ret = HCSMVOPINVOKE.HUtility_GetAllowAnimation(key);
    return ret;
  }

  public static void SuppressAnimation() {
    HCSMVOPINVOKE.HUtility_SuppressAnimation();
  }

  /// <summary>
  /// flen travels separately from flist and is not compared here with flist.Length.
  /// </summary>
  public static int FindFaceByIndex(int findex, int[] flist, int flen) {
    int ret = HCSMVOPINVOKE.HUtility_FindFaceByIndex(findex, flist, flen);
    return ret;
  }

  public static bool ShowOneUserOption(string option, System.Text.StringBuilder res) {
    bool ret = HCSMVOPINVOKE.HUtility_ShowOneUserOption(option, res);
    return ret;
  }

  public static long GetNextRenumberedKey(HBaseView view) {
    long ret = HCSMVOPINVOKE.HUtility_GetNextRenumberedKey(HBaseView.getCPtr(view));
    return ret;
  }

  /// <summary>
  /// Passes the key array and the view to native code and returns nothing.
  /// </summary>
  public static void NameSegments(long[] key, HBaseView view) {
    HCSMVOPINVOKE.HUtility_NameSegments(key, HBaseView.getCPtr(view));
  }

  public static void MoveToTemp(long movekey, long tempkey) {
    HCSMVOPINVOKE.HUtility_MoveToTemp(movekey, tempkey);
  }

  /// <summary>
  /// ret_pathlist is an opaque pointer wrapper that is unwrapped through its getCPtr. The four
  /// overloads drop filterIncludes, includeIncludes and storePath in turn.
  /// </summary>
  public static void ShowContentsWithPath(string entitytypes, SWIGTYPE_p_p_vlist_s ret_pathlist, bool storePath, bool includeIncludes, bool filterIncludes) {
    HCSMVOPINVOKE.HUtility_ShowContentsWithPath__SWIG_0(entitytypes, SWIGTYPE_p_p_vlist_s.getCPtr(ret_pathlist), storePath, includeIncludes, filterIncludes);
  }

  public static void ShowContentsWithPath(string entitytypes, SWIGTYPE_p_p_vlist_s ret_pathlist, bool storePath, bool includeIncludes) {
    HCSMVOPINVOKE.HUtility_ShowContentsWithPath__SWIG_1(entitytypes, SWIGTYPE_p_p_vlist_s.getCPtr(ret_pathlist), storePath, includeIncludes);
  }

  public static void ShowContentsWithPath(string entitytypes, SWIGTYPE_p_p_vlist_s ret_pathlist, bool storePath) {
    HCSMVOPINVOKE.HUtility_ShowContentsWithPath__SWIG_2(entitytypes, SWIGTYPE_p_p_vlist_s.getCPtr(ret_pathlist), storePath);
  }

  public static void ShowContentsWithPath(string entitytypes, SWIGTYPE_p_p_vlist_s ret_pathlist) {
    HCSMVOPINVOKE.HUtility_ShowContentsWithPath__SWIG_3(entitytypes, SWIGTYPE_p_p_vlist_s.getCPtr(ret_pathlist));
  }

  /// <summary>
  /// Returns the native count for the ushort array. strlen16 below has the same shape.
  /// </summary>
  public static int ustrlen(ushort[] text) {
    int ret = HCSMVOPINVOKE.HUtility_ustrlen(text);
    return ret;
  }

  /// <summary>
  /// in_len travels separately from in_buf, and out_len is an int array so a length can come back.
  /// out_buf must already exist at the needed size, because these three compression wrappers
  /// allocate nothing.
  /// </summary>
  public static bool RLECompress(int in_len, byte[] in_buf, int[] out_len, byte[] out_buf) {
    bool ret = HCSMVOPINVOKE.HUtility_RLECompress(in_len, in_buf, out_len, out_buf);
    return ret;
  }

  public static bool ZlibCompress(int in_len, byte[] in_buf, int[] out_len, byte[] out_buf) {
    bool ret = HCSMVOPINVOKE.HUtility_ZlibCompress(in_len, in_buf, out_len, out_buf);
    return ret;
  }

  public static bool ZlibDecompress(int in_len, byte[] in_buf, int[] out_len, byte[] out_buf) {
    bool ret = HCSMVOPINVOKE.HUtility_ZlibDecompress(in_len, in_buf, out_len, out_buf);
    return ret;
  }

  /// <summary>
  /// Returns a raw IntPtr with no wrapper and no release here; its lifetime is up to whoever keeps
  /// it.
  /// </summary>
  public static System.IntPtr uconvert(string text) {
    System.IntPtr ret = HCSMVOPINVOKE.HUtility_uconvert(text);
    return ret;
  }

  /// <summary>
  /// fullpath and fplength are where the path and its length can come back. ilength is not compared
  /// with includelist.Length. The overload without matchkey calls its own entry point.
  /// </summary>
  public static bool BuildIncludePath(long objectkey, long[] includelist, int ilength, long[] fullpath, int[] fplength, long matchkey) {
    bool ret = HCSMVOPINVOKE.HUtility_BuildIncludePath__SWIG_0(objectkey, includelist, ilength, fullpath, fplength, matchkey);
    return ret;
  }

  public static bool BuildIncludePath(long objectkey, long[] includelist, int ilength, long[] fullpath, int[] fplength) {
    bool ret = HCSMVOPINVOKE.HUtility_BuildIncludePath__SWIG_1(objectkey, includelist, ilength, fullpath, fplength);
    return ret;
  }

  public static void BuildIncludePathFromSelection(HSmartSelItem sitem, int[] plen, long[] fullpath) {
    HCSMVOPINVOKE.HUtility_BuildIncludePathFromSelection(HSmartSelItem.getCPtr(sitem), plen, fullpath);
  }

  /// <summary>
  /// data is an opaque pointer wrapper unwrapped through its getCPtr. The other overload writes
  /// into an existing image_key instead.
  /// </summary>
  public static void MakeViewSnapshot(HBaseView view, int width, int height, SWIGTYPE_p_p_char data) {
    HCSMVOPINVOKE.HUtility_MakeViewSnapshot__SWIG_0(HBaseView.getCPtr(view), width, height, SWIGTYPE_p_p_char.getCPtr(data));
  }

  public static void MakeViewSnapshot(HBaseView view, long image_key) {
    HCSMVOPINVOKE.HUtility_MakeViewSnapshot__SWIG_1(HBaseView.getCPtr(view), image_key);
  }

  /// <summary>
  /// Returns the native int and rethrows a pending native error before returning.
  /// </summary>
  public static int ConstrainToVector(float[] matrix_in, HPoint vector, float[] matrix_out) {
    int ret = HCSMVOPINVOKE.HUtility_ConstrainToVector(matrix_in, HPoint.getCPtr(vector), matrix_out);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// pos, projection_matrix and complete_matrix are caller-allocated arrays through which results
  /// come back.
  /// </summary>
  public static void Camera_To_Transform(HCamera camera, float[] pos, float[] projection_matrix, float[] complete_matrix) {
    HCSMVOPINVOKE.HUtility_Camera_To_Transform(HCamera.getCPtr(camera), pos, projection_matrix, complete_matrix);
  }

  /// <summary>
  /// result is the only output and is not resized here.
  /// </summary>
  public static void LocalPixelsToWorld(HCamera camera, bool righthanded, float xres, float yres, int xwpix, int ywpix, float[] result) {
    HCSMVOPINVOKE.HUtility_LocalPixelsToWorld(HCamera.getCPtr(camera), righthanded, xres, yres, xwpix, ywpix, result);
  }

  public static float ComputeAngleBetweenVector(HPoint p1, HPoint p2) {
    float ret = HCSMVOPINVOKE.HUtility_ComputeAngleBetweenVector(HPoint.getCPtr(p1), HPoint.getCPtr(p2));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static int strlen16(ushort[] p16) {
    int ret = HCSMVOPINVOKE.HUtility_strlen16(p16);
    return ret;
  }

  /// <summary>
  /// The four points are passed by handle and receive any values. A pending native error is
  /// rethrown.
  /// </summary>
  public static void CalculateBoundingInfo(long startkey, HPoint min, HPoint max, HPoint delta, HPoint mid) {
    HCSMVOPINVOKE.HUtility_CalculateBoundingInfo(startkey, HPoint.getCPtr(min), HPoint.getCPtr(max), HPoint.getCPtr(delta), HPoint.getCPtr(mid));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// vertexCount travels separately from vertex, and result must already be allocated. The overload
  /// without noCut calls its own entry point.
  /// </summary>
  public static int ClipPolygonAgainstPlane(int vertexCount, float[] vertex, float[] plane, float[] result, bool[] noCut) {
    int ret = HCSMVOPINVOKE.HUtility_ClipPolygonAgainstPlane__SWIG_0(vertexCount, vertex, plane, result, noCut);
    return ret;
  }

  public static int ClipPolygonAgainstPlane(int vertexCount, float[] vertex, float[] plane, float[] result) {
    int ret = HCSMVOPINVOKE.HUtility_ClipPolygonAgainstPlane__SWIG_1(vertexCount, vertex, plane, result);
    return ret;
  }

  /// <summary>
  /// The native int is cast straight to HFileIOResult. C# enum casts do not validate, so a value
  /// with no named member still comes through as that number.
  /// </summary>
  public static HFileIOResult TwoPassPrint(string driver, HOutputHandlerOptions options) {
    HFileIOResult ret = (HFileIOResult)HCSMVOPINVOKE.HUtility_TwoPassPrint(driver, HOutputHandlerOptions.getCPtr(options));
    return ret;
  }

  /// <summary>
  /// Returns the native key, and segment receives text from the call.
  /// </summary>
  public static long OpenSegmentFromKey(long key, System.Text.StringBuilder segment) {
    long ret = HCSMVOPINVOKE.HUtility_OpenSegmentFromKey(key, segment);
    return ret;
  }

  /// <summary>
  /// fudge and len are passed by value to native code; nothing here checks len against the arrays.
  /// </summary>
  public static bool IsPointInsideAllEdges(float[] pt, float[] points1, int len, int[] face1, float[] plane1, float fudge) {
    bool ret = HCSMVOPINVOKE.HUtility_IsPointInsideAllEdges(pt, points1, len, face1, plane1, fudge);
    return ret;
  }

  public static void IntersectionLinePlane(HPoint p1, HPoint p2, HPlane p, HPoint res) {
    HCSMVOPINVOKE.HUtility_IntersectionLinePlane(HPoint.getCPtr(p1), HPoint.getCPtr(p2), HPlane.getCPtr(p), HPoint.getCPtr(res));
  }

  public static void DeleteManipulators(long key) {
    HCSMVOPINVOKE.HUtility_DeleteManipulators(key);
  }

  /// <summary>
  /// The counts travel separately from their arrays and are not checked here. newpoints and
  /// newpointslen are the only outputs.
  /// </summary>
  public static void MergePointsIntoShell(int num_shell_points, float[] plist1, int num_shell_facelist, int[] flist1, int num_merge_points, float[] merge_points, float[] merge_vectors, float tolerance, bool AddExtraPoints, int[] newpoints, int[] newpointslen) {
    HCSMVOPINVOKE.HUtility_MergePointsIntoShell(num_shell_points, plist1, num_shell_facelist, flist1, num_merge_points, merge_points, merge_vectors, tolerance, AddExtraPoints, newpoints, newpointslen);
  }

  /// <summary>
  /// There are five overloads, dropping breakShells, DeleteOriginalShells, DoCut and mapper in
  /// turn, each with its own native entry point.
  /// </summary>
  public static void SubdivideShells(long sskey, long startkey, long newkey, int numx, int numy, int numz, ShellToRegionMapper mapper, bool DoCut, bool DeleteOriginalShells, bool breakShells) {
    HCSMVOPINVOKE.HUtility_SubdivideShells__SWIG_0(sskey, startkey, newkey, numx, numy, numz, ShellToRegionMapper.getCPtr(mapper), DoCut, DeleteOriginalShells, breakShells);
  }

  public static void SubdivideShells(long sskey, long startkey, long newkey, int numx, int numy, int numz, ShellToRegionMapper mapper, bool DoCut, bool DeleteOriginalShells) {
    HCSMVOPINVOKE.HUtility_SubdivideShells__SWIG_1(sskey, startkey, newkey, numx, numy, numz, ShellToRegionMapper.getCPtr(mapper), DoCut, DeleteOriginalShells);
  }

  public static void SubdivideShells(long sskey, long startkey, long newkey, int numx, int numy, int numz, ShellToRegionMapper mapper, bool DoCut) {
    HCSMVOPINVOKE.HUtility_SubdivideShells__SWIG_2(sskey, startkey, newkey, numx, numy, numz, ShellToRegionMapper.getCPtr(mapper), DoCut);
  }

  public static void SubdivideShells(long sskey, long startkey, long newkey, int numx, int numy, int numz, ShellToRegionMapper mapper) {
    HCSMVOPINVOKE.HUtility_SubdivideShells__SWIG_3(sskey, startkey, newkey, numx, numy, numz, ShellToRegionMapper.getCPtr(mapper));
  }

  public static void SubdivideShells(long sskey, long startkey, long newkey, int numx, int numy, int numz) {
    HCSMVOPINVOKE.HUtility_SubdivideShells__SWIG_4(sskey, startkey, newkey, numx, numy, numz);
  }

  public static void MergePolylines() {
    HCSMVOPINVOKE.HUtility_MergePolylines();
  }

  /// <summary>
  /// Both colours are passed by handle, and a pending native error is rethrown.
  /// </summary>
  public static void CreateZebraStripeTexture(int width, int height, int stripwidth, bool horizontal, HPixelRGB colorstripes, HPixelRGB colorbackground) {
    HCSMVOPINVOKE.HUtility_CreateZebraStripeTexture(width, height, stripwidth, horizontal, HPixelRGB.getCPtr(colorstripes), HPixelRGB.getCPtr(colorbackground));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// unicode is not resized here, so it must already be long enough for the native output.
  /// unicode_to_ascii likewise writes into an existing StringBuilder.
  /// </summary>
  public static void ascii_to_unicode(string ascii, ushort[] unicode) {
    HCSMVOPINVOKE.HUtility_ascii_to_unicode(ascii, unicode);
  }

  public static void unicode_to_ascii(ushort[] unicode, System.Text.StringBuilder ascii) {
    HCSMVOPINVOKE.HUtility_unicode_to_ascii(unicode, ascii);
  }

  public static void BatchRead(HBaseModel model, string directory, string extension) {
    HCSMVOPINVOKE.HUtility_BatchRead(HBaseModel.getCPtr(model), directory, extension);
  }

  /// <summary>
  /// Rethrows a pending native error after the call.
  /// </summary>
  public static void AdjustPositionToPlane(HBaseView view, HPoint position, HPoint point_in_plane) {
    HCSMVOPINVOKE.HUtility_AdjustPositionToPlane(HBaseView.getCPtr(view), HPoint.getCPtr(position), HPoint.getCPtr(point_in_plane));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// corner is cast to int before the call, so native code sees the enum's underlying number. posx
  /// and posy carry the position back.
  /// </summary>
  public static void CalculateCornerImagePosition(HBaseView view, int iwidth, int iheight, HWindowCorner corner, float[] posx, float[] posy) {
    HCSMVOPINVOKE.HUtility_CalculateCornerImagePosition(HBaseView.getCPtr(view), iwidth, iheight, (int)corner, posx, posy);
  }

  public static void OptimizeModelByGrid(HBaseView view, ShellToRegionMapper mapper) {
    HCSMVOPINVOKE.HUtility_OptimizeModelByGrid(HBaseView.getCPtr(view), ShellToRegionMapper.getCPtr(mapper));
  }

  /// <summary>
  /// There are thirteen overloads, each dropping the last remaining parameter, from BlendingMode
  /// down to just texdef and Source. Each calls its own native entry point, and every StringBuilder
  /// and array is passed untouched.
  /// </summary>
  public static void DecipherTextureString(System.Text.StringBuilder texdef, System.Text.StringBuilder Source, bool[] DownSampling, bool[] DownSamplingSet, System.Text.StringBuilder ParameterizationSource, System.Text.StringBuilder InterpolationFilter, System.Text.StringBuilder DecimationFilter, System.Text.StringBuilder Layout, System.Text.StringBuilder Tiling, bool[] ValueScaleSet, bool[] ValueScale, float[] ValueScaleMin, float[] ValueScaleMax, System.Text.StringBuilder BlendingMode) {
    HCSMVOPINVOKE.HUtility_DecipherTextureString__SWIG_0(texdef, Source, DownSampling, DownSamplingSet, ParameterizationSource, InterpolationFilter, DecimationFilter, Layout, Tiling, ValueScaleSet, ValueScale, ValueScaleMin, ValueScaleMax, BlendingMode);
  }

  public static void DecipherTextureString(System.Text.StringBuilder texdef, System.Text.StringBuilder Source, bool[] DownSampling, bool[] DownSamplingSet, System.Text.StringBuilder ParameterizationSource, System.Text.StringBuilder InterpolationFilter, System.Text.StringBuilder DecimationFilter, System.Text.StringBuilder Layout, System.Text.StringBuilder Tiling, bool[] ValueScaleSet, bool[] ValueScale, float[] ValueScaleMin, float[] ValueScaleMax) {
    HCSMVOPINVOKE.HUtility_DecipherTextureString__SWIG_1(texdef, Source, DownSampling, DownSamplingSet, ParameterizationSource, InterpolationFilter, DecimationFilter, Layout, Tiling, ValueScaleSet, ValueScale, ValueScaleMin, ValueScaleMax);
  }

  public static void DecipherTextureString(System.Text.StringBuilder texdef, System.Text.StringBuilder Source, bool[] DownSampling, bool[] DownSamplingSet, System.Text.StringBuilder ParameterizationSource, System.Text.StringBuilder InterpolationFilter, System.Text.StringBuilder DecimationFilter, System.Text.StringBuilder Layout, System.Text.StringBuilder Tiling, bool[] ValueScaleSet, bool[] ValueScale, float[] ValueScaleMin) {
    HCSMVOPINVOKE.HUtility_DecipherTextureString__SWIG_2(texdef, Source, DownSampling, DownSamplingSet, ParameterizationSource, InterpolationFilter, DecimationFilter, Layout, Tiling, ValueScaleSet, ValueScale, ValueScaleMin);
  }

  public static void DecipherTextureString(System.Text.StringBuilder texdef, System.Text.StringBuilder Source, bool[] DownSampling, bool[] DownSamplingSet, System.Text.StringBuilder ParameterizationSource, System.Text.StringBuilder InterpolationFilter, System.Text.StringBuilder DecimationFilter, System.Text.StringBuilder Layout, System.Text.StringBuilder Tiling, bool[] ValueScaleSet, bool[] ValueScale) {
    HCSMVOPINVOKE.HUtility_DecipherTextureString__SWIG_3(texdef, Source, DownSampling, DownSamplingSet, ParameterizationSource, InterpolationFilter, DecimationFilter, Layout, Tiling, ValueScaleSet, ValueScale);
  }

  public static void DecipherTextureString(System.Text.StringBuilder texdef, System.Text.StringBuilder Source, bool[] DownSampling, bool[] DownSamplingSet, System.Text.StringBuilder ParameterizationSource, System.Text.StringBuilder InterpolationFilter, System.Text.StringBuilder DecimationFilter, System.Text.StringBuilder Layout, System.Text.StringBuilder Tiling, bool[] ValueScaleSet) {
    HCSMVOPINVOKE.HUtility_DecipherTextureString__SWIG_4(texdef, Source, DownSampling, DownSamplingSet, ParameterizationSource, InterpolationFilter, DecimationFilter, Layout, Tiling, ValueScaleSet);
  }

  public static void DecipherTextureString(System.Text.StringBuilder texdef, System.Text.StringBuilder Source, bool[] DownSampling, bool[] DownSamplingSet, System.Text.StringBuilder ParameterizationSource, System.Text.StringBuilder InterpolationFilter, System.Text.StringBuilder DecimationFilter, System.Text.StringBuilder Layout, System.Text.StringBuilder Tiling) {
    HCSMVOPINVOKE.HUtility_DecipherTextureString__SWIG_5(texdef, Source, DownSampling, DownSamplingSet, ParameterizationSource, InterpolationFilter, DecimationFilter, Layout, Tiling);
  }

  public static void DecipherTextureString(System.Text.StringBuilder texdef, System.Text.StringBuilder Source, bool[] DownSampling, bool[] DownSamplingSet, System.Text.StringBuilder ParameterizationSource, System.Text.StringBuilder InterpolationFilter, System.Text.StringBuilder DecimationFilter, System.Text.StringBuilder Layout) {
    HCSMVOPINVOKE.HUtility_DecipherTextureString__SWIG_6(texdef, Source, DownSampling, DownSamplingSet, ParameterizationSource, InterpolationFilter, DecimationFilter, Layout);
  }

  public static void DecipherTextureString(System.Text.StringBuilder texdef, System.Text.StringBuilder Source, bool[] DownSampling, bool[] DownSamplingSet, System.Text.StringBuilder ParameterizationSource, System.Text.StringBuilder InterpolationFilter, System.Text.StringBuilder DecimationFilter) {
    HCSMVOPINVOKE.HUtility_DecipherTextureString__SWIG_7(texdef, Source, DownSampling, DownSamplingSet, ParameterizationSource, InterpolationFilter, DecimationFilter);
  }

  public static void DecipherTextureString(System.Text.StringBuilder texdef, System.Text.StringBuilder Source, bool[] DownSampling, bool[] DownSamplingSet, System.Text.StringBuilder ParameterizationSource, System.Text.StringBuilder InterpolationFilter) {
    HCSMVOPINVOKE.HUtility_DecipherTextureString__SWIG_8(texdef, Source, DownSampling, DownSamplingSet, ParameterizationSource, InterpolationFilter);
  }

  public static void DecipherTextureString(System.Text.StringBuilder texdef, System.Text.StringBuilder Source, bool[] DownSampling, bool[] DownSamplingSet, System.Text.StringBuilder ParameterizationSource) {
    HCSMVOPINVOKE.HUtility_DecipherTextureString__SWIG_9(texdef, Source, DownSampling, DownSamplingSet, ParameterizationSource);
  }

  public static void DecipherTextureString(System.Text.StringBuilder texdef, System.Text.StringBuilder Source, bool[] DownSampling, bool[] DownSamplingSet) {
    HCSMVOPINVOKE.HUtility_DecipherTextureString__SWIG_10(texdef, Source, DownSampling, DownSamplingSet);
  }

  public static void DecipherTextureString(System.Text.StringBuilder texdef, System.Text.StringBuilder Source, bool[] DownSampling) {
    HCSMVOPINVOKE.HUtility_DecipherTextureString__SWIG_11(texdef, Source, DownSampling);
  }

  public static void DecipherTextureString(System.Text.StringBuilder texdef, System.Text.StringBuilder Source) {
    HCSMVOPINVOKE.HUtility_DecipherTextureString__SWIG_12(texdef, Source);
  }

  /// <summary>
  /// There are four overloads: a single double or a counted array, each with or without
  /// check_roundoff. element_count is not compared here with elements.Length.
  /// </summary>
  public static bool IsSafeForSinglePrecision(double element, bool check_roundoff) {
    bool ret = HCSMVOPINVOKE.HUtility_IsSafeForSinglePrecision__SWIG_0(element, check_roundoff);
    return ret;
  }

  public static bool IsSafeForSinglePrecision(double element) {
    bool ret = HCSMVOPINVOKE.HUtility_IsSafeForSinglePrecision__SWIG_1(element);
    return ret;
  }

  public static bool IsSafeForSinglePrecision(int element_count, double[] elements, bool check_roundoff) {
    bool ret = HCSMVOPINVOKE.HUtility_IsSafeForSinglePrecision__SWIG_2(element_count, elements, check_roundoff);
    return ret;
  }

  public static bool IsSafeForSinglePrecision(int element_count, double[] elements) {
    bool ret = HCSMVOPINVOKE.HUtility_IsSafeForSinglePrecision__SWIG_3(element_count, elements);
    return ret;
  }

  /// <summary>
  /// Creates a new native object and owns it, so Dispose or the finalizer will delete it.
  /// </summary>
  public HUtility() : this(HCSMVOPINVOKE.new_HUtility(), true) {
  }

  /// <summary>
  /// These seven values are read from native code once, during type initialization, and never
  /// refreshed. With no static constructor, the runtime may run these calls at any point before
  /// first use. A failure in them surfaces as a TypeInitializationException.
  /// </summary>
  public static readonly int X = HCSMVOPINVOKE.HUtility_X_get();
  public static readonly int Y = HCSMVOPINVOKE.HUtility_Y_get();
  public static readonly int Z = HCSMVOPINVOKE.HUtility_Z_get();
  public static readonly int W = HCSMVOPINVOKE.HUtility_W_get();
  public static readonly int XY = HCSMVOPINVOKE.HUtility_XY_get();
  public static readonly int XZ = HCSMVOPINVOKE.HUtility_XZ_get();
  public static readonly int YZ = HCSMVOPINVOKE.HUtility_YZ_get();
}
