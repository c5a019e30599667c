// Stand-in for the native 3D toolkit's stream library entry points (the native toolkit is not here): one typed method per entry point
// that the proxies call, generated from their call sites; each returns the default of its type, and the director connects do nothing.
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Gives every stream proxy a static call target for each native entry point, so the proxies
/// compile and run without the native library. Nothing is allocated, stored or read. A handle
/// passed in is never dereferenced, so a zero or disposed handle is accepted as readily as a live
/// one. Values passed to a Set or _set entry point are dropped, so a later Get or _get gives zero,
/// false, null or IntPtr.Zero rather than the value set. In the native library the value is kept on
/// the native object and read back.
/// </summary>
class HCSSTREAMPINVOKE {
  /// <summary>
  /// Pending is fixed at false and Retrieve at null, so a check after a call never finds an
  /// exception to rethrow. In SWIG's generated glue, these report and hand back an exception
  /// captured while native code was calling into C#.
  /// </summary>
  public class SWIGPendingException { public static bool Pending { get { return false; } } public static Exception Retrieve() { return null; } }
  /// <summary>
  /// All six bound getters give 0 even right after the matching setter, because the setters below
  /// keep nothing; a native struct member would read back the stored float.
  /// </summary>
  public static float ET_Bounding_x1_get(HandleRef a) => default;
  public static void ET_Bounding_x1_set(HandleRef a, float b) { }
  public static float ET_Bounding_x2_get(HandleRef a) => default;
  public static void ET_Bounding_x2_set(HandleRef a, float b) { }
  public static float ET_Bounding_y1_get(HandleRef a) => default;
  public static void ET_Bounding_y1_set(HandleRef a, float b) { }
  public static float ET_Bounding_y2_get(HandleRef a) => default;
  public static void ET_Bounding_y2_set(HandleRef a, float b) { }
  public static float ET_Bounding_z1_get(HandleRef a) => default;
  public static void ET_Bounding_z1_set(HandleRef a, float b) { }
  public static float ET_Bounding_z2_get(HandleRef a) => default;
  public static void ET_Bounding_z2_set(HandleRef a, float b) { }
  public static void HByteStream_get(HandleRef a, ushort[] b) { }
  public static void HByteStream_put(HandleRef a, ushort b) { }
  /// <summary>
  /// Gives IntPtr.Zero for any pointer passed in, so a base-class view built from it holds a zero
  /// handle instead of the base pointer that SWIG's upcast returns.
  /// </summary>
  public static IntPtr HTK_CallbackUpcast(IntPtr a) => default;
  /// <summary>
  /// The third handle, which takes the cloned handler in the native call, is never written, so no
  /// clone is produced for any opcode class here.
  /// </summary>
  public static int HTK_Callback_Clone(HandleRef a, HandleRef b, HandleRef c) => default;
  /// <summary>
  /// Each SwigExplicit variant, which in SWIG director glue calls the native base implementation
  /// directly, gives the same 0 as the virtual entry beside it.
  /// </summary>
  public static int HTK_Callback_CloneSwigExplicitHTK_Callback(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int HTK_Callback_Execute(HandleRef a, HandleRef b) => default;
  public static int HTK_Callback_ExecuteSwigExplicitHTK_Callback(HandleRef a, HandleRef b) => default;
  public static int HTK_Callback_InterpretSwigExplicitHTK_Callback__SWIG_0(HandleRef a, HandleRef b, long c, int d) => default;
  public static int HTK_Callback_InterpretSwigExplicitHTK_Callback__SWIG_1(HandleRef a, HandleRef b, long c) => default;
  public static int HTK_Callback_Interpret__SWIG_0(HandleRef a, HandleRef b, long c, int d) => default;
  public static int HTK_Callback_Interpret__SWIG_1(HandleRef a, HandleRef b, long c) => default;
  public static int HTK_Callback_Interpret_special(HandleRef a, HandleRef b, long c, string d) => default;
  public static int HTK_Callback_Interpret_specialSwigExplicitHTK_Callback(HandleRef a, HandleRef b, long c, string d) => default;
  public static void HTK_Callback_director_connect(HandleRef a, params Delegate[] b) { }
  public static IntPtr HTK_CameraUpcast(IntPtr a) => default;
  public static int HTK_Camera_Clone(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int HTK_Camera_CloneSwigExplicitHTK_Camera(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int HTK_Camera_Execute(HandleRef a, HandleRef b) => default;
  public static int HTK_Camera_ExecuteSwigExplicitHTK_Camera(HandleRef a, HandleRef b) => default;
  public static int HTK_Camera_InterpretSwigExplicitHTK_Camera__SWIG_0(HandleRef a, HandleRef b, long c, int d) => default;
  public static int HTK_Camera_InterpretSwigExplicitHTK_Camera__SWIG_1(HandleRef a, HandleRef b, long c) => default;
  public static int HTK_Camera_Interpret__SWIG_0(HandleRef a, HandleRef b, long c, int d) => default;
  public static int HTK_Camera_Interpret__SWIG_1(HandleRef a, HandleRef b, long c) => default;
  public static int HTK_Camera_Interpret_special(HandleRef a, HandleRef b, long c, string d) => default;
  public static int HTK_Camera_Interpret_specialSwigExplicitHTK_Camera(HandleRef a, HandleRef b, long c, string d) => default;
  public static void HTK_Camera_director_connect(HandleRef a, params Delegate[] b) { }
  public static IntPtr HTK_CircleUpcast(IntPtr a) => default;
  public static int HTK_Circle_Clone(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int HTK_Circle_CloneSwigExplicitHTK_Circle(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int HTK_Circle_Execute(HandleRef a, HandleRef b) => default;
  public static int HTK_Circle_ExecuteSwigExplicitHTK_Circle(HandleRef a, HandleRef b) => default;
  public static int HTK_Circle_InterpretSwigExplicitHTK_Circle__SWIG_0(HandleRef a, HandleRef b, long c, int d) => default;
  public static int HTK_Circle_InterpretSwigExplicitHTK_Circle__SWIG_1(HandleRef a, HandleRef b, long c) => default;
  public static int HTK_Circle_Interpret__SWIG_0(HandleRef a, HandleRef b, long c, int d) => default;
  public static int HTK_Circle_Interpret__SWIG_1(HandleRef a, HandleRef b, long c) => default;
  public static int HTK_Circle_Interpret_special(HandleRef a, HandleRef b, long c, string d) => default;
  public static int HTK_Circle_Interpret_specialSwigExplicitHTK_Circle(HandleRef a, HandleRef b, long c, string d) => default;
  public static void HTK_Circle_director_connect(HandleRef a, params Delegate[] b) { }
  public static IntPtr HTK_Clip_RectangleUpcast(IntPtr a) => default;
  public static int HTK_Clip_Rectangle_Clone(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int HTK_Clip_Rectangle_CloneSwigExplicitHTK_Clip_Rectangle(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int HTK_Clip_Rectangle_Execute(HandleRef a, HandleRef b) => default;
  public static int HTK_Clip_Rectangle_ExecuteSwigExplicitHTK_Clip_Rectangle(HandleRef a, HandleRef b) => default;
  public static void HTK_Clip_Rectangle_director_connect(HandleRef a, params Delegate[] b) { }
  public static IntPtr HTK_Clip_RegionUpcast(IntPtr a) => default;
  public static int HTK_Clip_Region_Clone(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int HTK_Clip_Region_CloneSwigExplicitHTK_Clip_Region(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int HTK_Clip_Region_Execute(HandleRef a, HandleRef b) => default;
  public static int HTK_Clip_Region_ExecuteSwigExplicitHTK_Clip_Region(HandleRef a, HandleRef b) => default;
  public static int HTK_Clip_Region_InterpretSwigExplicitHTK_Clip_Region__SWIG_0(HandleRef a, HandleRef b, long c, int d) => default;
  public static int HTK_Clip_Region_InterpretSwigExplicitHTK_Clip_Region__SWIG_1(HandleRef a, HandleRef b, long c) => default;
  public static int HTK_Clip_Region_Interpret__SWIG_0(HandleRef a, HandleRef b, long c, int d) => default;
  public static int HTK_Clip_Region_Interpret__SWIG_1(HandleRef a, HandleRef b, long c) => default;
  public static int HTK_Clip_Region_Interpret_special(HandleRef a, HandleRef b, long c, string d) => default;
  public static int HTK_Clip_Region_Interpret_specialSwigExplicitHTK_Clip_Region(HandleRef a, HandleRef b, long c, string d) => default;
  public static void HTK_Clip_Region_director_connect(HandleRef a, params Delegate[] b) { }
  public static IntPtr HTK_Close_SegmentUpcast(IntPtr a) => default;
  public static int HTK_Close_Segment_Clone(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int HTK_Close_Segment_CloneSwigExplicitHTK_Close_Segment(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int HTK_Close_Segment_Execute(HandleRef a, HandleRef b) => default;
  public static int HTK_Close_Segment_ExecuteSwigExplicitHTK_Close_Segment(HandleRef a, HandleRef b) => default;
  public static int HTK_Close_Segment_InterpretSwigExplicitHTK_Close_Segment__SWIG_0(HandleRef a, HandleRef b, long c, int d) => default;
  public static int HTK_Close_Segment_InterpretSwigExplicitHTK_Close_Segment__SWIG_1(HandleRef a, HandleRef b, long c) => default;
  public static int HTK_Close_Segment_Interpret__SWIG_0(HandleRef a, HandleRef b, long c, int d) => default;
  public static int HTK_Close_Segment_Interpret__SWIG_1(HandleRef a, HandleRef b, long c) => default;
  public static int HTK_Close_Segment_Interpret_special(HandleRef a, HandleRef b, long c, string d) => default;
  public static int HTK_Close_Segment_Interpret_specialSwigExplicitHTK_Close_Segment(HandleRef a, HandleRef b, long c, string d) => default;
  public static void HTK_Close_Segment_director_connect(HandleRef a, params Delegate[] b) { }
  public static IntPtr HTK_ColorUpcast(IntPtr a) => default;
  public static IntPtr HTK_Color_By_FIndexUpcast(IntPtr a) => default;
  public static int HTK_Color_By_FIndex_Clone(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int HTK_Color_By_FIndex_CloneSwigExplicitHTK_Color_By_FIndex(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int HTK_Color_By_FIndex_Execute(HandleRef a, HandleRef b) => default;
  public static int HTK_Color_By_FIndex_ExecuteSwigExplicitHTK_Color_By_FIndex(HandleRef a, HandleRef b) => default;
  public static int HTK_Color_By_FIndex_InterpretSwigExplicitHTK_Color_By_FIndex__SWIG_0(HandleRef a, HandleRef b, long c, int d) => default;
  public static int HTK_Color_By_FIndex_InterpretSwigExplicitHTK_Color_By_FIndex__SWIG_1(HandleRef a, HandleRef b, long c) => default;
  public static int HTK_Color_By_FIndex_Interpret__SWIG_0(HandleRef a, HandleRef b, long c, int d) => default;
  public static int HTK_Color_By_FIndex_Interpret__SWIG_1(HandleRef a, HandleRef b, long c) => default;
  public static int HTK_Color_By_FIndex_Interpret_special(HandleRef a, HandleRef b, long c, string d) => default;
  public static int HTK_Color_By_FIndex_Interpret_specialSwigExplicitHTK_Color_By_FIndex(HandleRef a, HandleRef b, long c, string d) => default;
  public static void HTK_Color_By_FIndex_director_connect(HandleRef a, params Delegate[] b) { }
  public static int HTK_Color_Clone(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int HTK_Color_CloneSwigExplicitHTK_Color(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int HTK_Color_Execute(HandleRef a, HandleRef b) => default;
  public static int HTK_Color_ExecuteSwigExplicitHTK_Color(HandleRef a, HandleRef b) => default;
  public static int HTK_Color_InterpretSwigExplicitHTK_Color__SWIG_0(HandleRef a, HandleRef b, long c, int d) => default;
  public static int HTK_Color_InterpretSwigExplicitHTK_Color__SWIG_1(HandleRef a, HandleRef b, long c) => default;
  public static int HTK_Color_Interpret__SWIG_0(HandleRef a, HandleRef b, long c, int d) => default;
  public static int HTK_Color_Interpret__SWIG_1(HandleRef a, HandleRef b, long c) => default;
  public static int HTK_Color_Interpret_special(HandleRef a, HandleRef b, long c, string d) => default;
  public static int HTK_Color_Interpret_specialSwigExplicitHTK_Color(HandleRef a, HandleRef b, long c, string d) => default;
  public static void HTK_Color_director_connect(HandleRef a, params Delegate[] b) { }
  public static IntPtr HTK_Cutting_PlaneUpcast(IntPtr a) => default;
  public static int HTK_Cutting_Plane_Clone(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int HTK_Cutting_Plane_CloneSwigExplicitHTK_Cutting_Plane(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int HTK_Cutting_Plane_Execute(HandleRef a, HandleRef b) => default;
  public static int HTK_Cutting_Plane_ExecuteSwigExplicitHTK_Cutting_Plane(HandleRef a, HandleRef b) => default;
  public static int HTK_Cutting_Plane_InterpretSwigExplicitHTK_Cutting_Plane__SWIG_0(HandleRef a, HandleRef b, long c, int d) => default;
  public static int HTK_Cutting_Plane_InterpretSwigExplicitHTK_Cutting_Plane__SWIG_1(HandleRef a, HandleRef b, long c) => default;
  public static int HTK_Cutting_Plane_Interpret__SWIG_0(HandleRef a, HandleRef b, long c, int d) => default;
  public static int HTK_Cutting_Plane_Interpret__SWIG_1(HandleRef a, HandleRef b, long c) => default;
  public static int HTK_Cutting_Plane_Interpret_special(HandleRef a, HandleRef b, long c, string d) => default;
  public static int HTK_Cutting_Plane_Interpret_specialSwigExplicitHTK_Cutting_Plane(HandleRef a, HandleRef b, long c, string d) => default;
  public static void HTK_Cutting_Plane_director_connect(HandleRef a, params Delegate[] b) { }
  public static IntPtr HTK_CylinderUpcast(IntPtr a) => default;
  public static int HTK_Cylinder_Clone(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int HTK_Cylinder_CloneSwigExplicitHTK_Cylinder(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int HTK_Cylinder_Execute(HandleRef a, HandleRef b) => default;
  public static int HTK_Cylinder_ExecuteSwigExplicitHTK_Cylinder(HandleRef a, HandleRef b) => default;
  public static int HTK_Cylinder_InterpretSwigExplicitHTK_Cylinder__SWIG_0(HandleRef a, HandleRef b, long c, int d) => default;
  public static int HTK_Cylinder_InterpretSwigExplicitHTK_Cylinder__SWIG_1(HandleRef a, HandleRef b, long c) => default;
  public static int HTK_Cylinder_Interpret__SWIG_0(HandleRef a, HandleRef b, long c, int d) => default;
  public static int HTK_Cylinder_Interpret__SWIG_1(HandleRef a, HandleRef b, long c) => default;
  public static int HTK_Cylinder_Interpret_special(HandleRef a, HandleRef b, long c, string d) => default;
  public static int HTK_Cylinder_Interpret_specialSwigExplicitHTK_Cylinder(HandleRef a, HandleRef b, long c, string d) => default;
  public static void HTK_Cylinder_director_connect(HandleRef a, params Delegate[] b) { }
  public static IntPtr HTK_Delete_ObjectUpcast(IntPtr a) => default;
  public static int HTK_Delete_Object_Clone(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int HTK_Delete_Object_CloneSwigExplicitHTK_Delete_Object(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int HTK_Delete_Object_Execute(HandleRef a, HandleRef b) => default;
  public static int HTK_Delete_Object_ExecuteSwigExplicitHTK_Delete_Object(HandleRef a, HandleRef b) => default;
  public static int HTK_Delete_Object_InterpretSwigExplicitHTK_Delete_Object__SWIG_0(HandleRef a, HandleRef b, long c, int d) => default;
  public static int HTK_Delete_Object_InterpretSwigExplicitHTK_Delete_Object__SWIG_1(HandleRef a, HandleRef b, long c) => default;
  public static int HTK_Delete_Object_Interpret__SWIG_0(HandleRef a, HandleRef b, long c, int d) => default;
  public static int HTK_Delete_Object_Interpret__SWIG_1(HandleRef a, HandleRef b, long c) => default;
  public static int HTK_Delete_Object_Interpret_special(HandleRef a, HandleRef b, long c, string d) => default;
  public static int HTK_Delete_Object_Interpret_specialSwigExplicitHTK_Delete_Object(HandleRef a, HandleRef b, long c, string d) => default;
  public static void HTK_Delete_Object_director_connect(HandleRef a, params Delegate[] b) { }
  public static IntPtr HTK_EllipseUpcast(IntPtr a) => default;
  public static int HTK_Ellipse_Clone(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int HTK_Ellipse_CloneSwigExplicitHTK_Ellipse(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int HTK_Ellipse_Execute(HandleRef a, HandleRef b) => default;
  public static int HTK_Ellipse_ExecuteSwigExplicitHTK_Ellipse(HandleRef a, HandleRef b) => default;
  public static int HTK_Ellipse_InterpretSwigExplicitHTK_Ellipse__SWIG_0(HandleRef a, HandleRef b, long c, int d) => default;
  public static int HTK_Ellipse_InterpretSwigExplicitHTK_Ellipse__SWIG_1(HandleRef a, HandleRef b, long c) => default;
  public static int HTK_Ellipse_Interpret__SWIG_0(HandleRef a, HandleRef b, long c, int d) => default;
  public static int HTK_Ellipse_Interpret__SWIG_1(HandleRef a, HandleRef b, long c) => default;
  public static int HTK_Ellipse_Interpret_special(HandleRef a, HandleRef b, long c, string d) => default;
  public static int HTK_Ellipse_Interpret_specialSwigExplicitHTK_Ellipse(HandleRef a, HandleRef b, long c, string d) => default;
  public static void HTK_Ellipse_director_connect(HandleRef a, params Delegate[] b) { }
  public static IntPtr HTK_EnumeratedUpcast(IntPtr a) => default;
  public static int HTK_Enumerated_Clone(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int HTK_Enumerated_CloneSwigExplicitHTK_Enumerated(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int HTK_Enumerated_Execute(HandleRef a, HandleRef b) => default;
  public static int HTK_Enumerated_ExecuteSwigExplicitHTK_Enumerated(HandleRef a, HandleRef b) => default;
  public static int HTK_Enumerated_InterpretSwigExplicitHTK_Enumerated__SWIG_0(HandleRef a, HandleRef b, long c, int d) => default;
  public static int HTK_Enumerated_InterpretSwigExplicitHTK_Enumerated__SWIG_1(HandleRef a, HandleRef b, long c) => default;
  public static int HTK_Enumerated_Interpret__SWIG_0(HandleRef a, HandleRef b, long c, int d) => default;
  public static int HTK_Enumerated_Interpret__SWIG_1(HandleRef a, HandleRef b, long c) => default;
  /// <summary>
  /// The two-argument Interpret overload of this class and of HTK_Linear_Pattern behaves like the
  /// others: the key and variant arguments are absent, and the result is still 0.
  /// </summary>
  public static int HTK_Enumerated_Interpret__SWIG_2(HandleRef a, HandleRef b) => default;
  public static int HTK_Enumerated_Interpret_special(HandleRef a, HandleRef b, long c, string d) => default;
  public static int HTK_Enumerated_Interpret_specialSwigExplicitHTK_Enumerated(HandleRef a, HandleRef b, long c, string d) => default;
  public static void HTK_Enumerated_director_connect(HandleRef a, params Delegate[] b) { }
  public static IntPtr HTK_FontUpcast(IntPtr a) => default;
  public static int HTK_Font_Clone(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int HTK_Font_CloneSwigExplicitHTK_Font(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int HTK_Font_Execute(HandleRef a, HandleRef b) => default;
  public static int HTK_Font_ExecuteSwigExplicitHTK_Font(HandleRef a, HandleRef b) => default;
  public static int HTK_Font_InterpretSwigExplicitHTK_Font__SWIG_0(HandleRef a, HandleRef b, long c, int d) => default;
  public static int HTK_Font_InterpretSwigExplicitHTK_Font__SWIG_1(HandleRef a, HandleRef b, long c) => default;
  public static int HTK_Font_Interpret__SWIG_0(HandleRef a, HandleRef b, long c, int d) => default;
  public static int HTK_Font_Interpret__SWIG_1(HandleRef a, HandleRef b, long c) => default;
  public static int HTK_Font_Interpret_special(HandleRef a, HandleRef b, long c, string d) => default;
  public static int HTK_Font_Interpret_specialSwigExplicitHTK_Font(HandleRef a, HandleRef b, long c, string d) => default;
  public static void HTK_Font_director_connect(HandleRef a, params Delegate[] b) { }
  public static IntPtr HTK_ImageUpcast(IntPtr a) => default;
  public static int HTK_Image_Clone(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int HTK_Image_CloneSwigExplicitHTK_Image(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int HTK_Image_Execute(HandleRef a, HandleRef b) => default;
  public static int HTK_Image_ExecuteSwigExplicitHTK_Image(HandleRef a, HandleRef b) => default;
  public static int HTK_Image_InterpretSwigExplicitHTK_Image__SWIG_0(HandleRef a, HandleRef b, long c, int d) => default;
  public static int HTK_Image_InterpretSwigExplicitHTK_Image__SWIG_1(HandleRef a, HandleRef b, long c) => default;
  public static int HTK_Image_Interpret__SWIG_0(HandleRef a, HandleRef b, long c, int d) => default;
  public static int HTK_Image_Interpret__SWIG_1(HandleRef a, HandleRef b, long c) => default;
  public static int HTK_Image_Interpret_special(HandleRef a, HandleRef b, long c, string d) => default;
  public static int HTK_Image_Interpret_specialSwigExplicitHTK_Image(HandleRef a, HandleRef b, long c, string d) => default;
  public static void HTK_Image_director_connect(HandleRef a, params Delegate[] b) { }
  public static IntPtr HTK_InstanceUpcast(IntPtr a) => default;
  public static int HTK_Instance_Clone(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int HTK_Instance_CloneSwigExplicitHTK_Instance(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int HTK_Instance_Execute(HandleRef a, HandleRef b) => default;
  public static int HTK_Instance_ExecuteSwigExplicitHTK_Instance(HandleRef a, HandleRef b) => default;
  /// <summary>
  /// HTK_Instance has a single Interpret entry without the __SWIG_ overload suffix; its key and
  /// variant arguments are ignored like all the others.
  /// </summary>
  public static int HTK_Instance_Interpret(HandleRef a, HandleRef b, long c, int d) => default;
  public static int HTK_Instance_InterpretSwigExplicitHTK_Instance(HandleRef a, HandleRef b, long c, int d) => default;
  public static int HTK_Instance_Interpret_special(HandleRef a, HandleRef b, long c, string d) => default;
  public static int HTK_Instance_Interpret_specialSwigExplicitHTK_Instance(HandleRef a, HandleRef b, long c, string d) => default;
  public static void HTK_Instance_director_connect(HandleRef a, params Delegate[] b) { }
  public static IntPtr HTK_LODUpcast(IntPtr a) => default;
  public static int HTK_LOD_Clone(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int HTK_LOD_CloneSwigExplicitHTK_LOD(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int HTK_LOD_Execute(HandleRef a, HandleRef b) => default;
  public static int HTK_LOD_ExecuteSwigExplicitHTK_LOD(HandleRef a, HandleRef b) => default;
  public static int HTK_LOD_InterpretSwigExplicitHTK_LOD__SWIG_0(HandleRef a, HandleRef b, long c, int d) => default;
  public static int HTK_LOD_InterpretSwigExplicitHTK_LOD__SWIG_1(HandleRef a, HandleRef b, long c) => default;
  public static int HTK_LOD_Interpret__SWIG_0(HandleRef a, HandleRef b, long c, int d) => default;
  public static int HTK_LOD_Interpret__SWIG_1(HandleRef a, HandleRef b, long c) => default;
  public static int HTK_LOD_Interpret_special(HandleRef a, HandleRef b, long c, string d) => default;
  public static int HTK_LOD_Interpret_specialSwigExplicitHTK_LOD(HandleRef a, HandleRef b, long c, string d) => default;
  public static void HTK_LOD_director_connect(HandleRef a, params Delegate[] b) { }
  public static IntPtr HTK_LineUpcast(IntPtr a) => default;
  public static int HTK_Line_Clone(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int HTK_Line_CloneSwigExplicitHTK_Line(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int HTK_Line_Execute(HandleRef a, HandleRef b) => default;
  public static int HTK_Line_ExecuteSwigExplicitHTK_Line(HandleRef a, HandleRef b) => default;
  public static int HTK_Line_InterpretSwigExplicitHTK_Line__SWIG_0(HandleRef a, HandleRef b, long c, int d) => default;
  public static int HTK_Line_InterpretSwigExplicitHTK_Line__SWIG_1(HandleRef a, HandleRef b, long c) => default;
  public static int HTK_Line_Interpret__SWIG_0(HandleRef a, HandleRef b, long c, int d) => default;
  public static int HTK_Line_Interpret__SWIG_1(HandleRef a, HandleRef b, long c) => default;
  public static int HTK_Line_Interpret_special(HandleRef a, HandleRef b, long c, string d) => default;
  public static int HTK_Line_Interpret_specialSwigExplicitHTK_Line(HandleRef a, HandleRef b, long c, string d) => default;
  public static void HTK_Line_director_connect(HandleRef a, params Delegate[] b) { }
  public static IntPtr HTK_Linear_PatternUpcast(IntPtr a) => default;
  public static int HTK_Linear_Pattern_Clone(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int HTK_Linear_Pattern_CloneSwigExplicitHTK_Linear_Pattern(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int HTK_Linear_Pattern_Execute(HandleRef a, HandleRef b) => default;
  public static int HTK_Linear_Pattern_ExecuteSwigExplicitHTK_Linear_Pattern(HandleRef a, HandleRef b) => default;
  public static int HTK_Linear_Pattern_InterpretSwigExplicitHTK_Linear_Pattern__SWIG_0(HandleRef a, HandleRef b, long c, int d) => default;
  public static int HTK_Linear_Pattern_InterpretSwigExplicitHTK_Linear_Pattern__SWIG_1(HandleRef a, HandleRef b, long c) => default;
  public static int HTK_Linear_Pattern_Interpret__SWIG_0(HandleRef a, HandleRef b, long c, int d) => default;
  public static int HTK_Linear_Pattern_Interpret__SWIG_1(HandleRef a, HandleRef b, long c) => default;
  public static int HTK_Linear_Pattern_Interpret__SWIG_2(HandleRef a, HandleRef b) => default;
  public static int HTK_Linear_Pattern_Interpret_special(HandleRef a, HandleRef b, long c, string d) => default;
  public static int HTK_Linear_Pattern_Interpret_specialSwigExplicitHTK_Linear_Pattern(HandleRef a, HandleRef b, long c, string d) => default;
  public static void HTK_Linear_Pattern_director_connect(HandleRef a, params Delegate[] b) { }
  public static IntPtr HTK_MatrixUpcast(IntPtr a) => default;
  public static int HTK_Matrix_Clone(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int HTK_Matrix_CloneSwigExplicitHTK_Matrix(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int HTK_Matrix_Execute(HandleRef a, HandleRef b) => default;
  public static int HTK_Matrix_ExecuteSwigExplicitHTK_Matrix(HandleRef a, HandleRef b) => default;
  public static int HTK_Matrix_InterpretSwigExplicitHTK_Matrix__SWIG_0(HandleRef a, HandleRef b, long c, int d) => default;
  public static int HTK_Matrix_InterpretSwigExplicitHTK_Matrix__SWIG_1(HandleRef a, HandleRef b, long c) => default;
  public static int HTK_Matrix_Interpret__SWIG_0(HandleRef a, HandleRef b, long c, int d) => default;
  public static int HTK_Matrix_Interpret__SWIG_1(HandleRef a, HandleRef b, long c) => default;
  public static int HTK_Matrix_Interpret_special(HandleRef a, HandleRef b, long c, string d) => default;
  public static int HTK_Matrix_Interpret_specialSwigExplicitHTK_Matrix(HandleRef a, HandleRef b, long c, string d) => default;
  public static void HTK_Matrix_director_connect(HandleRef a, params Delegate[] b) { }
  public static IntPtr HTK_MeshUpcast(IntPtr a) => default;
  public static int HTK_Mesh_Clone(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int HTK_Mesh_CloneSwigExplicitHTK_Mesh(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int HTK_Mesh_Execute(HandleRef a, HandleRef b) => default;
  public static int HTK_Mesh_ExecuteSwigExplicitHTK_Mesh(HandleRef a, HandleRef b) => default;
  public static int HTK_Mesh_InterpretSwigExplicitHTK_Mesh__SWIG_0(HandleRef a, HandleRef b, long c, int d) => default;
  public static int HTK_Mesh_InterpretSwigExplicitHTK_Mesh__SWIG_1(HandleRef a, HandleRef b, long c) => default;
  public static int HTK_Mesh_Interpret__SWIG_0(HandleRef a, HandleRef b, long c, int d) => default;
  public static int HTK_Mesh_Interpret__SWIG_1(HandleRef a, HandleRef b, long c) => default;
  public static int HTK_Mesh_Interpret_special(HandleRef a, HandleRef b, long c, string d) => default;
  public static int HTK_Mesh_Interpret_specialSwigExplicitHTK_Mesh(HandleRef a, HandleRef b, long c, string d) => default;
  /// <summary>
  /// A mesh never matches a recorded instance here, whatever instance is passed, because both
  /// Match_Instance entries give false.
  /// </summary>
  public static bool HTK_Mesh_Match_Instance(HandleRef a, HandleRef b, HandleRef c) => default;
  public static bool HTK_Mesh_Match_InstanceSwigExplicitHTK_Mesh(HandleRef a, HandleRef b, HandleRef c) => default;
  public static void HTK_Mesh_director_connect(HandleRef a, params Delegate[] b) { }
  public static IntPtr HTK_NURBS_SurfaceUpcast(IntPtr a) => default;
  public static int HTK_NURBS_Surface_Clone(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int HTK_NURBS_Surface_CloneSwigExplicitHTK_NURBS_Surface(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int HTK_NURBS_Surface_Execute(HandleRef a, HandleRef b) => default;
  public static int HTK_NURBS_Surface_ExecuteSwigExplicitHTK_NURBS_Surface(HandleRef a, HandleRef b) => default;
  public static int HTK_NURBS_Surface_InterpretSwigExplicitHTK_NURBS_Surface__SWIG_0(HandleRef a, HandleRef b, long c, int d) => default;
  public static int HTK_NURBS_Surface_InterpretSwigExplicitHTK_NURBS_Surface__SWIG_1(HandleRef a, HandleRef b, long c) => default;
  public static int HTK_NURBS_Surface_Interpret__SWIG_0(HandleRef a, HandleRef b, long c, int d) => default;
  public static int HTK_NURBS_Surface_Interpret__SWIG_1(HandleRef a, HandleRef b, long c) => default;
  public static int HTK_NURBS_Surface_Interpret_special(HandleRef a, HandleRef b, long c, string d) => default;
  public static int HTK_NURBS_Surface_Interpret_specialSwigExplicitHTK_NURBS_Surface(HandleRef a, HandleRef b, long c, string d) => default;
  public static void HTK_NURBS_Surface_director_connect(HandleRef a, params Delegate[] b) { }
  public static IntPtr HTK_Open_SegmentUpcast(IntPtr a) => default;
  public static int HTK_Open_Segment_Clone(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int HTK_Open_Segment_CloneSwigExplicitHTK_Open_Segment(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int HTK_Open_Segment_Execute(HandleRef a, HandleRef b) => default;
  public static int HTK_Open_Segment_ExecuteSwigExplicitHTK_Open_Segment(HandleRef a, HandleRef b) => default;
  public static int HTK_Open_Segment_InterpretSwigExplicitHTK_Open_Segment__SWIG_0(HandleRef a, HandleRef b, long c, int d) => default;
  public static int HTK_Open_Segment_InterpretSwigExplicitHTK_Open_Segment__SWIG_1(HandleRef a, HandleRef b, long c) => default;
  public static int HTK_Open_Segment_Interpret__SWIG_0(HandleRef a, HandleRef b, long c, int d) => default;
  public static int HTK_Open_Segment_Interpret__SWIG_1(HandleRef a, HandleRef b, long c) => default;
  public static int HTK_Open_Segment_Interpret_special(HandleRef a, HandleRef b, long c, string d) => default;
  public static int HTK_Open_Segment_Interpret_specialSwigExplicitHTK_Open_Segment(HandleRef a, HandleRef b, long c, string d) => default;
  public static void HTK_Open_Segment_director_connect(HandleRef a, params Delegate[] b) { }
  public static IntPtr HTK_PointUpcast(IntPtr a) => default;
  public static int HTK_Point_Clone(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int HTK_Point_CloneSwigExplicitHTK_Point(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int HTK_Point_Execute(HandleRef a, HandleRef b) => default;
  public static int HTK_Point_ExecuteSwigExplicitHTK_Point(HandleRef a, HandleRef b) => default;
  public static int HTK_Point_InterpretSwigExplicitHTK_Point__SWIG_0(HandleRef a, HandleRef b, long c, int d) => default;
  public static int HTK_Point_InterpretSwigExplicitHTK_Point__SWIG_1(HandleRef a, HandleRef b, long c) => default;
  public static int HTK_Point_Interpret__SWIG_0(HandleRef a, HandleRef b, long c, int d) => default;
  public static int HTK_Point_Interpret__SWIG_1(HandleRef a, HandleRef b, long c) => default;
  public static int HTK_Point_Interpret_special(HandleRef a, HandleRef b, long c, string d) => default;
  public static int HTK_Point_Interpret_specialSwigExplicitHTK_Point(HandleRef a, HandleRef b, long c, string d) => default;
  public static void HTK_Point_director_connect(HandleRef a, params Delegate[] b) { }
  public static IntPtr HTK_PolyCylinderUpcast(IntPtr a) => default;
  public static int HTK_PolyCylinder_Clone(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int HTK_PolyCylinder_Execute(HandleRef a, HandleRef b) => default;
  public static int HTK_PolyCylinder_Interpret__SWIG_0(HandleRef a, HandleRef b, long c, int d) => default;
  public static int HTK_PolyCylinder_Interpret__SWIG_1(HandleRef a, HandleRef b, long c) => default;
  public static int HTK_PolyCylinder_Interpret_special(HandleRef a, HandleRef b, long c, string d) => default;
  public static void HTK_PolyCylinder_director_connect(HandleRef a, params Delegate[] b) { }
  public static IntPtr HTK_Referenced_SegmentUpcast(IntPtr a) => default;
  public static int HTK_Referenced_Segment_Clone(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int HTK_Referenced_Segment_CloneSwigExplicitHTK_Referenced_Segment(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int HTK_Referenced_Segment_Execute(HandleRef a, HandleRef b) => default;
  public static int HTK_Referenced_Segment_ExecuteSwigExplicitHTK_Referenced_Segment(HandleRef a, HandleRef b) => default;
  /// <summary>
  /// GetRoot gives IntPtr.Zero even after SetRoot, because SetRoot below drops the handle it is
  /// given.
  /// </summary>
  public static IntPtr HTK_Referenced_Segment_GetRoot(HandleRef a) => default;
  public static int HTK_Referenced_Segment_InterpretSwigExplicitHTK_Referenced_Segment__SWIG_0(HandleRef a, HandleRef b, long c, int d) => default;
  public static int HTK_Referenced_Segment_InterpretSwigExplicitHTK_Referenced_Segment__SWIG_1(HandleRef a, HandleRef b, long c) => default;
  public static int HTK_Referenced_Segment_Interpret__SWIG_0(HandleRef a, HandleRef b, long c, int d) => default;
  public static int HTK_Referenced_Segment_Interpret__SWIG_1(HandleRef a, HandleRef b, long c) => default;
  public static int HTK_Referenced_Segment_Interpret_special(HandleRef a, HandleRef b, long c, string d) => default;
  public static int HTK_Referenced_Segment_Interpret_specialSwigExplicitHTK_Referenced_Segment(HandleRef a, HandleRef b, long c, string d) => default;
  /// <summary>
  /// Reset has nothing to clear, since no state is kept for the segment.
  /// </summary>
  public static void HTK_Referenced_Segment_Reset(HandleRef a) { }
  public static void HTK_Referenced_Segment_ResetSwigExplicitHTK_Referenced_Segment(HandleRef a) { }
  public static void HTK_Referenced_Segment_SetRoot(HandleRef a, HandleRef b) { }
  public static int HTK_Referenced_Segment_Write(HandleRef a, HandleRef b) => default;
  public static int HTK_Referenced_Segment_WriteSwigExplicitHTK_Referenced_Segment(HandleRef a, HandleRef b) => default;
  public static void HTK_Referenced_Segment_director_connect(HandleRef a, params Delegate[] b) { }
  public static IntPtr HTK_Rendering_OptionsUpcast(IntPtr a) => default;
  public static int HTK_Rendering_Options_Clone(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int HTK_Rendering_Options_CloneSwigExplicitHTK_Rendering_Options(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int HTK_Rendering_Options_Execute(HandleRef a, HandleRef b) => default;
  public static int HTK_Rendering_Options_ExecuteSwigExplicitHTK_Rendering_Options(HandleRef a, HandleRef b) => default;
  public static int HTK_Rendering_Options_InterpretSwigExplicitHTK_Rendering_Options__SWIG_0(HandleRef a, HandleRef b, long c, int d) => default;
  public static int HTK_Rendering_Options_InterpretSwigExplicitHTK_Rendering_Options__SWIG_1(HandleRef a, HandleRef b, long c) => default;
  public static int HTK_Rendering_Options_Interpret__SWIG_0(HandleRef a, HandleRef b, long c, int d) => default;
  public static int HTK_Rendering_Options_Interpret__SWIG_1(HandleRef a, HandleRef b, long c) => default;
  public static int HTK_Rendering_Options_Interpret_special(HandleRef a, HandleRef b, long c, string d) => default;
  public static int HTK_Rendering_Options_Interpret_specialSwigExplicitHTK_Rendering_Options(HandleRef a, HandleRef b, long c, string d) => default;
  public static void HTK_Rendering_Options_director_connect(HandleRef a, params Delegate[] b) { }
  public static IntPtr HTK_Unicode_OptionsUpcast(IntPtr a) => default;
  public static int HTK_Unicode_Options_Clone(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int HTK_Unicode_Options_CloneSwigExplicitHTK_Unicode_Options(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int HTK_Unicode_Options_Execute(HandleRef a, HandleRef b) => default;
  public static int HTK_Unicode_Options_ExecuteSwigExplicitHTK_Unicode_Options(HandleRef a, HandleRef b) => default;
  public static int HTK_Unicode_Options_InterpretSwigExplicitHTK_Unicode_Options__SWIG_0(HandleRef a, HandleRef b, long c, int d) => default;
  public static int HTK_Unicode_Options_InterpretSwigExplicitHTK_Unicode_Options__SWIG_1(HandleRef a, HandleRef b, long c) => default;
  public static int HTK_Unicode_Options_Interpret__SWIG_0(HandleRef a, HandleRef b, long c, int d) => default;
  public static int HTK_Unicode_Options_Interpret__SWIG_1(HandleRef a, HandleRef b, long c) => default;
  public static int HTK_Unicode_Options_Interpret_special(HandleRef a, HandleRef b, long c, string d) => default;
  public static int HTK_Unicode_Options_Interpret_specialSwigExplicitHTK_Unicode_Options(HandleRef a, HandleRef b, long c, string d) => default;
  public static void HTK_Unicode_Options_director_connect(HandleRef a, params Delegate[] b) { }
  public static IntPtr HTK_User_IndexUpcast(IntPtr a) => default;
  public static int HTK_User_Index_Clone(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int HTK_User_Index_CloneSwigExplicitHTK_User_Index(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int HTK_User_Index_Execute(HandleRef a, HandleRef b) => default;
  public static int HTK_User_Index_ExecuteSwigExplicitHTK_User_Index(HandleRef a, HandleRef b) => default;
  public static int HTK_User_Index_InterpretSwigExplicitHTK_User_Index__SWIG_0(HandleRef a, HandleRef b, long c, int d) => default;
  public static int HTK_User_Index_InterpretSwigExplicitHTK_User_Index__SWIG_1(HandleRef a, HandleRef b, long c) => default;
  public static int HTK_User_Index_Interpret__SWIG_0(HandleRef a, HandleRef b, long c, int d) => default;
  public static int HTK_User_Index_Interpret__SWIG_1(HandleRef a, HandleRef b, long c) => default;
  public static int HTK_User_Index_Interpret_special(HandleRef a, HandleRef b, long c, string d) => default;
  public static int HTK_User_Index_Interpret_specialSwigExplicitHTK_User_Index(HandleRef a, HandleRef b, long c, string d) => default;
  public static void HTK_User_Index_director_connect(HandleRef a, params Delegate[] b) { }
  public static IntPtr HT_NURBS_TrimUpcast(IntPtr a) => default;
  /// <summary>
  /// A trim reports count, degree and options of 0, start and end of 0, and IntPtr.Zero for knots,
  /// points, weights, list and next, whatever SetCurve, SetPoly, SetNext or SetList were given.
  /// </summary>
  public static int HT_NURBS_Trim_GetCount(HandleRef a) => default;
  public static int HT_NURBS_Trim_GetDegree(HandleRef a) => default;
  public static float HT_NURBS_Trim_GetEnd(HandleRef a) => default;
  public static IntPtr HT_NURBS_Trim_GetKnots__SWIG_0(HandleRef a) => default;
  public static IntPtr HT_NURBS_Trim_GetList__SWIG_0(HandleRef a) => default;
  public static IntPtr HT_NURBS_Trim_GetNext__SWIG_0(HandleRef a) => default;
  public static int HT_NURBS_Trim_GetOptions(HandleRef a) => default;
  public static IntPtr HT_NURBS_Trim_GetPoints__SWIG_0(HandleRef a) => default;
  public static float HT_NURBS_Trim_GetStart(HandleRef a) => default;
  public static int HT_NURBS_Trim_GetTKType(HandleRef a) => default;
  public static IntPtr HT_NURBS_Trim_GetWeights__SWIG_0(HandleRef a) => default;
  /// <summary>
  /// PrependCollection gives IntPtr.Zero, so no collection node exists to link to.
  /// </summary>
  public static IntPtr HT_NURBS_Trim_PrependCollection(HandleRef a) => default;
  public static int HT_NURBS_Trim_Read(HandleRef a, HandleRef b) => default;
  public static int HT_NURBS_Trim_ReadAscii(HandleRef a, HandleRef b) => default;
  public static void HT_NURBS_Trim_SetCollection(HandleRef a) { }
  /// <summary>
  /// None of the SetCurve overloads reads or keeps its arrays; the six overloads differ only in how
  /// many trailing arguments they take.
  /// </summary>
  public static void HT_NURBS_Trim_SetCurve__SWIG_0(HandleRef a, int b, int c, float[] d, float[] e, float[] f, float g, float h) { }
  public static void HT_NURBS_Trim_SetCurve__SWIG_1(HandleRef a, int b, int c, float[] d, float[] e, float[] f, float g) { }
  public static void HT_NURBS_Trim_SetCurve__SWIG_2(HandleRef a, int b, int c, float[] d, float[] e, float[] f) { }
  public static void HT_NURBS_Trim_SetCurve__SWIG_3(HandleRef a, int b, int c, float[] d, float[] e) { }
  public static void HT_NURBS_Trim_SetCurve__SWIG_4(HandleRef a, int b, int c, float[] d) { }
  public static void HT_NURBS_Trim_SetCurve__SWIG_5(HandleRef a, int b, int c) { }
  public static void HT_NURBS_Trim_SetEnd(HandleRef a, float b) { }
  public static void HT_NURBS_Trim_SetList(HandleRef a, HandleRef b) { }
  public static void HT_NURBS_Trim_SetNext(HandleRef a, HandleRef b) { }
  public static void HT_NURBS_Trim_SetOptions(HandleRef a, int b) { }
  /// <summary>
  /// SetPoly ignores both the count and the point array, so the trim stays without points.
  /// </summary>
  public static void HT_NURBS_Trim_SetPoly__SWIG_0(HandleRef a, int b, float[] c) { }
  public static void HT_NURBS_Trim_SetPoly__SWIG_1(HandleRef a, int b) { }
  public static void HT_NURBS_Trim_SetStart(HandleRef a, float b) { }
  public static int HT_NURBS_Trim_Write(HandleRef a, HandleRef b) => default;
  public static int HT_NURBS_Trim_WriteAscii(HandleRef a, HandleRef b) => default;
  public static int HT_NURBS_Trim_read_collection_ascii(HandleRef a, HandleRef b) => default;
  public static int HT_NURBS_Trim_write_collection_ascii(HandleRef a, HandleRef b) => default;
  /// <summary>
  /// The options and variants members of the index key never round-trip: options reads 0 and
  /// variants IntPtr.Zero after any set.
  /// </summary>
  public static int IT_Index_Key_Extra_m_options_get(HandleRef a) => default;
  public static void IT_Index_Key_Extra_m_options_set(HandleRef a, int b) { }
  public static IntPtr IT_Index_Key_Extra_m_variants_get(HandleRef a) => default;
  public static void IT_Index_Key_Extra_m_variants_set(HandleRef a, HandleRef b) { }
  public static IntPtr TK_CircleUpcast(IntPtr a) => default;
  public static int TK_Circle_Clone(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int TK_Circle_CloneSwigExplicitTK_Circle(HandleRef a, HandleRef b, HandleRef c) => default;
  /// <summary>
  /// The circle point getters, both the float and the D (double) forms, give IntPtr.Zero even after
  /// SetCenter, SetStart, SetMiddle, SetEnd or SetPoints.
  /// </summary>
  public static IntPtr TK_Circle_GetCenter(HandleRef a) => default;
  public static IntPtr TK_Circle_GetDCenter(HandleRef a) => default;
  public static IntPtr TK_Circle_GetDEnd(HandleRef a) => default;
  public static IntPtr TK_Circle_GetDMiddle(HandleRef a) => default;
  public static IntPtr TK_Circle_GetDStart(HandleRef a) => default;
  public static IntPtr TK_Circle_GetEnd(HandleRef a) => default;
  public static IntPtr TK_Circle_GetMiddle(HandleRef a) => default;
  public static IntPtr TK_Circle_GetStart(HandleRef a) => default;
  /// <summary>
  /// Read and ReadAscii return 0 without consuming any bytes from the toolkit, so the circle stays
  /// unset after a read.
  /// </summary>
  public static int TK_Circle_Read(HandleRef a, HandleRef b) => default;
  public static int TK_Circle_ReadAscii(HandleRef a, HandleRef b) => default;
  public static int TK_Circle_ReadSwigExplicitTK_Circle(HandleRef a, HandleRef b) => default;
  public static void TK_Circle_Reset(HandleRef a) { }
  public static void TK_Circle_ResetSwigExplicitTK_Circle(HandleRef a) { }
  /// <summary>
  /// Each circle setter ignores both its coordinate and its array forms, so no point is stored.
  /// </summary>
  public static void TK_Circle_SetCenter__SWIG_0(HandleRef a, float b, float c, float d) { }
  public static void TK_Circle_SetCenter__SWIG_1(HandleRef a, float[] b) { }
  public static void TK_Circle_SetDCenter__SWIG_0(HandleRef a, double b, double c, double d) { }
  public static void TK_Circle_SetDCenter__SWIG_1(HandleRef a, double[] b) { }
  public static void TK_Circle_SetDEnd__SWIG_0(HandleRef a, double b, double c, double d) { }
  public static void TK_Circle_SetDEnd__SWIG_1(HandleRef a, double[] b) { }
  public static void TK_Circle_SetDMiddle__SWIG_0(HandleRef a, double b, double c, double d) { }
  public static void TK_Circle_SetDMiddle__SWIG_1(HandleRef a, double[] b) { }
  public static void TK_Circle_SetDPoints__SWIG_0(HandleRef a, double[] b, double[] c, double[] d, double[] e) { }
  public static void TK_Circle_SetDPoints__SWIG_1(HandleRef a, double[] b, double[] c, double[] d) { }
  public static void TK_Circle_SetDStart__SWIG_0(HandleRef a, double b, double c, double d) { }
  public static void TK_Circle_SetDStart__SWIG_1(HandleRef a, double[] b) { }
  public static void TK_Circle_SetEnd__SWIG_0(HandleRef a, float b, float c, float d) { }
  public static void TK_Circle_SetEnd__SWIG_1(HandleRef a, float[] b) { }
  public static void TK_Circle_SetMiddle__SWIG_0(HandleRef a, float b, float c, float d) { }
  public static void TK_Circle_SetMiddle__SWIG_1(HandleRef a, float[] b) { }
  public static void TK_Circle_SetPoints__SWIG_0(HandleRef a, float[] b, float[] c, float[] d, float[] e) { }
  public static void TK_Circle_SetPoints__SWIG_1(HandleRef a, float[] b, float[] c, float[] d) { }
  public static void TK_Circle_SetStart__SWIG_0(HandleRef a, float b, float c, float d) { }
  public static void TK_Circle_SetStart__SWIG_1(HandleRef a, float[] b) { }
  /// <summary>
  /// Write and WriteAscii put nothing into the stream and still return 0.
  /// </summary>
  public static int TK_Circle_Write(HandleRef a, HandleRef b) => default;
  public static int TK_Circle_WriteAscii(HandleRef a, HandleRef b) => default;
  public static int TK_Circle_WriteSwigExplicitTK_Circle(HandleRef a, HandleRef b) => default;
  public static void TK_Circle_director_connect(HandleRef a, params Delegate[] b) { }
  public static IntPtr TK_Close_SegmentUpcast(IntPtr a) => default;
  public static int TK_Close_Segment_Clone(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int TK_Close_Segment_CloneSwigExplicitTK_Close_Segment(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int TK_Close_Segment_Read(HandleRef a, HandleRef b) => default;
  public static int TK_Close_Segment_ReadAscii(HandleRef a, HandleRef b) => default;
  public static int TK_Close_Segment_ReadSwigExplicitTK_Close_Segment(HandleRef a, HandleRef b) => default;
  public static int TK_Close_Segment_Write(HandleRef a, HandleRef b) => default;
  public static int TK_Close_Segment_WriteAscii(HandleRef a, HandleRef b) => default;
  public static int TK_Close_Segment_WriteSwigExplicitTK_Close_Segment(HandleRef a, HandleRef b) => default;
  public static void TK_Close_Segment_director_connect(HandleRef a, params Delegate[] b) { }
  public static IntPtr TK_ColorUpcast(IntPtr a) => default;
  public static int TK_Color_Clone(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int TK_Color_CloneSwigExplicitTK_Color(HandleRef a, HandleRef b, HandleRef c) => default;
  /// <summary>
  /// Every texture-name getter of the colour handler gives null, not an empty string, even after
  /// the matching Set*Name call.
  /// </summary>
  public static string TK_Color_GetBumpName__SWIG_0(HandleRef a) => default;
  /// <summary>
  /// Channels and geometry read 0, and gloss and index read 0.0, whatever the setters were given.
  /// </summary>
  public static int TK_Color_GetChannels(HandleRef a) => default;
  /// <summary>
  /// The diffuse, emission, mirror, specular and transmission getters give IntPtr.Zero instead of a
  /// pointer to stored colour values.
  /// </summary>
  public static IntPtr TK_Color_GetDiffuse(HandleRef a) => default;
  public static string TK_Color_GetDiffuseName__SWIG_0(HandleRef a) => default;
  public static IntPtr TK_Color_GetEmission(HandleRef a) => default;
  public static string TK_Color_GetEmissionName__SWIG_0(HandleRef a) => default;
  public static string TK_Color_GetEnvironmentName__SWIG_0(HandleRef a) => default;
  public static int TK_Color_GetGeometry(HandleRef a) => default;
  public static float TK_Color_GetGloss(HandleRef a) => default;
  public static float TK_Color_GetIndex(HandleRef a) => default;
  public static IntPtr TK_Color_GetMirror(HandleRef a) => default;
  public static string TK_Color_GetMirrorName__SWIG_0(HandleRef a) => default;
  public static IntPtr TK_Color_GetSpecular(HandleRef a) => default;
  public static string TK_Color_GetSpecularName__SWIG_0(HandleRef a) => default;
  public static IntPtr TK_Color_GetTransmission(HandleRef a) => default;
  public static string TK_Color_GetTransmissionName__SWIG_0(HandleRef a) => default;
  /// <summary>
  /// TK_Color_RGB keeps no RGB triple: GetRGB gives IntPtr.Zero and GetGeometry gives 0 after any
  /// SetRGB or SetGeometry.
  /// </summary>
  public static IntPtr TK_Color_RGBUpcast(IntPtr a) => default;
  public static int TK_Color_RGB_Clone(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int TK_Color_RGB_CloneSwigExplicitTK_Color_RGB(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int TK_Color_RGB_GetGeometry(HandleRef a) => default;
  public static IntPtr TK_Color_RGB_GetRGB(HandleRef a) => default;
  public static int TK_Color_RGB_Read(HandleRef a, HandleRef b) => default;
  public static int TK_Color_RGB_ReadAscii(HandleRef a, HandleRef b) => default;
  public static int TK_Color_RGB_ReadSwigExplicitTK_Color_RGB(HandleRef a, HandleRef b) => default;
  public static void TK_Color_RGB_SetGeometry(HandleRef a, int b) { }
  public static void TK_Color_RGB_SetRGB__SWIG_0(HandleRef a, float b, float c, float d) { }
  public static void TK_Color_RGB_SetRGB__SWIG_1(HandleRef a, float[] b) { }
  public static int TK_Color_RGB_Write(HandleRef a, HandleRef b) => default;
  public static int TK_Color_RGB_WriteAscii(HandleRef a, HandleRef b) => default;
  public static int TK_Color_RGB_WriteSwigExplicitTK_Color_RGB(HandleRef a, HandleRef b) => default;
  public static void TK_Color_RGB_director_connect(HandleRef a, params Delegate[] b) { }
  public static int TK_Color_Read(HandleRef a, HandleRef b) => default;
  public static int TK_Color_ReadAscii(HandleRef a, HandleRef b) => default;
  public static int TK_Color_ReadSwigExplicitTK_Color(HandleRef a, HandleRef b) => default;
  public static void TK_Color_Reset(HandleRef a) { }
  public static void TK_Color_ResetSwigExplicitTK_Color(HandleRef a) { }
  /// <summary>
  /// The int overload of each Set*Name entry is dropped just like the string overload, so neither
  /// one reserves or stores a name.
  /// </summary>
  public static void TK_Color_SetBumpName__SWIG_0(HandleRef a, string b) { }
  public static void TK_Color_SetBumpName__SWIG_1(HandleRef a, int b) { }
  public static void TK_Color_SetChannels(HandleRef a, int b) { }
  public static void TK_Color_SetDiffuseName__SWIG_0(HandleRef a, string b) { }
  public static void TK_Color_SetDiffuseName__SWIG_1(HandleRef a, int b) { }
  public static void TK_Color_SetDiffuse__SWIG_0(HandleRef a, float b, float c, float d) { }
  public static void TK_Color_SetDiffuse__SWIG_1(HandleRef a, float[] b) { }
  public static void TK_Color_SetEmissionName__SWIG_0(HandleRef a, string b) { }
  public static void TK_Color_SetEmissionName__SWIG_1(HandleRef a, int b) { }
  public static void TK_Color_SetEmission__SWIG_0(HandleRef a, float b, float c, float d) { }
  public static void TK_Color_SetEmission__SWIG_1(HandleRef a, float[] b) { }
  public static void TK_Color_SetEnvironmentName__SWIG_0(HandleRef a, string b) { }
  public static void TK_Color_SetEnvironmentName__SWIG_1(HandleRef a, int b) { }
  public static void TK_Color_SetGeometry(HandleRef a, int b) { }
  public static void TK_Color_SetGloss(HandleRef a, float b) { }
  public static void TK_Color_SetIndex(HandleRef a, float b) { }
  public static void TK_Color_SetMirrorName__SWIG_0(HandleRef a, string b) { }
  public static void TK_Color_SetMirrorName__SWIG_1(HandleRef a, int b) { }
  public static void TK_Color_SetMirror__SWIG_0(HandleRef a, float b, float c, float d) { }
  public static void TK_Color_SetMirror__SWIG_1(HandleRef a, float[] b) { }
  public static void TK_Color_SetSpecularName__SWIG_0(HandleRef a, string b) { }
  public static void TK_Color_SetSpecularName__SWIG_1(HandleRef a, int b) { }
  public static void TK_Color_SetSpecular__SWIG_0(HandleRef a, float b, float c, float d) { }
  public static void TK_Color_SetSpecular__SWIG_1(HandleRef a, float[] b) { }
  public static void TK_Color_SetTransmissionName__SWIG_0(HandleRef a, string b) { }
  public static void TK_Color_SetTransmissionName__SWIG_1(HandleRef a, int b) { }
  public static void TK_Color_SetTransmission__SWIG_0(HandleRef a, float b, float c, float d) { }
  public static void TK_Color_SetTransmission__SWIG_1(HandleRef a, float[] b) { }
  public static int TK_Color_Write(HandleRef a, HandleRef b) => default;
  public static int TK_Color_WriteAscii(HandleRef a, HandleRef b) => default;
  public static int TK_Color_WriteSwigExplicitTK_Color(HandleRef a, HandleRef b) => default;
  public static void TK_Color_director_connect(HandleRef a, params Delegate[] b) { }
  public static IntPtr TK_CommentUpcast(IntPtr a) => default;
  /// <summary>
  /// Execute and ExecuteAscii for a comment do nothing and return 0.
  /// </summary>
  public static int TK_Comment_Execute(HandleRef a, HandleRef b) => default;
  public static int TK_Comment_ExecuteAscii(HandleRef a, HandleRef b) => default;
  public static int TK_Comment_ExecuteSwigExplicitTK_Comment(HandleRef a, HandleRef b) => default;
  /// <summary>
  /// GetComment gives null even after SetComment with a string.
  /// </summary>
  public static string TK_Comment_GetComment__SWIG_0(HandleRef a) => default;
  /// <summary>
  /// Interpret and Interpret_special ignore the key and the special string.
  /// </summary>
  public static int TK_Comment_Interpret(HandleRef a, HandleRef b, long c, int d) => default;
  public static int TK_Comment_InterpretSwigExplicitTK_Comment(HandleRef a, HandleRef b, long c, int d) => default;
  public static int TK_Comment_Interpret_special(HandleRef a, HandleRef b, long c, string d) => default;
  public static int TK_Comment_Interpret_specialSwigExplicitTK_Comment(HandleRef a, HandleRef b, long c, string d) => default;
  public static int TK_Comment_Read(HandleRef a, HandleRef b) => default;
  public static int TK_Comment_ReadAscii(HandleRef a, HandleRef b) => default;
  public static int TK_Comment_ReadSwigExplicitTK_Comment(HandleRef a, HandleRef b) => default;
  public static void TK_Comment_Reset(HandleRef a) { }
  public static void TK_Comment_ResetSwigExplicitTK_Comment(HandleRef a) { }
  public static void TK_Comment_SetComment__SWIG_0(HandleRef a, string b) { }
  public static void TK_Comment_SetComment__SWIG_1(HandleRef a, int b) { }
  public static int TK_Comment_Write(HandleRef a, HandleRef b) => default;
  public static int TK_Comment_WriteAscii(HandleRef a, HandleRef b) => default;
  public static int TK_Comment_WriteSwigExplicitTK_Comment(HandleRef a, HandleRef b) => default;
  public static void TK_Comment_director_connect(HandleRef a, params Delegate[] b) { }
  public static IntPtr TK_Cutting_PlaneUpcast(IntPtr a) => default;
  public static int TK_Cutting_Plane_Clone(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int TK_Cutting_Plane_CloneSwigExplicitTK_Cutting_Plane(HandleRef a, HandleRef b, HandleRef c) => default;
  /// <summary>
  /// A cutting plane reports a count of 0 and IntPtr.Zero for its plane and planes, in both float
  /// and double forms, after any SetPlane or SetPlanes call.
  /// </summary>
  public static int TK_Cutting_Plane_GetCount(HandleRef a) => default;
  public static IntPtr TK_Cutting_Plane_GetDPlane(HandleRef a) => default;
  public static IntPtr TK_Cutting_Plane_GetDPlanes(HandleRef a) => default;
  public static IntPtr TK_Cutting_Plane_GetPlane(HandleRef a) => default;
  public static IntPtr TK_Cutting_Plane_GetPlanes(HandleRef a) => default;
  public static int TK_Cutting_Plane_Read(HandleRef a, HandleRef b) => default;
  public static int TK_Cutting_Plane_ReadAscii(HandleRef a, HandleRef b) => default;
  public static int TK_Cutting_Plane_ReadSwigExplicitTK_Cutting_Plane(HandleRef a, HandleRef b) => default;
  public static void TK_Cutting_Plane_Reset(HandleRef a) { }
  public static void TK_Cutting_Plane_ResetSwigExplicitTK_Cutting_Plane(HandleRef a) { }
  public static void TK_Cutting_Plane_SetDPlane__SWIG_0(HandleRef a, double b, double c, double d, double e) { }
  public static void TK_Cutting_Plane_SetDPlane__SWIG_1(HandleRef a, double[] b) { }
  /// <summary>
  /// The count argument of SetDPlanes and SetPlanes is ignored along with the array, so no plane
  /// storage is sized.
  /// </summary>
  public static void TK_Cutting_Plane_SetDPlanes__SWIG_0(HandleRef a, int b, double[] c) { }
  public static void TK_Cutting_Plane_SetDPlanes__SWIG_1(HandleRef a, int b) { }
  public static void TK_Cutting_Plane_SetPlane__SWIG_0(HandleRef a, float b, float c, float d, float e) { }
  public static void TK_Cutting_Plane_SetPlane__SWIG_1(HandleRef a, float[] b) { }
  public static void TK_Cutting_Plane_SetPlanes__SWIG_0(HandleRef a, int b, float[] c) { }
  public static void TK_Cutting_Plane_SetPlanes__SWIG_1(HandleRef a, int b) { }
  public static int TK_Cutting_Plane_Write(HandleRef a, HandleRef b) => default;
  public static int TK_Cutting_Plane_WriteAscii(HandleRef a, HandleRef b) => default;
  public static int TK_Cutting_Plane_WriteSwigExplicitTK_Cutting_Plane(HandleRef a, HandleRef b) => default;
  public static void TK_Cutting_Plane_director_connect(HandleRef a, params Delegate[] b) { }
  public static IntPtr TK_CylinderUpcast(IntPtr a) => default;
  public static int TK_Cylinder_Clone(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int TK_Cylinder_CloneSwigExplicitTK_Cylinder(HandleRef a, HandleRef b, HandleRef c) => default;
  /// <summary>
  /// The axis, start and end getters give IntPtr.Zero, and caps reads 0, whatever SetAxis, SetDAxis
  /// or SetCaps were passed.
  /// </summary>
  public static IntPtr TK_Cylinder_GetAxis(HandleRef a) => default;
  public static int TK_Cylinder_GetCaps(HandleRef a) => default;
  public static IntPtr TK_Cylinder_GetDAxis(HandleRef a) => default;
  public static IntPtr TK_Cylinder_GetDEnd(HandleRef a) => default;
  /// <summary>
  /// GetDRadius gives 0.0 and GetRadius gives 0.0f, even after SetDRadius or SetRadius.
  /// </summary>
  public static double TK_Cylinder_GetDRadius(HandleRef a) => default;
  public static IntPtr TK_Cylinder_GetDStart(HandleRef a) => default;
  public static IntPtr TK_Cylinder_GetEnd(HandleRef a) => default;
  public static float TK_Cylinder_GetRadius(HandleRef a) => default;
  public static IntPtr TK_Cylinder_GetStart(HandleRef a) => default;
  public static int TK_Cylinder_Read(HandleRef a, HandleRef b) => default;
  public static int TK_Cylinder_ReadAscii(HandleRef a, HandleRef b) => default;
  public static int TK_Cylinder_ReadSwigExplicitTK_Cylinder(HandleRef a, HandleRef b) => default;
  /// <summary>
  /// All three SetAxis overloads, in float and double forms, drop their coordinates.
  /// </summary>
  public static void TK_Cylinder_SetAxis__SWIG_0(HandleRef a, float b, float c, float d, float e, float f, float g) { }
  public static void TK_Cylinder_SetAxis__SWIG_1(HandleRef a, float[] b, float[] c) { }
  public static void TK_Cylinder_SetAxis__SWIG_2(HandleRef a, float[] b) { }
  public static void TK_Cylinder_SetCaps(HandleRef a, int b) { }
  public static void TK_Cylinder_SetDAxis__SWIG_0(HandleRef a, double b, double c, double d, double e, double f, double g) { }
  public static void TK_Cylinder_SetDAxis__SWIG_1(HandleRef a, double[] b, double[] c) { }
  public static void TK_Cylinder_SetDAxis__SWIG_2(HandleRef a, double[] b) { }
  public static void TK_Cylinder_SetDRadius(HandleRef a, double b) { }
  public static void TK_Cylinder_SetRadius(HandleRef a, float b) { }
  public static int TK_Cylinder_Write(HandleRef a, HandleRef b) => default;
  public static int TK_Cylinder_WriteAscii(HandleRef a, HandleRef b) => default;
  public static int TK_Cylinder_WriteSwigExplicitTK_Cylinder(HandleRef a, HandleRef b) => default;
  public static void TK_Cylinder_director_connect(HandleRef a, params Delegate[] b) { }
  public static IntPtr TK_EllipseUpcast(IntPtr a) => default;
  public static int TK_Ellipse_Clone(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int TK_Ellipse_CloneSwigExplicitTK_Ellipse(HandleRef a, HandleRef b, HandleRef c) => default;
  /// <summary>
  /// The ellipse center, major, minor and limits getters give IntPtr.Zero after any matching
  /// setter.
  /// </summary>
  public static IntPtr TK_Ellipse_GetCenter(HandleRef a) => default;
  public static IntPtr TK_Ellipse_GetDCenter(HandleRef a) => default;
  public static IntPtr TK_Ellipse_GetDMajor(HandleRef a) => default;
  public static IntPtr TK_Ellipse_GetDMinor(HandleRef a) => default;
  public static IntPtr TK_Ellipse_GetLimits(HandleRef a) => default;
  public static IntPtr TK_Ellipse_GetMajor(HandleRef a) => default;
  public static IntPtr TK_Ellipse_GetMinor(HandleRef a) => default;
  public static int TK_Ellipse_Read(HandleRef a, HandleRef b) => default;
  public static int TK_Ellipse_ReadAscii(HandleRef a, HandleRef b) => default;
  public static int TK_Ellipse_ReadSwigExplicitTK_Ellipse(HandleRef a, HandleRef b) => default;
  public static void TK_Ellipse_SetCenter__SWIG_0(HandleRef a, float b, float c, float d) { }
  public static void TK_Ellipse_SetCenter__SWIG_1(HandleRef a, float[] b) { }
  public static void TK_Ellipse_SetDCenter__SWIG_0(HandleRef a, double b, double c, double d) { }
  public static void TK_Ellipse_SetDCenter__SWIG_1(HandleRef a, double[] b) { }
  public static void TK_Ellipse_SetDMajor__SWIG_0(HandleRef a, double b, double c, double d) { }
  public static void TK_Ellipse_SetDMajor__SWIG_1(HandleRef a, double[] b) { }
  public static void TK_Ellipse_SetDMinor__SWIG_0(HandleRef a, double b, double c, double d) { }
  public static void TK_Ellipse_SetDMinor__SWIG_1(HandleRef a, double[] b) { }
  /// <summary>
  /// SetLimits drops both float limits, so GetLimits has nothing to return.
  /// </summary>
  public static void TK_Ellipse_SetLimits(HandleRef a, float b, float c) { }
  public static void TK_Ellipse_SetMajor__SWIG_0(HandleRef a, float b, float c, float d) { }
  public static void TK_Ellipse_SetMajor__SWIG_1(HandleRef a, float[] b) { }
  public static void TK_Ellipse_SetMinor__SWIG_0(HandleRef a, float b, float c, float d) { }
  public static void TK_Ellipse_SetMinor__SWIG_1(HandleRef a, float[] b) { }
  public static int TK_Ellipse_Write(HandleRef a, HandleRef b) => default;
  public static int TK_Ellipse_WriteAscii(HandleRef a, HandleRef b) => default;
  public static int TK_Ellipse_WriteSwigExplicitTK_Ellipse(HandleRef a, HandleRef b) => default;
  public static void TK_Ellipse_director_connect(HandleRef a, params Delegate[] b) { }
  public static IntPtr TK_ImageUpcast(IntPtr a) => default;
  public static int TK_Image_Clone(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int TK_Image_CloneSwigExplicitTK_Image(HandleRef a, HandleRef b, HandleRef c) => default;
  /// <summary>
  /// GetBytes, GetName and GetReference give null, not an empty string, after any SetBytes, SetName
  /// or SetReference.
  /// </summary>
  public static string TK_Image_GetBytes__SWIG_0(HandleRef a) => default;
  /// <summary>
  /// Compression, format and options read 0, and position and size read IntPtr.Zero, whatever was
  /// set.
  /// </summary>
  public static int TK_Image_GetCompression(HandleRef a) => default;
  public static IntPtr TK_Image_GetDPosition(HandleRef a) => default;
  public static int TK_Image_GetFormat(HandleRef a) => default;
  public static string TK_Image_GetName__SWIG_0(HandleRef a) => default;
  public static int TK_Image_GetOptions(HandleRef a) => default;
  public static IntPtr TK_Image_GetPosition(HandleRef a) => default;
  public static string TK_Image_GetReference__SWIG_0(HandleRef a) => default;
  public static IntPtr TK_Image_GetSize(HandleRef a) => default;
  public static int TK_Image_Read(HandleRef a, HandleRef b) => default;
  public static int TK_Image_ReadAscii(HandleRef a, HandleRef b) => default;
  public static int TK_Image_ReadSwigExplicitTK_Image(HandleRef a, HandleRef b) => default;
  public static void TK_Image_Reset(HandleRef a) { }
  public static void TK_Image_ResetSwigExplicitTK_Image(HandleRef a) { }
  /// <summary>
  /// SetBytes ignores the size, the data string and the trailing byte in every overload, so no
  /// image data is stored.
  /// </summary>
  public static void TK_Image_SetBytes__SWIG_0(HandleRef a, int b, string c, byte d) { }
  public static void TK_Image_SetBytes__SWIG_1(HandleRef a, int b, string c) { }
  public static void TK_Image_SetBytes__SWIG_2(HandleRef a, int b) { }
  public static void TK_Image_SetCompression(HandleRef a, int b) { }
  public static void TK_Image_SetDPosition__SWIG_0(HandleRef a, double b, double c, double d) { }
  public static void TK_Image_SetDPosition__SWIG_1(HandleRef a, double[] b) { }
  public static void TK_Image_SetFormat(HandleRef a, int b) { }
  public static void TK_Image_SetName__SWIG_0(HandleRef a, string b) { }
  public static void TK_Image_SetName__SWIG_1(HandleRef a, int b) { }
  public static void TK_Image_SetOptions(HandleRef a, int b) { }
  public static void TK_Image_SetPosition__SWIG_0(HandleRef a, float b, float c, float d) { }
  public static void TK_Image_SetPosition__SWIG_1(HandleRef a, float[] b) { }
  public static void TK_Image_SetReference__SWIG_0(HandleRef a, string b) { }
  public static void TK_Image_SetReference__SWIG_1(HandleRef a, int b) { }
  /// <summary>
  /// SetSize ignores both its width and height arguments and its array form.
  /// </summary>
  public static void TK_Image_SetSize__SWIG_0(HandleRef a, int b, int c) { }
  public static void TK_Image_SetSize__SWIG_1(HandleRef a, int[] b) { }
  public static int TK_Image_Write(HandleRef a, HandleRef b) => default;
  public static int TK_Image_WriteAscii(HandleRef a, HandleRef b) => default;
  public static int TK_Image_WriteSwigExplicitTK_Image(HandleRef a, HandleRef b) => default;
  /// <summary>
  /// compress_image_ascii writes nothing and returns 0.
  /// </summary>
  public static int TK_Image_compress_image_ascii(HandleRef a, HandleRef b) => default;
  public static void TK_Image_director_connect(HandleRef a, params Delegate[] b) { }
  public static IntPtr TK_InstanceUpcast(IntPtr a) => default;
  public static int TK_Instance_Clone(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int TK_Instance_CloneSwigExplicitTK_Instance(HandleRef a, HandleRef b, HandleRef c) => default;
  /// <summary>
  /// TK_Instance has no getters here; its Read and Write entry points move no data.
  /// </summary>
  public static int TK_Instance_Read(HandleRef a, HandleRef b) => default;
  public static int TK_Instance_ReadAscii(HandleRef a, HandleRef b) => default;
  public static int TK_Instance_ReadSwigExplicitTK_Instance(HandleRef a, HandleRef b) => default;
  public static void TK_Instance_Reset(HandleRef a) { }
  public static void TK_Instance_ResetSwigExplicitTK_Instance(HandleRef a) { }
  public static int TK_Instance_Write(HandleRef a, HandleRef b) => default;
  public static int TK_Instance_WriteAscii(HandleRef a, HandleRef b) => default;
  public static int TK_Instance_WriteSwigExplicitTK_Instance(HandleRef a, HandleRef b) => default;
  public static void TK_Instance_director_connect(HandleRef a, params Delegate[] b) { }
  public static IntPtr TK_MeshUpcast(IntPtr a) => default;
  /// <summary>
  /// EnumerateEdges, in both the virtual and the explicit form, returns 0 without building any edge
  /// list.
  /// </summary>
  public static int TK_Mesh_EnumerateEdges(HandleRef a) => default;
  public static int TK_Mesh_EnumerateEdgesSwigExplicitTK_Mesh(HandleRef a) => default;
  public static int TK_Mesh_Read(HandleRef a, HandleRef b) => default;
  public static int TK_Mesh_ReadAscii(HandleRef a, HandleRef b) => default;
  public static int TK_Mesh_ReadSwigExplicitTK_Mesh(HandleRef a, HandleRef b) => default;
  public static void TK_Mesh_Reset(HandleRef a) { }
  public static void TK_Mesh_ResetSwigExplicitTK_Mesh(HandleRef a) { }
  /// <summary>
  /// SetColumns and SetRows drop their counts, so the mesh keeps no dimensions.
  /// </summary>
  public static void TK_Mesh_SetColumns(HandleRef a, int b) { }
  public static void TK_Mesh_SetRows(HandleRef a, int b) { }
  public static int TK_Mesh_Write(HandleRef a, HandleRef b) => default;
  public static int TK_Mesh_WriteAscii(HandleRef a, HandleRef b) => default;
  public static int TK_Mesh_WriteSwigExplicitTK_Mesh(HandleRef a, HandleRef b) => default;
  public static void TK_Mesh_director_connect(HandleRef a, params Delegate[] b) { }
  public static IntPtr TK_NURBS_CurveUpcast(IntPtr a) => default;
  public static int TK_NURBS_Curve_Clone(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int TK_NURBS_Curve_CloneSwigExplicitTK_NURBS_Curve(HandleRef a, HandleRef b, HandleRef c) => default;
  /// <summary>
  /// The curve count, degree and options read 0, start and end read 0.0, and the point, knot and
  /// weight getters give IntPtr.Zero after any SetCurve or SetDCurve.
  /// </summary>
  public static int TK_NURBS_Curve_GetCount(HandleRef a) => default;
  public static IntPtr TK_NURBS_Curve_GetDPoints__SWIG_0(HandleRef a) => default;
  public static int TK_NURBS_Curve_GetDegree(HandleRef a) => default;
  public static float TK_NURBS_Curve_GetEnd(HandleRef a) => default;
  public static IntPtr TK_NURBS_Curve_GetKnots__SWIG_0(HandleRef a) => default;
  public static int TK_NURBS_Curve_GetOptions(HandleRef a) => default;
  public static IntPtr TK_NURBS_Curve_GetPoints__SWIG_0(HandleRef a) => default;
  public static float TK_NURBS_Curve_GetStart(HandleRef a) => default;
  public static IntPtr TK_NURBS_Curve_GetWeights__SWIG_0(HandleRef a) => default;
  public static int TK_NURBS_Curve_Read(HandleRef a, HandleRef b) => default;
  public static int TK_NURBS_Curve_ReadAscii(HandleRef a, HandleRef b) => default;
  public static int TK_NURBS_Curve_ReadSwigExplicitTK_NURBS_Curve(HandleRef a, HandleRef b) => default;
  public static void TK_NURBS_Curve_Reset(HandleRef a) { }
  public static void TK_NURBS_Curve_ResetSwigExplicitTK_NURBS_Curve(HandleRef a) { }
  /// <summary>
  /// The float SetCurve overloads and the double SetDCurve overloads below read none of their
  /// arrays; only the arguments each takes differ.
  /// </summary>
  public static void TK_NURBS_Curve_SetCurve__SWIG_0(HandleRef a, int b, int c, float[] d, float[] e, float[] f, float g, float h) { }
  public static void TK_NURBS_Curve_SetCurve__SWIG_1(HandleRef a, int b, int c, float[] d, float[] e, float[] f, float g) { }
  public static void TK_NURBS_Curve_SetCurve__SWIG_2(HandleRef a, int b, int c, float[] d, float[] e, float[] f) { }
  public static void TK_NURBS_Curve_SetCurve__SWIG_3(HandleRef a, int b, int c, float[] d, float[] e) { }
  public static void TK_NURBS_Curve_SetCurve__SWIG_4(HandleRef a, int b, int c, float[] d) { }
  public static void TK_NURBS_Curve_SetCurve__SWIG_5(HandleRef a, int b, int c) { }
  public static void TK_NURBS_Curve_SetDCurve__SWIG_0(HandleRef a, int b, int c, double[] d, float[] e, float[] f, float g, float h) { }
  public static void TK_NURBS_Curve_SetDCurve__SWIG_1(HandleRef a, int b, int c, double[] d, float[] e, float[] f, float g) { }
  public static void TK_NURBS_Curve_SetDCurve__SWIG_2(HandleRef a, int b, int c, double[] d, float[] e, float[] f) { }
  public static void TK_NURBS_Curve_SetDCurve__SWIG_3(HandleRef a, int b, int c, double[] d, float[] e) { }
  public static void TK_NURBS_Curve_SetDCurve__SWIG_4(HandleRef a, int b, int c, double[] d) { }
  public static void TK_NURBS_Curve_SetDCurve__SWIG_5(HandleRef a, int b, int c) { }
  public static void TK_NURBS_Curve_SetEnd(HandleRef a, float b) { }
  public static void TK_NURBS_Curve_SetOptions(HandleRef a, int b) { }
  public static void TK_NURBS_Curve_SetStart(HandleRef a, float b) { }
  public static int TK_NURBS_Curve_Write(HandleRef a, HandleRef b) => default;
  public static int TK_NURBS_Curve_WriteAscii(HandleRef a, HandleRef b) => default;
  public static int TK_NURBS_Curve_WriteSwigExplicitTK_NURBS_Curve(HandleRef a, HandleRef b) => default;
  public static void TK_NURBS_Curve_director_connect(HandleRef a, params Delegate[] b) { }
  public static IntPtr TK_NURBS_SurfaceUpcast(IntPtr a) => default;
  public static int TK_NURBS_Surface_Clone(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int TK_NURBS_Surface_CloneSwigExplicitTK_NURBS_Surface(HandleRef a, HandleRef b, HandleRef c) => default;
  /// <summary>
  /// Surface options, U and V degree, and U and V size read 0, and every array getter, including
  /// GetTrims, gives IntPtr.Zero after any SetSurface or SetDSurface.
  /// </summary>
  public static IntPtr TK_NURBS_Surface_GetDPoints__SWIG_0(HandleRef a) => default;
  public static int TK_NURBS_Surface_GetOptions(HandleRef a) => default;
  public static IntPtr TK_NURBS_Surface_GetPoints__SWIG_0(HandleRef a) => default;
  public static IntPtr TK_NURBS_Surface_GetTrims(HandleRef a) => default;
  public static int TK_NURBS_Surface_GetUDegree(HandleRef a) => default;
  public static IntPtr TK_NURBS_Surface_GetUKnots__SWIG_0(HandleRef a) => default;
  public static int TK_NURBS_Surface_GetUSize(HandleRef a) => default;
  public static int TK_NURBS_Surface_GetVDegree(HandleRef a) => default;
  public static IntPtr TK_NURBS_Surface_GetVKnots__SWIG_0(HandleRef a) => default;
  public static int TK_NURBS_Surface_GetVSize(HandleRef a) => default;
  public static IntPtr TK_NURBS_Surface_GetWeights__SWIG_0(HandleRef a) => default;
  /// <summary>
  /// NewTrim gives IntPtr.Zero for both overloads, so no trim object exists to fill.
  /// </summary>
  public static IntPtr TK_NURBS_Surface_NewTrim__SWIG_0(HandleRef a, int b) => default;
  public static IntPtr TK_NURBS_Surface_NewTrim__SWIG_1(HandleRef a) => default;
  public static int TK_NURBS_Surface_Read(HandleRef a, HandleRef b) => default;
  public static int TK_NURBS_Surface_ReadAscii(HandleRef a, HandleRef b) => default;
  public static int TK_NURBS_Surface_ReadSwigExplicitTK_NURBS_Surface(HandleRef a, HandleRef b) => default;
  public static void TK_NURBS_Surface_Reset(HandleRef a) { }
  public static void TK_NURBS_Surface_ResetSwigExplicitTK_NURBS_Surface(HandleRef a) { }
  /// <summary>
  /// The SetDSurface overloads drop their sizes, degrees and arrays.
  /// </summary>
  public static void TK_NURBS_Surface_SetDSurface__SWIG_0(HandleRef a, int b, int c, int d, int e, double[] f, float[] g, float[] h, float[] i) { }
  public static void TK_NURBS_Surface_SetDSurface__SWIG_1(HandleRef a, int b, int c, int d, int e, double[] f, float[] g, float[] h) { }
  public static void TK_NURBS_Surface_SetDSurface__SWIG_2(HandleRef a, int b, int c, int d, int e, double[] f, float[] g) { }
  public static void TK_NURBS_Surface_SetDSurface__SWIG_3(HandleRef a, int b, int c, int d, int e, double[] f) { }
  public static void TK_NURBS_Surface_SetDSurface__SWIG_4(HandleRef a, int b, int c, int d, int e) { }
  public static void TK_NURBS_Surface_SetOptions(HandleRef a, int b) { }
  public static void TK_NURBS_Surface_SetSurface__SWIG_0(HandleRef a, int b, int c, int d, int e, float[] f, float[] g, float[] h, float[] i) { }
  public static void TK_NURBS_Surface_SetSurface__SWIG_1(HandleRef a, int b, int c, int d, int e, float[] f, float[] g, float[] h) { }
  public static void TK_NURBS_Surface_SetSurface__SWIG_2(HandleRef a, int b, int c, int d, int e, float[] f, float[] g) { }
  public static void TK_NURBS_Surface_SetSurface__SWIG_3(HandleRef a, int b, int c, int d, int e, float[] f) { }
  public static void TK_NURBS_Surface_SetSurface__SWIG_4(HandleRef a, int b, int c, int d, int e) { }
  public static int TK_NURBS_Surface_Write(HandleRef a, HandleRef b) => default;
  public static int TK_NURBS_Surface_WriteAscii(HandleRef a, HandleRef b) => default;
  public static int TK_NURBS_Surface_WriteSwigExplicitTK_NURBS_Surface(HandleRef a, HandleRef b) => default;
  public static void TK_NURBS_Surface_director_connect(HandleRef a, params Delegate[] b) { }
  public static IntPtr TK_NamedUpcast(IntPtr a) => default;
  public static int TK_Named_Clone(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int TK_Named_CloneSwigExplicitTK_Named(HandleRef a, HandleRef b, HandleRef c) => default;
  /// <summary>
  /// The name and index of a named attribute do not round-trip: GetName is null and GetIndex is 0
  /// after any SetName or SetIndex.
  /// </summary>
  public static int TK_Named_GetIndex(HandleRef a) => default;
  public static string TK_Named_GetName__SWIG_0(HandleRef a) => default;
  public static int TK_Named_Read(HandleRef a, HandleRef b) => default;
  public static int TK_Named_ReadAscii(HandleRef a, HandleRef b) => default;
  public static int TK_Named_ReadSwigExplicitTK_Named(HandleRef a, HandleRef b) => default;
  public static void TK_Named_Reset(HandleRef a) { }
  public static void TK_Named_ResetSwigExplicitTK_Named(HandleRef a) { }
  public static void TK_Named_SetIndex(HandleRef a, int b) { }
  public static void TK_Named_SetName__SWIG_0(HandleRef a, string b) { }
  public static void TK_Named_SetName__SWIG_1(HandleRef a, int b) { }
  public static int TK_Named_Write(HandleRef a, HandleRef b) => default;
  public static int TK_Named_WriteAscii(HandleRef a, HandleRef b) => default;
  public static int TK_Named_WriteSwigExplicitTK_Named(HandleRef a, HandleRef b) => default;
  public static void TK_Named_director_connect(HandleRef a, params Delegate[] b) { }
  public static IntPtr TK_Open_SegmentUpcast(IntPtr a) => default;
  public static int TK_Open_Segment_Clone(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int TK_Open_Segment_CloneSwigExplicitTK_Open_Segment(HandleRef a, HandleRef b, HandleRef c) => default;
  /// <summary>
  /// GetSegment gives null even after SetSegment, so an opened segment carries no name here.
  /// </summary>
  public static string TK_Open_Segment_GetSegment__SWIG_0(HandleRef a) => default;
  public static int TK_Open_Segment_Read(HandleRef a, HandleRef b) => default;
  public static int TK_Open_Segment_ReadAscii(HandleRef a, HandleRef b) => default;
  public static int TK_Open_Segment_ReadSwigExplicitTK_Open_Segment(HandleRef a, HandleRef b) => default;
  public static void TK_Open_Segment_Reset(HandleRef a) { }
  public static void TK_Open_Segment_ResetSwigExplicitTK_Open_Segment(HandleRef a) { }
  public static void TK_Open_Segment_SetSegment__SWIG_0(HandleRef a, string b) { }
  public static void TK_Open_Segment_SetSegment__SWIG_1(HandleRef a, int b) { }
  public static int TK_Open_Segment_Write(HandleRef a, HandleRef b) => default;
  public static int TK_Open_Segment_WriteAscii(HandleRef a, HandleRef b) => default;
  public static int TK_Open_Segment_WriteSwigExplicitTK_Open_Segment(HandleRef a, HandleRef b) => default;
  public static void TK_Open_Segment_director_connect(HandleRef a, params Delegate[] b) { }
  public static IntPtr TK_PolyCylinderUpcast(IntPtr a) => default;
  public static int TK_PolyCylinder_Clone(HandleRef a, HandleRef b, HandleRef c) => default;
  /// <summary>
  /// The poly-cylinder getters give 0 counts and caps, and IntPtr.Zero points, radii and end
  /// normals, whatever the setters below were given.
  /// </summary>
  public static int TK_PolyCylinder_GetCaps(HandleRef a) => default;
  public static int TK_PolyCylinder_GetCount(HandleRef a) => default;
  public static IntPtr TK_PolyCylinder_GetDPoints__SWIG_0(HandleRef a) => default;
  public static IntPtr TK_PolyCylinder_GetDRadii__SWIG_0(HandleRef a) => default;
  /// <summary>
  /// The index argument of GetEndNormal is ignored; both ends give IntPtr.Zero.
  /// </summary>
  public static IntPtr TK_PolyCylinder_GetEndNormal(HandleRef a, int b) => default;
  public static IntPtr TK_PolyCylinder_GetPoints__SWIG_0(HandleRef a) => default;
  public static IntPtr TK_PolyCylinder_GetRadii__SWIG_0(HandleRef a) => default;
  public static int TK_PolyCylinder_GetRadiusCount(HandleRef a) => default;
  public static int TK_PolyCylinder_Read(HandleRef a, HandleRef b) => default;
  public static int TK_PolyCylinder_ReadAscii(HandleRef a, HandleRef b) => default;
  public static void TK_PolyCylinder_Reset(HandleRef a) { }
  public static void TK_PolyCylinder_ResetSwigExplicitTK_PolyCylinder(HandleRef a) { }
  public static void TK_PolyCylinder_SetCaps(HandleRef a, int b) { }
  /// <summary>
  /// Each SetPoints, SetDPoints, SetRadii and SetDRadii overload drops both the count and the
  /// array.
  /// </summary>
  public static void TK_PolyCylinder_SetDPoints__SWIG_0(HandleRef a, int b, double[] c) { }
  public static void TK_PolyCylinder_SetDPoints__SWIG_1(HandleRef a, int b) { }
  public static void TK_PolyCylinder_SetDRadii__SWIG_0(HandleRef a, int b, double[] c) { }
  public static void TK_PolyCylinder_SetDRadii__SWIG_1(HandleRef a, int b) { }
  /// <summary>
  /// SetRadius and SetDRadius drop the single radius, so GetRadiusCount stays 0.
  /// </summary>
  public static void TK_PolyCylinder_SetDRadius(HandleRef a, double b) { }
  public static void TK_PolyCylinder_SetEndNormal__SWIG_0(HandleRef a, int b, float[] c) { }
  public static void TK_PolyCylinder_SetEndNormal__SWIG_1(HandleRef a, int b) { }
  public static void TK_PolyCylinder_SetPoints__SWIG_0(HandleRef a, int b, float[] c) { }
  public static void TK_PolyCylinder_SetPoints__SWIG_1(HandleRef a, int b) { }
  public static void TK_PolyCylinder_SetRadii__SWIG_0(HandleRef a, int b, float[] c) { }
  public static void TK_PolyCylinder_SetRadii__SWIG_1(HandleRef a, int b) { }
  public static void TK_PolyCylinder_SetRadius(HandleRef a, float b) { }
  public static int TK_PolyCylinder_Write(HandleRef a, HandleRef b) => default;
  public static int TK_PolyCylinder_WriteAscii(HandleRef a, HandleRef b) => default;
  public static void TK_PolyCylinder_director_connect(HandleRef a, params Delegate[] b) { }
  public static IntPtr TK_PolyhedronUpcast(IntPtr a) => default;
  /// <summary>
  /// AllowInstancing answers false in both forms, whatever toolkit is passed.
  /// </summary>
  public static bool TK_Polyhedron_AllowInstancing(HandleRef a, HandleRef b) => default;
  public static bool TK_Polyhedron_AllowInstancingSwigExplicitTK_Polyhedron(HandleRef a, HandleRef b) => default;
  /// <summary>
  /// AppendObject stores nothing, and PopObject below gives IntPtr.Zero even right after an append.
  /// </summary>
  public static int TK_Polyhedron_AppendObject(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int TK_Polyhedron_EnumerateEdges(HandleRef a) => default;
  public static int TK_Polyhedron_EnumerateEdgesSwigExplicitTK_Polyhedron(HandleRef a) => default;
  /// <summary>
  /// The polyhedron getters give IntPtr.Zero for bounding, points and every attribute array, and 0
  /// for point count and priority, after any matching setter.
  /// </summary>
  public static IntPtr TK_Polyhedron_GetBounding(HandleRef a) => default;
  public static IntPtr TK_Polyhedron_GetDPoints__SWIG_0(HandleRef a) => default;
  public static IntPtr TK_Polyhedron_GetExists__SWIG_0(HandleRef a) => default;
  public static IntPtr TK_Polyhedron_GetFaceColors__SWIG_0(HandleRef a) => default;
  public static IntPtr TK_Polyhedron_GetFaceExists__SWIG_0(HandleRef a) => default;
  public static IntPtr TK_Polyhedron_GetFaceIndices__SWIG_0(HandleRef a) => default;
  public static IntPtr TK_Polyhedron_GetFaceRegions__SWIG_0(HandleRef a) => default;
  /// <summary>
  /// GetKey gives 0 even after SetKey, because SetKey keeps nothing.
  /// </summary>
  public static long TK_Polyhedron_GetKey(HandleRef a) => default;
  public static int TK_Polyhedron_GetPointCount(HandleRef a) => default;
  public static IntPtr TK_Polyhedron_GetPoints__SWIG_0(HandleRef a) => default;
  public static int TK_Polyhedron_GetPriority(HandleRef a) => default;
  /// <summary>
  /// GetSubop gives 0 as a byte and GetSubop2 gives 0 as a ushort, even after SetSubop or
  /// SetSubop2.
  /// </summary>
  public static byte TK_Polyhedron_GetSubop(HandleRef a) => default;
  public static ushort TK_Polyhedron_GetSubop2(HandleRef a) => default;
  public static IntPtr TK_Polyhedron_GetVertexColors__SWIG_0(HandleRef a) => default;
  public static IntPtr TK_Polyhedron_GetVertexEdgeColors__SWIG_0(HandleRef a) => default;
  public static IntPtr TK_Polyhedron_GetVertexEdgeIndices__SWIG_0(HandleRef a) => default;
  public static IntPtr TK_Polyhedron_GetVertexFaceColors__SWIG_0(HandleRef a) => default;
  public static IntPtr TK_Polyhedron_GetVertexFaceIndices__SWIG_0(HandleRef a) => default;
  public static IntPtr TK_Polyhedron_GetVertexIndices__SWIG_0(HandleRef a) => default;
  public static IntPtr TK_Polyhedron_GetVertexMarkerColors__SWIG_0(HandleRef a) => default;
  public static IntPtr TK_Polyhedron_GetVertexMarkerIndices__SWIG_0(HandleRef a) => default;
  public static IntPtr TK_Polyhedron_GetVertexMarkerRGBAs__SWIG_0(HandleRef a) => default;
  public static IntPtr TK_Polyhedron_GetVertexNormals__SWIG_0(HandleRef a) => default;
  public static IntPtr TK_Polyhedron_GetVertexParameters__SWIG_0(HandleRef a) => default;
  /// <summary>
  /// Every Has query answers false, even right after the matching Set call, because none of the
  /// setters keep anything.
  /// </summary>
  public static bool TK_Polyhedron_HasEdgeAttributes(HandleRef a) => default;
  public static bool TK_Polyhedron_HasEdgeColors(HandleRef a) => default;
  public static bool TK_Polyhedron_HasEdgeIndices(HandleRef a) => default;
  public static bool TK_Polyhedron_HasEdgeNormals(HandleRef a) => default;
  public static bool TK_Polyhedron_HasEdgePatterns(HandleRef a) => default;
  public static bool TK_Polyhedron_HasEdgeVisibilities(HandleRef a) => default;
  public static bool TK_Polyhedron_HasEdgeWeights(HandleRef a) => default;
  public static bool TK_Polyhedron_HasFaceAttributes(HandleRef a) => default;
  public static bool TK_Polyhedron_HasFaceAttributesCommunicator(HandleRef a) => default;
  public static bool TK_Polyhedron_HasFaceColors(HandleRef a) => default;
  public static bool TK_Polyhedron_HasFaceIndices(HandleRef a) => default;
  public static bool TK_Polyhedron_HasFaceNormals(HandleRef a) => default;
  public static bool TK_Polyhedron_HasFacePatterns(HandleRef a) => default;
  public static bool TK_Polyhedron_HasFaceRegions(HandleRef a) => default;
  public static bool TK_Polyhedron_HasFaceVisibilities(HandleRef a) => default;
  public static bool TK_Polyhedron_HasOptionals(HandleRef a) => default;
  public static bool TK_Polyhedron_HasOptionalsCommunicator(HandleRef a) => default;
  public static bool TK_Polyhedron_HasVertexAttributes(HandleRef a) => default;
  public static bool TK_Polyhedron_HasVertexColors(HandleRef a) => default;
  public static bool TK_Polyhedron_HasVertexEdgeColors(HandleRef a) => default;
  public static bool TK_Polyhedron_HasVertexEdgeIndices(HandleRef a) => default;
  public static bool TK_Polyhedron_HasVertexFaceColors(HandleRef a) => default;
  public static bool TK_Polyhedron_HasVertexFaceIndices(HandleRef a) => default;
  public static bool TK_Polyhedron_HasVertexIndices(HandleRef a) => default;
  public static bool TK_Polyhedron_HasVertexMarkerColors(HandleRef a) => default;
  public static bool TK_Polyhedron_HasVertexMarkerIndices(HandleRef a) => default;
  public static bool TK_Polyhedron_HasVertexMarkerRGBAs(HandleRef a) => default;
  public static bool TK_Polyhedron_HasVertexMarkerSizes(HandleRef a) => default;
  public static bool TK_Polyhedron_HasVertexMarkerSymbols(HandleRef a) => default;
  public static bool TK_Polyhedron_HasVertexMarkerVisibilities(HandleRef a) => default;
  public static bool TK_Polyhedron_HasVertexNormals(HandleRef a) => default;
  public static bool TK_Polyhedron_HasVertexParameters(HandleRef a) => default;
  /// <summary>
  /// InitSubop ignores the toolkit, the subop value and the flag, and returns 0.
  /// </summary>
  public static int TK_Polyhedron_InitSubop(HandleRef a, HandleRef b, int c, bool d) => default;
  /// <summary>
  /// LabelFakeEdges returns 0 without marking any edge.
  /// </summary>
  public static int TK_Polyhedron_LabelFakeEdges(HandleRef a) => default;
  public static int TK_Polyhedron_LabelFakeEdgesSwigExplicitTK_Polyhedron(HandleRef a) => default;
  public static IntPtr TK_Polyhedron_PopObject(HandleRef a) => default;
  public static int TK_Polyhedron_Read(HandleRef a, HandleRef b) => default;
  public static int TK_Polyhedron_ReadSwigExplicitTK_Polyhedron(HandleRef a, HandleRef b) => default;
  public static void TK_Polyhedron_Reset(HandleRef a) { }
  public static void TK_Polyhedron_ResetSwigExplicitTK_Polyhedron(HandleRef a) { }
  /// <summary>
  /// The polyhedron setters return an int result of 0, unlike most setters in this class, which
  /// return nothing; no count, array or string they are given is kept.
  /// </summary>
  public static int TK_Polyhedron_SetBounding(HandleRef a, float[] b) => default;
  public static int TK_Polyhedron_SetDPoints__SWIG_0(HandleRef a, int b, double[] c) => default;
  public static int TK_Polyhedron_SetDPoints__SWIG_1(HandleRef a, int b) => default;
  public static int TK_Polyhedron_SetEdgeColors__SWIG_0(HandleRef a, float[] b) => default;
  public static int TK_Polyhedron_SetEdgeColors__SWIG_1(HandleRef a) => default;
  public static int TK_Polyhedron_SetEdgeExists__SWIG_0(HandleRef a, uint[] b) => default;
  public static int TK_Polyhedron_SetEdgeExists__SWIG_1(HandleRef a) => default;
  public static int TK_Polyhedron_SetEdgeIndices__SWIG_0(HandleRef a, float[] b) => default;
  public static int TK_Polyhedron_SetEdgeIndices__SWIG_1(HandleRef a) => default;
  public static int TK_Polyhedron_SetEdgeNormals__SWIG_0(HandleRef a, float[] b) => default;
  public static int TK_Polyhedron_SetEdgeNormals__SWIG_1(HandleRef a) => default;
  public static int TK_Polyhedron_SetEdgePatternStrings(HandleRef a) => default;
  public static int TK_Polyhedron_SetEdgePatterns__SWIG_0(HandleRef a, string b) => default;
  public static int TK_Polyhedron_SetEdgePatterns__SWIG_1(HandleRef a) => default;
  public static int TK_Polyhedron_SetEdgeVisibilities__SWIG_0(HandleRef a, string b) => default;
  public static int TK_Polyhedron_SetEdgeVisibilities__SWIG_1(HandleRef a) => default;
  public static int TK_Polyhedron_SetEdgeWeights__SWIG_0(HandleRef a, float[] b) => default;
  public static int TK_Polyhedron_SetEdgeWeights__SWIG_1(HandleRef a) => default;
  public static int TK_Polyhedron_SetExists__SWIG_0(HandleRef a, uint[] b) => default;
  public static int TK_Polyhedron_SetExists__SWIG_1(HandleRef a) => default;
  public static int TK_Polyhedron_SetFaceColors__SWIG_0(HandleRef a, float[] b) => default;
  public static int TK_Polyhedron_SetFaceColors__SWIG_1(HandleRef a) => default;
  public static int TK_Polyhedron_SetFaceExists__SWIG_0(HandleRef a, uint[] b) => default;
  public static int TK_Polyhedron_SetFaceExists__SWIG_1(HandleRef a) => default;
  public static int TK_Polyhedron_SetFaceIndices__SWIG_0(HandleRef a, float[] b) => default;
  public static int TK_Polyhedron_SetFaceIndices__SWIG_1(HandleRef a) => default;
  public static int TK_Polyhedron_SetFaceNormals__SWIG_0(HandleRef a, float[] b) => default;
  public static int TK_Polyhedron_SetFaceNormals__SWIG_1(HandleRef a) => default;
  public static int TK_Polyhedron_SetFacePatterns__SWIG_0(HandleRef a, string b) => default;
  public static int TK_Polyhedron_SetFacePatterns__SWIG_1(HandleRef a) => default;
  public static int TK_Polyhedron_SetFaceRegions__SWIG_0(HandleRef a, int[] b) => default;
  public static int TK_Polyhedron_SetFaceRegions__SWIG_1(HandleRef a) => default;
  public static int TK_Polyhedron_SetFaceVisibilities__SWIG_0(HandleRef a, string b) => default;
  public static int TK_Polyhedron_SetFaceVisibilities__SWIG_1(HandleRef a) => default;
  /// <summary>
  /// SetKey ignores both the toolkit and the key, and still returns 0.
  /// </summary>
  public static int TK_Polyhedron_SetKey(HandleRef a, HandleRef b, long c) => default;
  public static int TK_Polyhedron_SetPoints__SWIG_0(HandleRef a, int b, float[] c) => default;
  public static int TK_Polyhedron_SetPoints__SWIG_1(HandleRef a, int b) => default;
  /// <summary>
  /// SetPriority is the one polyhedron setter with no result, and it drops its value like the
  /// others.
  /// </summary>
  public static void TK_Polyhedron_SetPriority(HandleRef a, int b) { }
  public static int TK_Polyhedron_SetSubop(HandleRef a, byte b) => default;
  public static int TK_Polyhedron_SetSubop2(HandleRef a, ushort b) => default;
  public static int TK_Polyhedron_SetVertexColors__SWIG_0(HandleRef a, float[] b) => default;
  public static int TK_Polyhedron_SetVertexColors__SWIG_1(HandleRef a) => default;
  public static int TK_Polyhedron_SetVertexEdgeColors__SWIG_0(HandleRef a, float[] b) => default;
  public static int TK_Polyhedron_SetVertexEdgeColors__SWIG_1(HandleRef a) => default;
  public static int TK_Polyhedron_SetVertexEdgeIndices__SWIG_0(HandleRef a, float[] b) => default;
  public static int TK_Polyhedron_SetVertexEdgeIndices__SWIG_1(HandleRef a) => default;
  public static int TK_Polyhedron_SetVertexFaceColors__SWIG_0(HandleRef a, float[] b) => default;
  public static int TK_Polyhedron_SetVertexFaceColors__SWIG_1(HandleRef a) => default;
  public static int TK_Polyhedron_SetVertexFaceIndices__SWIG_0(HandleRef a, float[] b) => default;
  public static int TK_Polyhedron_SetVertexFaceIndices__SWIG_1(HandleRef a) => default;
  public static int TK_Polyhedron_SetVertexIndices__SWIG_0(HandleRef a, float[] b) => default;
  public static int TK_Polyhedron_SetVertexIndices__SWIG_1(HandleRef a) => default;
  public static int TK_Polyhedron_SetVertexMarkerColors__SWIG_0(HandleRef a, float[] b) => default;
  public static int TK_Polyhedron_SetVertexMarkerColors__SWIG_1(HandleRef a) => default;
  public static int TK_Polyhedron_SetVertexMarkerIndices__SWIG_0(HandleRef a, float[] b) => default;
  public static int TK_Polyhedron_SetVertexMarkerIndices__SWIG_1(HandleRef a) => default;
  public static int TK_Polyhedron_SetVertexMarkerRGBAs__SWIG_0(HandleRef a, float[] b) => default;
  public static int TK_Polyhedron_SetVertexMarkerRGBAs__SWIG_1(HandleRef a) => default;
  public static int TK_Polyhedron_SetVertexMarkerSizes__SWIG_0(HandleRef a, float[] b) => default;
  public static int TK_Polyhedron_SetVertexMarkerSizes__SWIG_1(HandleRef a) => default;
  public static int TK_Polyhedron_SetVertexMarkerSymbolStrings(HandleRef a) => default;
  public static int TK_Polyhedron_SetVertexMarkerSymbols__SWIG_0(HandleRef a, string b) => default;
  public static int TK_Polyhedron_SetVertexMarkerSymbols__SWIG_1(HandleRef a) => default;
  public static int TK_Polyhedron_SetVertexMarkerVisibilities__SWIG_0(HandleRef a, string b) => default;
  public static int TK_Polyhedron_SetVertexMarkerVisibilities__SWIG_1(HandleRef a) => default;
  public static int TK_Polyhedron_SetVertexNormals__SWIG_0(HandleRef a, float[] b) => default;
  public static int TK_Polyhedron_SetVertexNormals__SWIG_1(HandleRef a) => default;
  /// <summary>
  /// The three SetVertexParameters overloads differ only in whether an array and a width are
  /// passed; all return 0 and keep nothing.
  /// </summary>
  public static int TK_Polyhedron_SetVertexParameters__SWIG_0(HandleRef a, float[] b, int c) => default;
  public static int TK_Polyhedron_SetVertexParameters__SWIG_1(HandleRef a, float[] b) => default;
  public static int TK_Polyhedron_SetVertexParameters__SWIG_2(HandleRef a) => default;
  public static int TK_Polyhedron_Write(HandleRef a, HandleRef b) => default;
  public static int TK_Polyhedron_WriteSwigExplicitTK_Polyhedron(HandleRef a, HandleRef b) => default;
  public static void TK_Polyhedron_director_connect(HandleRef a, params Delegate[] b) { }
  /// <summary>
  /// The collection and trivial-points read entries, binary and ascii, consume no stream data and
  /// return 0.
  /// </summary>
  public static int TK_Polyhedron_read_collection(HandleRef a, HandleRef b) => default;
  public static int TK_Polyhedron_read_collectionSwigExplicitTK_Polyhedron(HandleRef a, HandleRef b) => default;
  public static int TK_Polyhedron_read_collection_ascii(HandleRef a, HandleRef b) => default;
  public static int TK_Polyhedron_read_collection_asciiSwigExplicitTK_Polyhedron(HandleRef a, HandleRef b) => default;
  public static int TK_Polyhedron_read_trivial_points(HandleRef a, HandleRef b) => default;
  public static int TK_Polyhedron_read_trivial_pointsSwigExplicitTK_Polyhedron(HandleRef a, HandleRef b) => default;
  public static int TK_Polyhedron_read_trivial_points_ascii(HandleRef a, HandleRef b) => default;
  public static int TK_Polyhedron_read_trivial_points_asciiSwigExplicitTK_Polyhedron(HandleRef a, HandleRef b) => default;
  /// <summary>
  /// The write_collection entries, including the 2arg and 3arg forms, ignore their flag and count
  /// arguments and write nothing.
  /// </summary>
  public static int TK_Polyhedron_write_collection(HandleRef a, HandleRef b) => default;
  public static int TK_Polyhedron_write_collectionSwigExplicitTK_Polyhedron(HandleRef a, HandleRef b) => default;
  public static int TK_Polyhedron_write_collection_2arg(HandleRef a, HandleRef b, bool c) => default;
  public static int TK_Polyhedron_write_collection_2argSwigExplicitTK_Polyhedron(HandleRef a, HandleRef b, bool c) => default;
  public static int TK_Polyhedron_write_collection_3arg(HandleRef a, HandleRef b, bool c, int d) => default;
  public static int TK_Polyhedron_write_collection_3argSwigExplicitTK_Polyhedron(HandleRef a, HandleRef b, bool c, int d) => default;
  public static int TK_Polyhedron_write_collection_ascii(HandleRef a, HandleRef b) => default;
  public static int TK_Polyhedron_write_collection_asciiSwigExplicitTK_Polyhedron(HandleRef a, HandleRef b) => default;
  public static int TK_Polyhedron_write_collection_ascii_2arg(HandleRef a, HandleRef b, bool c) => default;
  public static int TK_Polyhedron_write_collection_ascii_2argSwigExplicitTK_Polyhedron(HandleRef a, HandleRef b, bool c) => default;
  public static int TK_Polyhedron_write_collection_ascii_3arg(HandleRef a, HandleRef b, bool c, int d) => default;
  public static int TK_Polyhedron_write_collection_ascii_3argSwigExplicitTK_Polyhedron(HandleRef a, HandleRef b, bool c, int d) => default;
  public static int TK_Polyhedron_write_trivial_points(HandleRef a, HandleRef b) => default;
  public static int TK_Polyhedron_write_trivial_pointsSwigExplicitTK_Polyhedron(HandleRef a, HandleRef b) => default;
  public static int TK_Polyhedron_write_trivial_points_ascii(HandleRef a, HandleRef b) => default;
  public static int TK_Polyhedron_write_trivial_points_asciiSwigExplicitTK_Polyhedron(HandleRef a, HandleRef b) => default;
  /// <summary>
  /// write_vertex_marker_sizes_ascii writes no sizes and returns 0.
  /// </summary>
  public static int TK_Polyhedron_write_vertex_marker_sizes_ascii(HandleRef a, HandleRef b) => default;
  public static int TK_Polyhedron_write_vertex_marker_sizes_asciiSwigExplicitTK_Polyhedron(HandleRef a, HandleRef b) => default;
  public static IntPtr TK_Referenced_SegmentUpcast(IntPtr a) => default;
  public static int TK_Referenced_Segment_Clone(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int TK_Referenced_Segment_CloneSwigExplicitTK_Referenced_Segment(HandleRef a, HandleRef b, HandleRef c) => default;
  /// <summary>
  /// A referenced segment reports a null condition, a null segment and follow as false, even after
  /// SetCondition, SetSegment or SetFollow.
  /// </summary>
  public static string TK_Referenced_Segment_GetCondition__SWIG_0(HandleRef a) => default;
  public static bool TK_Referenced_Segment_GetFollow(HandleRef a) => default;
  public static string TK_Referenced_Segment_GetSegment__SWIG_0(HandleRef a) => default;
  public static int TK_Referenced_Segment_Read(HandleRef a, HandleRef b) => default;
  public static int TK_Referenced_Segment_ReadAscii(HandleRef a, HandleRef b) => default;
  public static int TK_Referenced_Segment_ReadSwigExplicitTK_Referenced_Segment(HandleRef a, HandleRef b) => default;
  public static void TK_Referenced_Segment_Reset(HandleRef a) { }
  public static void TK_Referenced_Segment_ResetSwigExplicitTK_Referenced_Segment(HandleRef a) { }
  public static void TK_Referenced_Segment_SetCondition__SWIG_0(HandleRef a, string b) { }
  public static void TK_Referenced_Segment_SetCondition__SWIG_1(HandleRef a, int b) { }
  public static void TK_Referenced_Segment_SetFollow(HandleRef a, bool b) { }
  public static void TK_Referenced_Segment_SetSegment__SWIG_0(HandleRef a, string b) { }
  public static void TK_Referenced_Segment_SetSegment__SWIG_1(HandleRef a, int b) { }
  public static int TK_Referenced_Segment_Write(HandleRef a, HandleRef b) => default;
  public static int TK_Referenced_Segment_WriteAscii(HandleRef a, HandleRef b) => default;
  public static int TK_Referenced_Segment_WriteSwigExplicitTK_Referenced_Segment(HandleRef a, HandleRef b) => default;
  public static void TK_Referenced_Segment_director_connect(HandleRef a, params Delegate[] b) { }
  public static IntPtr TK_Rendering_OptionsUpcast(IntPtr a) => default;
  public static int TK_Rendering_Options_Clone(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int TK_Rendering_Options_CloneSwigExplicitTK_Rendering_Options(HandleRef a, HandleRef b, HandleRef c) => default;
  /// <summary>
  /// GetAmbientUpVector gives IntPtr.Zero after either SetAmbientUpVector overload.
  /// </summary>
  public static IntPtr TK_Rendering_Options_GetAmbientUpVector(HandleRef a) => default;
  /// <summary>
  /// Every lock mask and lock value getter in this block, forced or not and for every geometry
  /// kind, reads 0 whatever its setter was given.
  /// </summary>
  public static int TK_Rendering_Options_GetAntiAlias(HandleRef a) => default;
  public static int TK_Rendering_Options_GetBufferOptionsMask(HandleRef a) => default;
  public static int TK_Rendering_Options_GetBufferOptionsValue(HandleRef a) => default;
  public static int TK_Rendering_Options_GetBufferSizeLimit(HandleRef a) => default;
  public static int TK_Rendering_Options_GetColorBackForcedLockMask(HandleRef a) => default;
  public static int TK_Rendering_Options_GetColorBackForcedLockValue(HandleRef a) => default;
  public static int TK_Rendering_Options_GetColorBackLockMask(HandleRef a) => default;
  public static int TK_Rendering_Options_GetColorBackLockValue(HandleRef a) => default;
  public static int TK_Rendering_Options_GetColorEdgeContrastForcedLockMask(HandleRef a) => default;
  public static int TK_Rendering_Options_GetColorEdgeContrastForcedLockValue(HandleRef a) => default;
  public static int TK_Rendering_Options_GetColorEdgeContrastLockMask(HandleRef a) => default;
  public static int TK_Rendering_Options_GetColorEdgeContrastLockValue(HandleRef a) => default;
  public static int TK_Rendering_Options_GetColorEdgeForcedLockMask(HandleRef a) => default;
  public static int TK_Rendering_Options_GetColorEdgeForcedLockValue(HandleRef a) => default;
  public static int TK_Rendering_Options_GetColorEdgeLockMask(HandleRef a) => default;
  public static int TK_Rendering_Options_GetColorEdgeLockValue(HandleRef a) => default;
  public static int TK_Rendering_Options_GetColorFaceContrastForcedLockMask(HandleRef a) => default;
  public static int TK_Rendering_Options_GetColorFaceContrastForcedLockValue(HandleRef a) => default;
  public static int TK_Rendering_Options_GetColorFaceContrastLockMask(HandleRef a) => default;
  public static int TK_Rendering_Options_GetColorFaceContrastLockValue(HandleRef a) => default;
  public static int TK_Rendering_Options_GetColorFaceForcedLockMask(HandleRef a) => default;
  public static int TK_Rendering_Options_GetColorFaceForcedLockValue(HandleRef a) => default;
  public static int TK_Rendering_Options_GetColorFaceLockMask(HandleRef a) => default;
  public static int TK_Rendering_Options_GetColorFaceLockValue(HandleRef a) => default;
  public static int TK_Rendering_Options_GetColorForcedLockMask(HandleRef a) => default;
  public static int TK_Rendering_Options_GetColorForcedLockValue(HandleRef a) => default;
  public static int TK_Rendering_Options_GetColorLineContrastForcedLockMask(HandleRef a) => default;
  public static int TK_Rendering_Options_GetColorLineContrastForcedLockValue(HandleRef a) => default;
  public static int TK_Rendering_Options_GetColorLineContrastLockMask(HandleRef a) => default;
  public static int TK_Rendering_Options_GetColorLineContrastLockValue(HandleRef a) => default;
  public static int TK_Rendering_Options_GetColorLineForcedLockMask(HandleRef a) => default;
  public static int TK_Rendering_Options_GetColorLineForcedLockValue(HandleRef a) => default;
  public static int TK_Rendering_Options_GetColorLineLockMask(HandleRef a) => default;
  public static int TK_Rendering_Options_GetColorLineLockValue(HandleRef a) => default;
  public static int TK_Rendering_Options_GetColorLockMask(HandleRef a) => default;
  public static int TK_Rendering_Options_GetColorLockValue(HandleRef a) => default;
  public static int TK_Rendering_Options_GetColorMarkerContrastForcedLockMask(HandleRef a) => default;
  public static int TK_Rendering_Options_GetColorMarkerContrastForcedLockValue(HandleRef a) => default;
  public static int TK_Rendering_Options_GetColorMarkerContrastLockMask(HandleRef a) => default;
  public static int TK_Rendering_Options_GetColorMarkerContrastLockValue(HandleRef a) => default;
  public static int TK_Rendering_Options_GetColorMarkerForcedLockMask(HandleRef a) => default;
  public static int TK_Rendering_Options_GetColorMarkerForcedLockValue(HandleRef a) => default;
  public static int TK_Rendering_Options_GetColorMarkerLockMask(HandleRef a) => default;
  public static int TK_Rendering_Options_GetColorMarkerLockValue(HandleRef a) => default;
  public static int TK_Rendering_Options_GetColorTextContrastForcedLockMask(HandleRef a) => default;
  public static int TK_Rendering_Options_GetColorTextContrastForcedLockValue(HandleRef a) => default;
  public static int TK_Rendering_Options_GetColorTextContrastLockMask(HandleRef a) => default;
  public static int TK_Rendering_Options_GetColorTextContrastLockValue(HandleRef a) => default;
  public static int TK_Rendering_Options_GetColorTextForcedLockMask(HandleRef a) => default;
  public static int TK_Rendering_Options_GetColorTextForcedLockValue(HandleRef a) => default;
  public static int TK_Rendering_Options_GetColorTextLockMask(HandleRef a) => default;
  public static int TK_Rendering_Options_GetColorTextLockValue(HandleRef a) => default;
  public static int TK_Rendering_Options_GetColorVertexContrastForcedLockMask(HandleRef a) => default;
  public static int TK_Rendering_Options_GetColorVertexContrastForcedLockValue(HandleRef a) => default;
  public static int TK_Rendering_Options_GetColorVertexContrastLockMask(HandleRef a) => default;
  public static int TK_Rendering_Options_GetColorVertexContrastLockValue(HandleRef a) => default;
  public static int TK_Rendering_Options_GetColorVertexForcedLockMask(HandleRef a) => default;
  public static int TK_Rendering_Options_GetColorVertexForcedLockValue(HandleRef a) => default;
  public static int TK_Rendering_Options_GetColorVertexLockMask(HandleRef a) => default;
  public static int TK_Rendering_Options_GetColorVertexLockValue(HandleRef a) => default;
  public static int TK_Rendering_Options_GetColorWindowContrastForcedLockMask(HandleRef a) => default;
  public static int TK_Rendering_Options_GetColorWindowContrastForcedLockValue(HandleRef a) => default;
  public static int TK_Rendering_Options_GetColorWindowContrastLockMask(HandleRef a) => default;
  public static int TK_Rendering_Options_GetColorWindowContrastLockValue(HandleRef a) => default;
  public static int TK_Rendering_Options_GetColorWindowForcedLockMask(HandleRef a) => default;
  public static int TK_Rendering_Options_GetColorWindowForcedLockValue(HandleRef a) => default;
  public static int TK_Rendering_Options_GetColorWindowLockMask(HandleRef a) => default;
  public static int TK_Rendering_Options_GetColorWindowLockValue(HandleRef a) => default;
  /// <summary>
  /// The cut-geometry getters read 0, or 0.0 for weight and tolerance, and null for the edge
  /// pattern, after any SetCutGeometry* call.
  /// </summary>
  public static int TK_Rendering_Options_GetCutGeometry(HandleRef a) => default;
  public static int TK_Rendering_Options_GetCutGeometryColorMatch(HandleRef a) => default;
  public static string TK_Rendering_Options_GetCutGeometryEdgePattern__SWIG_0(HandleRef a) => default;
  public static float TK_Rendering_Options_GetCutGeometryEdgeWeight(HandleRef a) => default;
  public static int TK_Rendering_Options_GetCutGeometryEdgeWeightUnits(HandleRef a) => default;
  public static int TK_Rendering_Options_GetCutGeometryLevel(HandleRef a) => default;
  public static float TK_Rendering_Options_GetCutGeometryTolerance(HandleRef a) => default;
  public static int TK_Rendering_Options_GetCutGeometryUsage(HandleRef a) => default;
  /// <summary>
  /// GetCylinderTessellations and GetSphereTessellations give null, and their Num counts below give
  /// 0, after any Set*Tessellation(s) call.
  /// </summary>
  public static string TK_Rendering_Options_GetCylinderTessellations__SWIG_0(HandleRef a) => default;
  public static int TK_Rendering_Options_GetDebug(HandleRef a) => default;
  /// <summary>
  /// Range, limit, scale, tint and plane getters in this class give IntPtr.Zero instead of a
  /// pointer to stored floats.
  /// </summary>
  public static IntPtr TK_Rendering_Options_GetDepthRange(HandleRef a) => default;
  public static IntPtr TK_Rendering_Options_GetDiffuseTextureTintColor(HandleRef a) => default;
  public static int TK_Rendering_Options_GetDisplayListLevel(HandleRef a) => default;
  public static int TK_Rendering_Options_GetFaceDisplacement(HandleRef a) => default;
  public static IntPtr TK_Rendering_Options_GetFogLimits(HandleRef a) => default;
  public static int TK_Rendering_Options_GetForcedLockMask(HandleRef a) => default;
  public static int TK_Rendering_Options_GetForcedLockValue(HandleRef a) => default;
  public static int TK_Rendering_Options_GetGeneralDisplacement(HandleRef a) => default;
  public static int TK_Rendering_Options_GetGeometryOptionsMask(HandleRef a) => default;
  public static int TK_Rendering_Options_GetHSR(HandleRef a) => default;
  public static float TK_Rendering_Options_GetHardEdgeAngle(HandleRef a) => default;
  public static float TK_Rendering_Options_GetHlrDimFactor(HandleRef a) => default;
  public static float TK_Rendering_Options_GetHlrFaceDisplacement(HandleRef a) => default;
  /// <summary>
  /// GetHlrFaceSortingAlgorithm is typed float here, while SetHlrFaceSortingAlgorithm takes an int;
  /// either way the getter gives 0.
  /// </summary>
  public static float TK_Rendering_Options_GetHlrFaceSortingAlgorithm(HandleRef a) => default;
  public static int TK_Rendering_Options_GetHlrLinePattern(HandleRef a) => default;
  public static int TK_Rendering_Options_GetHlrOptions(HandleRef a) => default;
  public static IntPtr TK_Rendering_Options_GetImageScale(HandleRef a) => default;
  public static IntPtr TK_Rendering_Options_GetImageTintColor(HandleRef a) => default;
  public static int TK_Rendering_Options_GetJoinCutoffAngle(HandleRef a) => default;
  public static int TK_Rendering_Options_GetLockMask(HandleRef a) => default;
  public static int TK_Rendering_Options_GetLockValue(HandleRef a) => default;
  /// <summary>
  /// The level-of-detail getters give 0 counts and values and IntPtr.Zero arrays, whatever SetLod*
  /// calls came before.
  /// </summary>
  public static int TK_Rendering_Options_GetLodAlgorithm(HandleRef a) => default;
  public static IntPtr TK_Rendering_Options_GetLodBounding(HandleRef a) => default;
  public static int TK_Rendering_Options_GetLodClamp(HandleRef a) => default;
  public static IntPtr TK_Rendering_Options_GetLodCutoffs__SWIG_0(HandleRef a) => default;
  public static int TK_Rendering_Options_GetLodFallback(HandleRef a) => default;
  public static int TK_Rendering_Options_GetLodMaxDegree(HandleRef a) => default;
  public static int TK_Rendering_Options_GetLodMinimumTriangleCount(HandleRef a) => default;
  public static int TK_Rendering_Options_GetLodNumCutoffs(HandleRef a) => default;
  public static int TK_Rendering_Options_GetLodNumLevels(HandleRef a) => default;
  public static int TK_Rendering_Options_GetLodNumRatios(HandleRef a) => default;
  public static int TK_Rendering_Options_GetLodNumThresholds(HandleRef a) => default;
  public static int TK_Rendering_Options_GetLodOptionsMask(HandleRef a) => default;
  public static int TK_Rendering_Options_GetLodOptionsValue(HandleRef a) => default;
  public static IntPtr TK_Rendering_Options_GetLodRatios__SWIG_0(HandleRef a) => default;
  public static int TK_Rendering_Options_GetLodThresholdType(HandleRef a) => default;
  public static IntPtr TK_Rendering_Options_GetLodThresholds__SWIG_0(HandleRef a) => default;
  public static float TK_Rendering_Options_GetLodTolerance(HandleRef a) => default;
  public static int TK_Rendering_Options_GetMaskTransform(HandleRef a) => default;
  /// <summary>
  /// Both GetMask overloads give 0; the index argument of the first is ignored.
  /// </summary>
  public static int TK_Rendering_Options_GetMask__SWIG_0(HandleRef a, int b) => default;
  public static int TK_Rendering_Options_GetMask__SWIG_1(HandleRef a) => default;
  public static int TK_Rendering_Options_GetNURBSCurveBudget(HandleRef a) => default;
  public static int TK_Rendering_Options_GetNURBSCurveContinuedBudget(HandleRef a) => default;
  public static int TK_Rendering_Options_GetNURBSOptionsMask(HandleRef a) => default;
  public static int TK_Rendering_Options_GetNURBSOptionsValue(HandleRef a) => default;
  public static int TK_Rendering_Options_GetNURBSSurfaceBudget(HandleRef a) => default;
  public static int TK_Rendering_Options_GetNURBSSurfaceTrimBudget(HandleRef a) => default;
  public static int TK_Rendering_Options_GetNumCylinderTessellations(HandleRef a) => default;
  public static int TK_Rendering_Options_GetNumSphereTessellations(HandleRef a) => default;
  public static int TK_Rendering_Options_GetQuantization(HandleRef a) => default;
  public static IntPtr TK_Rendering_Options_GetScreenRange(HandleRef a) => default;
  public static int TK_Rendering_Options_GetShadowMap(HandleRef a) => default;
  public static int TK_Rendering_Options_GetShadowMapResolution(HandleRef a) => default;
  public static int TK_Rendering_Options_GetShadowMapSamples(HandleRef a) => default;
  public static int TK_Rendering_Options_GetSimpleReflection(HandleRef a) => default;
  public static float TK_Rendering_Options_GetSimpleReflectionOpacity(HandleRef a) => default;
  public static IntPtr TK_Rendering_Options_GetSimpleReflectionPlane(HandleRef a) => default;
  public static int TK_Rendering_Options_GetSimpleReflectionVisibilityValue(HandleRef a) => default;
  public static int TK_Rendering_Options_GetSimpleShadow(HandleRef a) => default;
  public static int TK_Rendering_Options_GetSimpleShadowBlur(HandleRef a) => default;
  public static IntPtr TK_Rendering_Options_GetSimpleShadowColor(HandleRef a) => default;
  public static float TK_Rendering_Options_GetSimpleShadowOpacity(HandleRef a) => default;
  public static IntPtr TK_Rendering_Options_GetSimpleShadowPlane(HandleRef a) => default;
  public static int TK_Rendering_Options_GetSimpleShadowResolution(HandleRef a) => default;
  public static string TK_Rendering_Options_GetSphereTessellations__SWIG_0(HandleRef a) => default;
  public static float TK_Rendering_Options_GetStereoDistance(HandleRef a) => default;
  public static float TK_Rendering_Options_GetStereoSeparation(HandleRef a) => default;
  public static int TK_Rendering_Options_GetTechnology(HandleRef a) => default;
  public static int TK_Rendering_Options_GetTessellationMask(HandleRef a) => default;
  public static int TK_Rendering_Options_GetTransparentHSR(HandleRef a) => default;
  public static int TK_Rendering_Options_GetTransparentStyle(HandleRef a) => default;
  /// <summary>
  /// Both GetValue overloads give 0; the index argument of the first is ignored.
  /// </summary>
  public static int TK_Rendering_Options_GetValue__SWIG_0(HandleRef a, int b) => default;
  public static int TK_Rendering_Options_GetValue__SWIG_1(HandleRef a) => default;
  public static float TK_Rendering_Options_GetVertexDecimation(HandleRef a) => default;
  public static int TK_Rendering_Options_GetVertexDisplacement(HandleRef a) => default;
  public static int TK_Rendering_Options_GetVisibilityForcedLockMask(HandleRef a) => default;
  public static int TK_Rendering_Options_GetVisibilityForcedLockValue(HandleRef a) => default;
  public static int TK_Rendering_Options_GetVisibilityLockMask(HandleRef a) => default;
  public static int TK_Rendering_Options_GetVisibilityLockValue(HandleRef a) => default;
  /// <summary>
  /// Reading rendering options consumes no stream bytes, so every option stays at its zero value
  /// afterwards.
  /// </summary>
  public static int TK_Rendering_Options_Read(HandleRef a, HandleRef b) => default;
  public static int TK_Rendering_Options_ReadAscii(HandleRef a, HandleRef b) => default;
  public static int TK_Rendering_Options_ReadSwigExplicitTK_Rendering_Options(HandleRef a, HandleRef b) => default;
  public static void TK_Rendering_Options_Reset(HandleRef a) { }
  public static void TK_Rendering_Options_ResetSwigExplicitTK_Rendering_Options(HandleRef a) { }
  public static void TK_Rendering_Options_SetAmbientUpVector__SWIG_0(HandleRef a, float b, float c, float d) { }
  public static void TK_Rendering_Options_SetAmbientUpVector__SWIG_1(HandleRef a, float[] b) { }
  public static void TK_Rendering_Options_SetAntiAlias(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetBufferOptionsMask(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetBufferOptionsValue(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetBufferSizeLimit(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetColorBackForcedLockMask(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetColorBackForcedLockValue(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetColorBackLockMask(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetColorBackLockValue(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetColorEdgeContrastForcedLockMask(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetColorEdgeContrastForcedLockValue(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetColorEdgeContrastLockMask(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetColorEdgeContrastLockValue(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetColorEdgeForcedLockMask(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetColorEdgeForcedLockValue(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetColorEdgeLockMask(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetColorEdgeLockValue(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetColorFaceContrastForcedLockMask(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetColorFaceContrastForcedLockValue(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetColorFaceContrastLockMask(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetColorFaceContrastLockValue(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetColorFaceForcedLockMask(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetColorFaceForcedLockValue(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetColorFaceLockMask(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetColorFaceLockValue(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetColorForcedLockMask(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetColorForcedLockValue(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetColorLineContrastForcedLockMask(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetColorLineContrastForcedLockValue(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetColorLineContrastLockMask(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetColorLineContrastLockValue(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetColorLineForcedLockMask(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetColorLineForcedLockValue(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetColorLineLockMask(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetColorLineLockValue(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetColorLockMask(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetColorLockValue(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetColorMarkerContrastForcedLockMask(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetColorMarkerContrastForcedLockValue(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetColorMarkerContrastLockMask(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetColorMarkerContrastLockValue(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetColorMarkerForcedLockMask(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetColorMarkerForcedLockValue(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetColorMarkerLockMask(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetColorMarkerLockValue(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetColorTextContrastForcedLockMask(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetColorTextContrastForcedLockValue(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetColorTextContrastLockMask(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetColorTextContrastLockValue(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetColorTextForcedLockMask(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetColorTextForcedLockValue(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetColorTextLockMask(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetColorTextLockValue(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetColorVertexContrastForcedLockMask(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetColorVertexContrastForcedLockValue(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetColorVertexContrastLockMask(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetColorVertexContrastLockValue(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetColorVertexForcedLockMask(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetColorVertexForcedLockValue(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetColorVertexLockMask(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetColorVertexLockValue(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetColorWindowContrastForcedLockMask(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetColorWindowContrastForcedLockValue(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetColorWindowContrastLockMask(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetColorWindowContrastLockValue(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetColorWindowForcedLockMask(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetColorWindowForcedLockValue(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetColorWindowLockMask(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetColorWindowLockValue(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetCutGeometry(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetCutGeometryColorMatch(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetCutGeometryEdgePattern__SWIG_0(HandleRef a, string b) { }
  public static void TK_Rendering_Options_SetCutGeometryEdgePattern__SWIG_1(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetCutGeometryEdgeWeight__SWIG_0(HandleRef a, float b, int c) { }
  public static void TK_Rendering_Options_SetCutGeometryEdgeWeight__SWIG_1(HandleRef a, float b) { }
  public static void TK_Rendering_Options_SetCutGeometryLevel(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetCutGeometryTolerance(HandleRef a, float b) { }
  public static void TK_Rendering_Options_SetCutGeometryUsage(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetCylinderTessellation(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetCylinderTessellations__SWIG_0(HandleRef a, int b, string c) { }
  public static void TK_Rendering_Options_SetCylinderTessellations__SWIG_1(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetDebug(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetDepthRange__SWIG_0(HandleRef a, float b, float c) { }
  public static void TK_Rendering_Options_SetDepthRange__SWIG_1(HandleRef a, float[] b) { }
  public static void TK_Rendering_Options_SetDiffuseTextureTintColor__SWIG_0(HandleRef a, float b, float c, float d) { }
  public static void TK_Rendering_Options_SetDiffuseTextureTintColor__SWIG_1(HandleRef a, float[] b) { }
  public static void TK_Rendering_Options_SetDisplayListLevel(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetFaceDisplacement(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetFogLimits__SWIG_0(HandleRef a, float b, float c) { }
  public static void TK_Rendering_Options_SetFogLimits__SWIG_1(HandleRef a, float[] b) { }
  public static void TK_Rendering_Options_SetForcedLockMask(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetForcedLockValue(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetGeneralDisplacement(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetGeometryOptionsMask(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetHSR(HandleRef a, int b) { }
  /// <summary>
  /// SetHardEdgeAngle takes an int here while GetHardEdgeAngle gives a float; the value is dropped
  /// either way.
  /// </summary>
  public static void TK_Rendering_Options_SetHardEdgeAngle(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetHlrDimFactor(HandleRef a, float b) { }
  public static void TK_Rendering_Options_SetHlrFaceDisplacement(HandleRef a, float b) { }
  public static void TK_Rendering_Options_SetHlrFaceSortingAlgorithm(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetHlrLinePattern(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetHlrOptions(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetImageScale__SWIG_0(HandleRef a, float b, float c) { }
  public static void TK_Rendering_Options_SetImageScale__SWIG_1(HandleRef a, float[] b) { }
  public static void TK_Rendering_Options_SetImageTintColor__SWIG_0(HandleRef a, float b, float c, float d) { }
  public static void TK_Rendering_Options_SetImageTintColor__SWIG_1(HandleRef a, float[] b) { }
  public static void TK_Rendering_Options_SetJoinCutoffAngle(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetLockMask(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetLockValue(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetLodAlgorithm(HandleRef a, int b) { }
  /// <summary>
  /// All three SetLodBounding overloads drop their coordinates, so GetLodBounding stays
  /// IntPtr.Zero.
  /// </summary>
  public static void TK_Rendering_Options_SetLodBounding__SWIG_0(HandleRef a, float b, float c, float d, float e, float f, float g) { }
  public static void TK_Rendering_Options_SetLodBounding__SWIG_1(HandleRef a, float[] b, float[] c) { }
  public static void TK_Rendering_Options_SetLodBounding__SWIG_2(HandleRef a, float[] b) { }
  public static void TK_Rendering_Options_SetLodClamp(HandleRef a, int b) { }
  /// <summary>
  /// The single-value SetLodCutoff, SetLodRatio and SetLodThreshold calls drop their value, and the
  /// Num counts stay 0.
  /// </summary>
  public static void TK_Rendering_Options_SetLodCutoff(HandleRef a, float b) { }
  public static void TK_Rendering_Options_SetLodCutoffs__SWIG_0(HandleRef a, int b, float[] c) { }
  public static void TK_Rendering_Options_SetLodCutoffs__SWIG_1(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetLodFallback(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetLodMaxDegree(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetLodMinimumTriangleCount(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetLodNumLevels(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetLodOptionsMask(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetLodOptionsValue(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetLodRatio(HandleRef a, float b) { }
  public static void TK_Rendering_Options_SetLodRatios__SWIG_0(HandleRef a, int b, float[] c) { }
  public static void TK_Rendering_Options_SetLodRatios__SWIG_1(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetLodThreshold(HandleRef a, float b) { }
  public static void TK_Rendering_Options_SetLodThresholdType(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetLodThresholds__SWIG_0(HandleRef a, int b, float[] c) { }
  public static void TK_Rendering_Options_SetLodThresholds__SWIG_1(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetLodTolerance(HandleRef a, float b) { }
  public static void TK_Rendering_Options_SetMaskTransform(HandleRef a, int b) { }
  /// <summary>
  /// The three SetMask overloads drop every index and mask they are given.
  /// </summary>
  public static void TK_Rendering_Options_SetMask__SWIG_0(HandleRef a, int b, int c, int d) { }
  public static void TK_Rendering_Options_SetMask__SWIG_1(HandleRef a, int b, int c) { }
  public static void TK_Rendering_Options_SetMask__SWIG_2(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetNURBSCurveBudget(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetNURBSCurveContinuedBudget(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetNURBSOptionsMask(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetNURBSOptionsValue(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetNURBSSurfaceBudget(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetNURBSSurfaceTrimBudget(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetQuantization(HandleRef a, int b) { }
  /// <summary>
  /// None of the eight SetScreenRange overloads keeps its range, whether it is passed as separate
  /// floats or as arrays.
  /// </summary>
  public static void TK_Rendering_Options_SetScreenRange__SWIG_0(HandleRef a, float b, float c, float d, float e, float f, float g, float h, float i) { }
  public static void TK_Rendering_Options_SetScreenRange__SWIG_1(HandleRef a, float b, float c, float d, float e, float f, float g, float h) { }
  public static void TK_Rendering_Options_SetScreenRange__SWIG_2(HandleRef a, float b, float c, float d, float e, float f, float g) { }
  public static void TK_Rendering_Options_SetScreenRange__SWIG_3(HandleRef a, float b, float c, float d, float e, float f) { }
  public static void TK_Rendering_Options_SetScreenRange__SWIG_4(HandleRef a, float b, float c, float d, float e) { }
  public static void TK_Rendering_Options_SetScreenRange__SWIG_5(HandleRef a, float[] b) { }
  public static void TK_Rendering_Options_SetScreenRange__SWIG_6(HandleRef a, float[] b, float[] c) { }
  public static void TK_Rendering_Options_SetScreenRange__SWIG_7(HandleRef a, int b, float[] c) { }
  public static void TK_Rendering_Options_SetShadowMap(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetShadowMapResolution(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetShadowMapSamples(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetSimpleReflection(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetSimpleReflectionOpacity(HandleRef a, float b) { }
  public static void TK_Rendering_Options_SetSimpleReflectionPlane__SWIG_0(HandleRef a, float b, float c, float d, float e) { }
  public static void TK_Rendering_Options_SetSimpleReflectionPlane__SWIG_1(HandleRef a, float[] b) { }
  /// <summary>
  /// SetSimpleReflectionVisibilityMask is dropped, and GetSimpleReflectionVisibilityValue still
  /// reads 0.
  /// </summary>
  public static void TK_Rendering_Options_SetSimpleReflectionVisibilityMask(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetSimpleShadow(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetSimpleShadowBlur(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetSimpleShadowColor__SWIG_0(HandleRef a, float b, float c, float d) { }
  public static void TK_Rendering_Options_SetSimpleShadowColor__SWIG_1(HandleRef a, float[] b) { }
  /// <summary>
  /// Both SetSimpleShadowLight overloads drop the light direction; getSimpleShadowLight below still
  /// gives IntPtr.Zero.
  /// </summary>
  public static void TK_Rendering_Options_SetSimpleShadowLight__SWIG_0(HandleRef a, float b, float c, float d) { }
  public static void TK_Rendering_Options_SetSimpleShadowLight__SWIG_1(HandleRef a, float[] b) { }
  public static void TK_Rendering_Options_SetSimpleShadowOpacity(HandleRef a, float b) { }
  public static void TK_Rendering_Options_SetSimpleShadowPlane__SWIG_0(HandleRef a, float b, float c, float d, float e) { }
  public static void TK_Rendering_Options_SetSimpleShadowPlane__SWIG_1(HandleRef a, float[] b) { }
  public static void TK_Rendering_Options_SetSimpleShadowResolution(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetSphereTessellation(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetSphereTessellations__SWIG_0(HandleRef a, int b, string c) { }
  public static void TK_Rendering_Options_SetSphereTessellations__SWIG_1(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetStereoDistance(HandleRef a, float b) { }
  public static void TK_Rendering_Options_SetStereoSeparation(HandleRef a, float b) { }
  public static void TK_Rendering_Options_SetTechnology(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetTessellationMask(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetTransparentHSR(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetTransparentStyle(HandleRef a, int b) { }
  /// <summary>
  /// The three SetValue overloads drop every index and value they are given.
  /// </summary>
  public static void TK_Rendering_Options_SetValue__SWIG_0(HandleRef a, int b, int c, int d) { }
  public static void TK_Rendering_Options_SetValue__SWIG_1(HandleRef a, int b, int c) { }
  public static void TK_Rendering_Options_SetValue__SWIG_2(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetVertexDecimation(HandleRef a, float b) { }
  public static void TK_Rendering_Options_SetVertexDisplacement(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetVisibilityForcedLockMask(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetVisibilityForcedLockValue(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetVisibilityLockMask(HandleRef a, int b) { }
  public static void TK_Rendering_Options_SetVisibilityLockValue(HandleRef a, int b) { }
  public static int TK_Rendering_Options_Write(HandleRef a, HandleRef b) => default;
  public static int TK_Rendering_Options_WriteAscii(HandleRef a, HandleRef b) => default;
  public static int TK_Rendering_Options_WriteSwigExplicitTK_Rendering_Options(HandleRef a, HandleRef b) => default;
  public static void TK_Rendering_Options_director_connect(HandleRef a, params Delegate[] b) { }
  /// <summary>
  /// getSimpleShadowLight gives IntPtr.Zero whatever light was set.
  /// </summary>
  public static IntPtr TK_Rendering_Options_getSimpleShadowLight(HandleRef a) => default;
  public static IntPtr TK_RenumberUpcast(IntPtr a) => default;
  public static int TK_Renumber_Clone(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int TK_Renumber_CloneSwigExplicitTK_Renumber(HandleRef a, HandleRef b, HandleRef c) => default;
  /// <summary>
  /// GetKey gives 0 even after SetKey or a renumber constructed with a key.
  /// </summary>
  public static long TK_Renumber_GetKey(HandleRef a) => default;
  public static int TK_Renumber_Read(HandleRef a, HandleRef b) => default;
  public static int TK_Renumber_ReadAscii(HandleRef a, HandleRef b) => default;
  public static int TK_Renumber_ReadSwigExplicitTK_Renumber(HandleRef a, HandleRef b) => default;
  public static void TK_Renumber_SetKey(HandleRef a, long b) { }
  public static int TK_Renumber_Write(HandleRef a, HandleRef b) => default;
  public static int TK_Renumber_WriteAscii(HandleRef a, HandleRef b) => default;
  public static int TK_Renumber_WriteSwigExplicitTK_Renumber(HandleRef a, HandleRef b) => default;
  public static void TK_Renumber_director_connect(HandleRef a, params Delegate[] b) { }
  public static IntPtr TK_Reopen_SegmentUpcast(IntPtr a) => default;
  public static int TK_Reopen_Segment_Clone(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int TK_Reopen_Segment_CloneSwigExplicitTK_Reopen_Segment(HandleRef a, HandleRef b, HandleRef c) => default;
  /// <summary>
  /// GetIndex gives 0 even after SetIndex, so a reopened segment has no index here.
  /// </summary>
  public static int TK_Reopen_Segment_GetIndex(HandleRef a) => default;
  public static int TK_Reopen_Segment_Read(HandleRef a, HandleRef b) => default;
  public static int TK_Reopen_Segment_ReadAscii(HandleRef a, HandleRef b) => default;
  public static int TK_Reopen_Segment_ReadSwigExplicitTK_Reopen_Segment(HandleRef a, HandleRef b) => default;
  public static void TK_Reopen_Segment_SetIndex(HandleRef a, int b) { }
  public static int TK_Reopen_Segment_Write(HandleRef a, HandleRef b) => default;
  public static int TK_Reopen_Segment_WriteAscii(HandleRef a, HandleRef b) => default;
  public static int TK_Reopen_Segment_WriteSwigExplicitTK_Reopen_Segment(HandleRef a, HandleRef b) => default;
  public static void TK_Reopen_Segment_director_connect(HandleRef a, params Delegate[] b) { }
  public static IntPtr TK_SelectabilityUpcast(IntPtr a) => default;
  public static int TK_Selectability_Clone(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int TK_Selectability_CloneSwigExplicitTK_Selectability(HandleRef a, HandleRef b, HandleRef c) => default;
  /// <summary>
  /// Every selectability getter reads 0 after any setter, because the setters drop their values.
  /// </summary>
  public static int TK_Selectability_GetDown(HandleRef a) => default;
  public static int TK_Selectability_GetGeometry(HandleRef a) => default;
  public static int TK_Selectability_GetMoveDown(HandleRef a) => default;
  public static int TK_Selectability_GetMoveUp(HandleRef a) => default;
  public static int TK_Selectability_GetUp(HandleRef a) => default;
  public static int TK_Selectability_GetWhenInvisible(HandleRef a) => default;
  public static int TK_Selectability_Read(HandleRef a, HandleRef b) => default;
  public static int TK_Selectability_ReadAscii(HandleRef a, HandleRef b) => default;
  public static int TK_Selectability_ReadSwigExplicitTK_Selectability(HandleRef a, HandleRef b) => default;
  public static void TK_Selectability_SetDown(HandleRef a, int b) { }
  public static void TK_Selectability_SetGeometry(HandleRef a, int b) { }
  public static void TK_Selectability_SetMoveDown(HandleRef a, int b) { }
  public static void TK_Selectability_SetMoveUp(HandleRef a, int b) { }
  public static void TK_Selectability_SetUp(HandleRef a, int b) { }
  public static void TK_Selectability_SetWhenInvisible(HandleRef a, int b) { }
  public static int TK_Selectability_Write(HandleRef a, HandleRef b) => default;
  public static int TK_Selectability_WriteAscii(HandleRef a, HandleRef b) => default;
  public static int TK_Selectability_WriteSwigExplicitTK_Selectability(HandleRef a, HandleRef b) => default;
  public static void TK_Selectability_director_connect(HandleRef a, params Delegate[] b) { }
  public static IntPtr TK_ShellUpcast(IntPtr a) => default;
  /// <summary>
  /// A shell builds no edge list and computes, reads and writes no advanced, bounding or
  /// uncompressed data; each such entry returns 0.
  /// </summary>
  public static int TK_Shell_EnumerateEdges(HandleRef a) => default;
  public static int TK_Shell_EnumerateEdgesSwigExplicitTK_Shell(HandleRef a) => default;
  public static int TK_Shell_Read(HandleRef a, HandleRef b) => default;
  public static int TK_Shell_ReadAscii(HandleRef a, HandleRef b) => default;
  public static int TK_Shell_ReadSwigExplicitTK_Shell(HandleRef a, HandleRef b) => default;
  public static void TK_Shell_Reset(HandleRef a) { }
  public static void TK_Shell_ResetSwigExplicitTK_Shell(HandleRef a) { }
  public static int TK_Shell_Write(HandleRef a, HandleRef b) => default;
  public static int TK_Shell_WriteAscii(HandleRef a, HandleRef b) => default;
  public static int TK_Shell_WriteSwigExplicitTK_Shell(HandleRef a, HandleRef b) => default;
  public static int TK_Shell_compute_advanced(HandleRef a, HandleRef b) => default;
  public static int TK_Shell_compute_advancedSwigExplicitTK_Shell(HandleRef a, HandleRef b) => default;
  public static void TK_Shell_director_connect(HandleRef a, params Delegate[] b) { }
  public static int TK_Shell_read_advanced(HandleRef a, HandleRef b) => default;
  public static int TK_Shell_read_advancedSwigExplicitTK_Shell(HandleRef a, HandleRef b) => default;
  public static int TK_Shell_read_advanced_ascii(HandleRef a, HandleRef b) => default;
  public static int TK_Shell_read_advanced_asciiSwigExplicitTK_Shell(HandleRef a, HandleRef b) => default;
  public static int TK_Shell_read_bounding(HandleRef a, HandleRef b) => default;
  public static int TK_Shell_read_boundingSwigExplicitTK_Shell(HandleRef a, HandleRef b) => default;
  public static int TK_Shell_read_bounding_ascii(HandleRef a, HandleRef b) => default;
  public static int TK_Shell_read_bounding_asciiSwigExplicitTK_Shell(HandleRef a, HandleRef b) => default;
  public static int TK_Shell_read_uncompressed_faces(HandleRef a, HandleRef b) => default;
  public static int TK_Shell_read_uncompressed_facesSwigExplicitTK_Shell(HandleRef a, HandleRef b) => default;
  public static int TK_Shell_read_uncompressed_faces_ascii(HandleRef a, HandleRef b) => default;
  public static int TK_Shell_read_uncompressed_faces_asciiSwigExplicitTK_Shell(HandleRef a, HandleRef b) => default;
  public static int TK_Shell_read_uncompressed_points(HandleRef a, HandleRef b) => default;
  public static int TK_Shell_read_uncompressed_pointsSwigExplicitTK_Shell(HandleRef a, HandleRef b) => default;
  public static int TK_Shell_read_uncompressed_points_ascii(HandleRef a, HandleRef b) => default;
  public static int TK_Shell_read_uncompressed_points_asciiSwigExplicitTK_Shell(HandleRef a, HandleRef b) => default;
  /// <summary>
  /// set_flist drops both the length and the face list array.
  /// </summary>
  public static void TK_Shell_set_flist__SWIG_0(HandleRef a, int b, int[] c) { }
  public static void TK_Shell_set_flist__SWIG_1(HandleRef a, int b) { }
  public static int TK_Shell_write_advanced(HandleRef a, HandleRef b) => default;
  public static int TK_Shell_write_advancedSwigExplicitTK_Shell(HandleRef a, HandleRef b) => default;
  public static int TK_Shell_write_advanced_ascii(HandleRef a, HandleRef b) => default;
  public static int TK_Shell_write_advanced_asciiSwigExplicitTK_Shell(HandleRef a, HandleRef b) => default;
  public static int TK_Shell_write_bounding(HandleRef a, HandleRef b) => default;
  public static int TK_Shell_write_boundingSwigExplicitTK_Shell(HandleRef a, HandleRef b) => default;
  public static int TK_Shell_write_bounding_ascii(HandleRef a, HandleRef b) => default;
  public static int TK_Shell_write_bounding_asciiSwigExplicitTK_Shell(HandleRef a, HandleRef b) => default;
  public static int TK_Shell_write_uncompressed_faces(HandleRef a, HandleRef b) => default;
  public static int TK_Shell_write_uncompressed_facesSwigExplicitTK_Shell(HandleRef a, HandleRef b) => default;
  public static int TK_Shell_write_uncompressed_faces_ascii(HandleRef a, HandleRef b) => default;
  public static int TK_Shell_write_uncompressed_faces_asciiSwigExplicitTK_Shell(HandleRef a, HandleRef b) => default;
  public static int TK_Shell_write_uncompressed_points(HandleRef a, HandleRef b) => default;
  public static int TK_Shell_write_uncompressed_pointsSwigExplicitTK_Shell(HandleRef a, HandleRef b) => default;
  public static int TK_Shell_write_uncompressed_points_ascii(HandleRef a, HandleRef b) => default;
  public static int TK_Shell_write_uncompressed_points_asciiSwigExplicitTK_Shell(HandleRef a, HandleRef b) => default;
  public static IntPtr TK_TagUpcast(IntPtr a) => default;
  /// <summary>
  /// Execute and Interpret on a tag attach nothing and return 0.
  /// </summary>
  public static int TK_Tag_Execute(HandleRef a, HandleRef b) => default;
  public static int TK_Tag_ExecuteSwigExplicitTK_Tag(HandleRef a, HandleRef b) => default;
  public static int TK_Tag_InterpretSwigExplicitTK_Tag__SWIG_0(HandleRef a, HandleRef b, long c, int d) => default;
  public static int TK_Tag_InterpretSwigExplicitTK_Tag__SWIG_1(HandleRef a, HandleRef b, long c) => default;
  public static int TK_Tag_Interpret__SWIG_0(HandleRef a, HandleRef b, long c, int d) => default;
  public static int TK_Tag_Interpret__SWIG_1(HandleRef a, HandleRef b, long c) => default;
  public static int TK_Tag_Interpret_special(HandleRef a, HandleRef b, long c, string d) => default;
  public static int TK_Tag_Interpret_specialSwigExplicitTK_Tag(HandleRef a, HandleRef b, long c, string d) => default;
  public static int TK_Tag_Read(HandleRef a, HandleRef b) => default;
  public static int TK_Tag_ReadAscii(HandleRef a, HandleRef b) => default;
  public static int TK_Tag_ReadSwigExplicitTK_Tag(HandleRef a, HandleRef b) => default;
  public static int TK_Tag_Write(HandleRef a, HandleRef b) => default;
  public static int TK_Tag_WriteAscii(HandleRef a, HandleRef b) => default;
  public static int TK_Tag_WriteSwigExplicitTK_Tag(HandleRef a, HandleRef b) => default;
  public static void TK_Tag_director_connect(HandleRef a, params Delegate[] b) { }
  public static IntPtr TK_TerminatorUpcast(IntPtr a) => default;
  /// <summary>
  /// A terminator executes, reads and writes nothing and returns 0.
  /// </summary>
  public static int TK_Terminator_Execute(HandleRef a, HandleRef b) => default;
  public static int TK_Terminator_ExecuteSwigExplicitTK_Terminator(HandleRef a, HandleRef b) => default;
  public static int TK_Terminator_Read(HandleRef a, HandleRef b) => default;
  public static int TK_Terminator_ReadAscii(HandleRef a, HandleRef b) => default;
  public static int TK_Terminator_ReadSwigExplicitTK_Terminator(HandleRef a, HandleRef b) => default;
  public static int TK_Terminator_Write(HandleRef a, HandleRef b) => default;
  public static int TK_Terminator_WriteAscii(HandleRef a, HandleRef b) => default;
  public static int TK_Terminator_WriteSwigExplicitTK_Terminator(HandleRef a, HandleRef b) => default;
  public static void TK_Terminator_director_connect(HandleRef a, params Delegate[] b) { }
  public static IntPtr TK_Text_FontUpcast(IntPtr a) => default;
  public static int TK_Text_Font_Clone(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int TK_Text_Font_CloneSwigExplicitTK_Text_Font(HandleRef a, HandleRef b, HandleRef c) => default;
  /// <summary>
  /// Every text-font getter gives 0, 0.0, null or IntPtr.Zero, whatever the matching setter was
  /// given.
  /// </summary>
  public static float TK_Text_Font_GetExtraSpace(HandleRef a) => default;
  public static int TK_Text_Font_GetExtraSpaceUnits(HandleRef a) => default;
  public static float TK_Text_Font_GetGreekingLimit(HandleRef a) => default;
  public static int TK_Text_Font_GetGreekingLimitUnits(HandleRef a) => default;
  public static int TK_Text_Font_GetGreekingMode(HandleRef a) => default;
  public static int TK_Text_Font_GetLayout(HandleRef a) => default;
  public static float TK_Text_Font_GetLineSpacing(HandleRef a) => default;
  public static int TK_Text_Font_GetMask(HandleRef a) => default;
  public static string TK_Text_Font_GetNames__SWIG_0(HandleRef a) => default;
  public static int TK_Text_Font_GetPreference(HandleRef a) => default;
  public static float TK_Text_Font_GetPreferenceCutoff(HandleRef a) => default;
  public static int TK_Text_Font_GetPreferenceCutoffUnits(HandleRef a) => default;
  public static IntPtr TK_Text_Font_GetPreferences(HandleRef a) => default;
  public static int TK_Text_Font_GetRenderer(HandleRef a) => default;
  public static float TK_Text_Font_GetRendererCutoff(HandleRef a) => default;
  public static int TK_Text_Font_GetRendererCutoffUnits(HandleRef a) => default;
  public static IntPtr TK_Text_Font_GetRenderers(HandleRef a) => default;
  public static float TK_Text_Font_GetRotation(HandleRef a) => default;
  public static string TK_Text_Font_GetShape__SWIG_0(HandleRef a) => default;
  public static float TK_Text_Font_GetSize(HandleRef a) => default;
  public static int TK_Text_Font_GetSizeUnits(HandleRef a) => default;
  public static float TK_Text_Font_GetSlant(HandleRef a) => default;
  public static string TK_Text_Font_GetStyle__SWIG_0(HandleRef a) => default;
  public static float TK_Text_Font_GetTolerance(HandleRef a) => default;
  public static int TK_Text_Font_GetToleranceUnits(HandleRef a) => default;
  public static int TK_Text_Font_GetTransforms(HandleRef a) => default;
  public static int TK_Text_Font_GetValue(HandleRef a) => default;
  public static float TK_Text_Font_GetWidthScale(HandleRef a) => default;
  public static int TK_Text_Font_Read(HandleRef a, HandleRef b) => default;
  public static int TK_Text_Font_ReadAscii(HandleRef a, HandleRef b) => default;
  public static int TK_Text_Font_ReadSwigExplicitTK_Text_Font(HandleRef a, HandleRef b) => default;
  public static void TK_Text_Font_Reset(HandleRef a) { }
  public static void TK_Text_Font_ResetSwigExplicitTK_Text_Font(HandleRef a) { }
  public static void TK_Text_Font_SetExtraSpace(HandleRef a, float b) { }
  public static void TK_Text_Font_SetExtraSpaceUnits(HandleRef a, int b) { }
  public static void TK_Text_Font_SetGreekingLimit(HandleRef a, float b) { }
  public static void TK_Text_Font_SetGreekingLimitUnits(HandleRef a, int b) { }
  public static void TK_Text_Font_SetGreekingMode(HandleRef a, int b) { }
  public static void TK_Text_Font_SetLayout(HandleRef a, int b) { }
  public static void TK_Text_Font_SetLineSpacing(HandleRef a, float b) { }
  public static void TK_Text_Font_SetMask(HandleRef a, int b) { }
  public static void TK_Text_Font_SetNames__SWIG_0(HandleRef a, string b) { }
  public static void TK_Text_Font_SetNames__SWIG_1(HandleRef a, int b) { }
  public static void TK_Text_Font_SetPreference(HandleRef a, int b) { }
  public static void TK_Text_Font_SetPreferenceCutoff(HandleRef a, float b) { }
  public static void TK_Text_Font_SetPreferenceCutoffUnits(HandleRef a, int b) { }
  /// <summary>
  /// SetPreferences and SetRenderers drop both int arguments, so GetPreferences and GetRenderers
  /// stay IntPtr.Zero.
  /// </summary>
  public static void TK_Text_Font_SetPreferences(HandleRef a, int b, int c) { }
  public static void TK_Text_Font_SetRenderer(HandleRef a, int b) { }
  public static void TK_Text_Font_SetRendererCutoff(HandleRef a, float b) { }
  public static void TK_Text_Font_SetRendererCutoffUnits(HandleRef a, int b) { }
  public static void TK_Text_Font_SetRenderers(HandleRef a, int b, int c) { }
  public static void TK_Text_Font_SetRotation(HandleRef a, float b) { }
  public static void TK_Text_Font_SetShape__SWIG_0(HandleRef a, string b) { }
  public static void TK_Text_Font_SetShape__SWIG_1(HandleRef a, int b) { }
  public static void TK_Text_Font_SetSize(HandleRef a, float b) { }
  public static void TK_Text_Font_SetSizeUnits(HandleRef a, int b) { }
  public static void TK_Text_Font_SetSlant(HandleRef a, float b) { }
  public static void TK_Text_Font_SetStyle__SWIG_0(HandleRef a, string b) { }
  public static void TK_Text_Font_SetStyle__SWIG_1(HandleRef a, int b) { }
  public static void TK_Text_Font_SetTolerance(HandleRef a, float b) { }
  public static void TK_Text_Font_SetToleranceUnits(HandleRef a, int b) { }
  public static void TK_Text_Font_SetTransforms(HandleRef a, int b) { }
  public static void TK_Text_Font_SetValue(HandleRef a, int b) { }
  public static void TK_Text_Font_SetWidthScale(HandleRef a, float b) { }
  public static int TK_Text_Font_Write(HandleRef a, HandleRef b) => default;
  public static int TK_Text_Font_WriteAscii(HandleRef a, HandleRef b) => default;
  public static int TK_Text_Font_WriteSwigExplicitTK_Text_Font(HandleRef a, HandleRef b) => default;
  public static void TK_Text_Font_director_connect(HandleRef a, params Delegate[] b) { }
  public static IntPtr TK_URLUpcast(IntPtr a) => default;
  public static int TK_URL_Clone(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int TK_URL_CloneSwigExplicitTK_URL(HandleRef a, HandleRef b, HandleRef c) => default;
  /// <summary>
  /// GetString gives null even after SetString with a string.
  /// </summary>
  public static string TK_URL_GetString__SWIG_0(HandleRef a) => default;
  public static int TK_URL_Read(HandleRef a, HandleRef b) => default;
  public static int TK_URL_ReadAscii(HandleRef a, HandleRef b) => default;
  public static int TK_URL_ReadSwigExplicitTK_URL(HandleRef a, HandleRef b) => default;
  public static void TK_URL_Reset(HandleRef a) { }
  public static void TK_URL_ResetSwigExplicitTK_URL(HandleRef a) { }
  public static void TK_URL_SetString__SWIG_0(HandleRef a, string b) { }
  public static void TK_URL_SetString__SWIG_1(HandleRef a, int b) { }
  public static int TK_URL_Write(HandleRef a, HandleRef b) => default;
  public static int TK_URL_WriteAscii(HandleRef a, HandleRef b) => default;
  public static int TK_URL_WriteSwigExplicitTK_URL(HandleRef a, HandleRef b) => default;
  public static void TK_URL_director_connect(HandleRef a, params Delegate[] b) { }
  public static IntPtr TK_Unicode_OptionsUpcast(IntPtr a) => default;
  public static int TK_Unicode_Options_Clone(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int TK_Unicode_Options_CloneSwigExplicitTK_Unicode_Options(HandleRef a, HandleRef b, HandleRef c) => default;
  /// <summary>
  /// GetLength gives 0 and GetOptions gives IntPtr.Zero after either SetOptions overload.
  /// </summary>
  public static int TK_Unicode_Options_GetLength(HandleRef a) => default;
  public static IntPtr TK_Unicode_Options_GetOptions__SWIG_0(HandleRef a) => default;
  public static int TK_Unicode_Options_Read(HandleRef a, HandleRef b) => default;
  public static int TK_Unicode_Options_ReadAscii(HandleRef a, HandleRef b) => default;
  public static int TK_Unicode_Options_ReadSwigExplicitTK_Unicode_Options(HandleRef a, HandleRef b) => default;
  public static void TK_Unicode_Options_Reset(HandleRef a) { }
  public static void TK_Unicode_Options_ResetSwigExplicitTK_Unicode_Options(HandleRef a) { }
  public static void TK_Unicode_Options_SetOptions__SWIG_0(HandleRef a, ushort[] b) { }
  public static void TK_Unicode_Options_SetOptions__SWIG_1(HandleRef a, int b) { }
  public static int TK_Unicode_Options_Write(HandleRef a, HandleRef b) => default;
  public static int TK_Unicode_Options_WriteAscii(HandleRef a, HandleRef b) => default;
  public static int TK_Unicode_Options_WriteSwigExplicitTK_Unicode_Options(HandleRef a, HandleRef b) => default;
  public static void TK_Unicode_Options_director_connect(HandleRef a, params Delegate[] b) { }
  public static IntPtr TK_User_ValueUpcast(IntPtr a) => default;
  public static int TK_User_Value_Clone(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int TK_User_Value_CloneSwigExplicitTK_User_Value(HandleRef a, HandleRef b, HandleRef c) => default;
  /// <summary>
  /// GetValue gives 0 even after SetValue.
  /// </summary>
  public static int TK_User_Value_GetValue(HandleRef a) => default;
  public static int TK_User_Value_Read(HandleRef a, HandleRef b) => default;
  public static int TK_User_Value_ReadAscii(HandleRef a, HandleRef b) => default;
  public static int TK_User_Value_ReadSwigExplicitTK_User_Value(HandleRef a, HandleRef b) => default;
  public static void TK_User_Value_SetValue(HandleRef a, int b) { }
  public static int TK_User_Value_Write(HandleRef a, HandleRef b) => default;
  public static int TK_User_Value_WriteAscii(HandleRef a, HandleRef b) => default;
  public static int TK_User_Value_WriteSwigExplicitTK_User_Value(HandleRef a, HandleRef b) => default;
  public static void TK_User_Value_director_connect(HandleRef a, params Delegate[] b) { }
  public static IntPtr TK_VisibilityUpcast(IntPtr a) => default;
  public static int TK_Visibility_Clone(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int TK_Visibility_CloneSwigExplicitTK_Visibility(HandleRef a, HandleRef b, HandleRef c) => default;
  /// <summary>
  /// GetGeometry and GetValue give 0 after any SetGeometry or SetValue.
  /// </summary>
  public static int TK_Visibility_GetGeometry(HandleRef a) => default;
  public static int TK_Visibility_GetValue(HandleRef a) => default;
  public static int TK_Visibility_Read(HandleRef a, HandleRef b) => default;
  public static int TK_Visibility_ReadAscii(HandleRef a, HandleRef b) => default;
  public static int TK_Visibility_ReadSwigExplicitTK_Visibility(HandleRef a, HandleRef b) => default;
  public static void TK_Visibility_SetGeometry(HandleRef a, int b) { }
  public static void TK_Visibility_SetValue(HandleRef a, int b) { }
  public static int TK_Visibility_Write(HandleRef a, HandleRef b) => default;
  public static int TK_Visibility_WriteAscii(HandleRef a, HandleRef b) => default;
  public static int TK_Visibility_WriteSwigExplicitTK_Visibility(HandleRef a, HandleRef b) => default;
  public static void TK_Visibility_director_connect(HandleRef a, params Delegate[] b) { }
  public static IntPtr TK_XMLUpcast(IntPtr a) => default;
  /// <summary>
  /// AppendXML drops both the length and the text, so the accumulated XML stays empty.
  /// </summary>
  public static void TK_XML_AppendXML__SWIG_0(HandleRef a, int b, string c) { }
  public static void TK_XML_AppendXML__SWIG_1(HandleRef a, int b) { }
  public static int TK_XML_Clone(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int TK_XML_CloneSwigExplicitTK_XML(HandleRef a, HandleRef b, HandleRef c) => default;
  public static int TK_XML_Execute(HandleRef a, HandleRef b) => default;
  public static int TK_XML_ExecuteSwigExplicitTK_XML(HandleRef a, HandleRef b) => default;
  /// <summary>
  /// GetSize gives 0 and GetXML gives null, whatever SetXML or AppendXML were given.
  /// </summary>
  public static int TK_XML_GetSize(HandleRef a) => default;
  public static string TK_XML_GetXML__SWIG_0(HandleRef a) => default;
  public static int TK_XML_Read(HandleRef a, HandleRef b) => default;
  public static int TK_XML_ReadAscii(HandleRef a, HandleRef b) => default;
  public static int TK_XML_ReadSwigExplicitTK_XML(HandleRef a, HandleRef b) => default;
  public static void TK_XML_Reset(HandleRef a) { }
  public static void TK_XML_ResetSwigExplicitTK_XML(HandleRef a) { }
  public static void TK_XML_SetXML__SWIG_0(HandleRef a, int b, string c) { }
  public static void TK_XML_SetXML__SWIG_1(HandleRef a, int b) { }
  public static int TK_XML_Write(HandleRef a, HandleRef b) => default;
  public static int TK_XML_WriteAscii(HandleRef a, HandleRef b) => default;
  public static int TK_XML_WriteSwigExplicitTK_XML(HandleRef a, HandleRef b) => default;
  public static void TK_XML_director_connect(HandleRef a, params Delegate[] b) { }
  /// <summary>
  /// The delete entry points free nothing, since the new entry points below give IntPtr.Zero and no
  /// native object stands behind any handle.
  /// </summary>
  public static void delete_ET_Bounding(HandleRef a) { }
  public static void delete_HByteStream(HandleRef a) { }
  public static void delete_HTK_Callback(HandleRef a) { }
  public static void delete_HTK_Camera(HandleRef a) { }
  public static void delete_HTK_Circle(HandleRef a) { }
  public static void delete_HTK_Clip_Rectangle(HandleRef a) { }
  public static void delete_HTK_Clip_Region(HandleRef a) { }
  public static void delete_HTK_Close_Segment(HandleRef a) { }
  public static void delete_HTK_Color(HandleRef a) { }
  public static void delete_HTK_Color_By_FIndex(HandleRef a) { }
  public static void delete_HTK_Cutting_Plane(HandleRef a) { }
  public static void delete_HTK_Cylinder(HandleRef a) { }
  public static void delete_HTK_Delete_Object(HandleRef a) { }
  public static void delete_HTK_Ellipse(HandleRef a) { }
  public static void delete_HTK_Enumerated(HandleRef a) { }
  public static void delete_HTK_Font(HandleRef a) { }
  public static void delete_HTK_Image(HandleRef a) { }
  public static void delete_HTK_Instance(HandleRef a) { }
  public static void delete_HTK_LOD(HandleRef a) { }
  public static void delete_HTK_Line(HandleRef a) { }
  public static void delete_HTK_Linear_Pattern(HandleRef a) { }
  public static void delete_HTK_Matrix(HandleRef a) { }
  public static void delete_HTK_Mesh(HandleRef a) { }
  public static void delete_HTK_NURBS_Surface(HandleRef a) { }
  public static void delete_HTK_Open_Segment(HandleRef a) { }
  public static void delete_HTK_Point(HandleRef a) { }
  public static void delete_HTK_PolyCylinder(HandleRef a) { }
  public static void delete_HTK_Referenced_Segment(HandleRef a) { }
  public static void delete_HTK_Rendering_Options(HandleRef a) { }
  public static void delete_HTK_Unicode_Options(HandleRef a) { }
  public static void delete_HTK_User_Index(HandleRef a) { }
  public static void delete_HT_NURBS_Trim(HandleRef a) { }
  public static void delete_IT_Index_Key_Extra(HandleRef a) { }
  public static void delete_Outdent(HandleRef a) { }
  public static void delete_PutTab(HandleRef a) { }
  public static void delete_TK_Circle(HandleRef a) { }
  public static void delete_TK_Close_Segment(HandleRef a) { }
  public static void delete_TK_Color(HandleRef a) { }
  public static void delete_TK_Color_RGB(HandleRef a) { }
  public static void delete_TK_Comment(HandleRef a) { }
  public static void delete_TK_Cutting_Plane(HandleRef a) { }
  public static void delete_TK_Cylinder(HandleRef a) { }
  public static void delete_TK_Ellipse(HandleRef a) { }
  public static void delete_TK_Image(HandleRef a) { }
  public static void delete_TK_Instance(HandleRef a) { }
  public static void delete_TK_Mesh(HandleRef a) { }
  public static void delete_TK_NURBS_Curve(HandleRef a) { }
  public static void delete_TK_NURBS_Surface(HandleRef a) { }
  public static void delete_TK_Named(HandleRef a) { }
  public static void delete_TK_Open_Segment(HandleRef a) { }
  public static void delete_TK_PolyCylinder(HandleRef a) { }
  public static void delete_TK_Referenced_Segment(HandleRef a) { }
  public static void delete_TK_Rendering_Options(HandleRef a) { }
  public static void delete_TK_Renumber(HandleRef a) { }
  public static void delete_TK_Reopen_Segment(HandleRef a) { }
  public static void delete_TK_Selectability(HandleRef a) { }
  public static void delete_TK_Shell(HandleRef a) { }
  public static void delete_TK_Tag(HandleRef a) { }
  public static void delete_TK_Terminator(HandleRef a) { }
  public static void delete_TK_Text_Font(HandleRef a) { }
  public static void delete_TK_URL(HandleRef a) { }
  public static void delete_TK_Unicode_Options(HandleRef a) { }
  public static void delete_TK_User_Value(HandleRef a) { }
  public static void delete_TK_Visibility(HandleRef a) { }
  public static void delete_TK_XML(HandleRef a) { }
  public static void delete_eb_compress_configs(HandleRef a) { }
  public static void delete_eb_decompress_configs(HandleRef a) { }
  public static void delete_edgebreaker_header(HandleRef a) { }
  public static void delete_varstream(HandleRef a) { }
  /// <summary>
  /// The compression config members do not round-trip: each getter gives 0, 0.0 or IntPtr.Zero
  /// after its setter.
  /// </summary>
  public static IntPtr eb_compress_configs_bounding_get(HandleRef a) => default;
  public static void eb_compress_configs_bounding_set(HandleRef a, HandleRef b) { }
  public static int eb_compress_configs_hints_get(HandleRef a) => default;
  public static void eb_compress_configs_hints_set(HandleRef a, int b) { }
  public static float eb_compress_configs_point_factor_get(HandleRef a) => default;
  public static void eb_compress_configs_point_factor_set(HandleRef a, float b) { }
  public static int eb_compress_configs_target_version_get(HandleRef a) => default;
  public static void eb_compress_configs_target_version_set(HandleRef a, int b) { }
  public static int eb_compress_configs_x_quantization_get(HandleRef a) => default;
  public static int eb_compress_configs_x_quantization_normals_get(HandleRef a) => default;
  public static void eb_compress_configs_x_quantization_normals_set(HandleRef a, int b) { }
  public static void eb_compress_configs_x_quantization_set(HandleRef a, int b) { }
  public static int eb_compress_configs_y_quantization_get(HandleRef a) => default;
  public static int eb_compress_configs_y_quantization_normals_get(HandleRef a) => default;
  public static void eb_compress_configs_y_quantization_normals_set(HandleRef a, int b) { }
  public static void eb_compress_configs_y_quantization_set(HandleRef a, int b) { }
  public static int eb_compress_configs_z_quantization_get(HandleRef a) => default;
  public static int eb_compress_configs_z_quantization_normals_get(HandleRef a) => default;
  public static void eb_compress_configs_z_quantization_normals_set(HandleRef a, int b) { }
  public static void eb_compress_configs_z_quantization_set(HandleRef a, int b) { }
  /// <summary>
  /// The bounding member of the decompression config reads IntPtr.Zero after any set.
  /// </summary>
  public static IntPtr eb_decompress_configs_bounding_get(HandleRef a) => default;
  public static void eb_decompress_configs_bounding_set(HandleRef a, HandleRef b) { }
  /// <summary>
  /// The scheme getters give the null character, and the length and count getters give 0, after any
  /// setter.
  /// </summary>
  public static char edgebreaker_header_mtable_scheme_get(HandleRef a) => default;
  public static void edgebreaker_header_mtable_scheme_set(HandleRef a, char b) { }
  public static int edgebreaker_header_mtablelen_get(HandleRef a) => default;
  public static void edgebreaker_header_mtablelen_set(HandleRef a, int b) { }
  public static char edgebreaker_header_normals_scheme_get(HandleRef a) => default;
  public static void edgebreaker_header_normals_scheme_set(HandleRef a, char b) { }
  public static int edgebreaker_header_normalslen_get(HandleRef a) => default;
  public static void edgebreaker_header_normalslen_set(HandleRef a, int b) { }
  public static int edgebreaker_header_opslen_get(HandleRef a) => default;
  public static void edgebreaker_header_opslen_set(HandleRef a, int b) { }
  public static int edgebreaker_header_pcount_get(HandleRef a) => default;
  public static void edgebreaker_header_pcount_set(HandleRef a, int b) { }
  public static char edgebreaker_header_points_scheme_get(HandleRef a) => default;
  public static void edgebreaker_header_points_scheme_set(HandleRef a, char b) { }
  public static int edgebreaker_header_pointslen_get(HandleRef a) => default;
  public static void edgebreaker_header_pointslen_set(HandleRef a, int b) { }
  public static char edgebreaker_header_scheme_get(HandleRef a) => default;
  public static void edgebreaker_header_scheme_set(HandleRef a, char b) { }
  /// <summary>
  /// Each constructor entry point gives IntPtr.Zero and allocates nothing, whatever its arguments,
  /// so every proxy built on it holds a zero handle; the native ones return the address of a new
  /// object.
  /// </summary>
  public static IntPtr new_ET_Bounding() => default;
  /// <summary>
  /// The length, byte array and third int of this HByteStream constructor are not read.
  /// </summary>
  public static IntPtr new_HByteStream__SWIG_0(int a, byte[] b, int c) => default;
  public static IntPtr new_HByteStream__SWIG_1() => default;
  public static IntPtr new_HTK_Callback() => default;
  public static IntPtr new_HTK_Camera__SWIG_0(byte a) => default;
  public static IntPtr new_HTK_Camera__SWIG_1() => default;
  public static IntPtr new_HTK_Circle(byte a) => default;
  public static IntPtr new_HTK_Clip_Rectangle() => default;
  public static IntPtr new_HTK_Clip_Region() => default;
  public static IntPtr new_HTK_Close_Segment() => default;
  public static IntPtr new_HTK_Color_By_FIndex__SWIG_0(int a, float b) => default;
  public static IntPtr new_HTK_Color_By_FIndex__SWIG_1(int a) => default;
  public static IntPtr new_HTK_Color_By_FIndex__SWIG_2() => default;
  public static IntPtr new_HTK_Color__SWIG_0(int a, int b) => default;
  public static IntPtr new_HTK_Color__SWIG_1(int a) => default;
  public static IntPtr new_HTK_Color__SWIG_2() => default;
  public static IntPtr new_HTK_Cutting_Plane() => default;
  public static IntPtr new_HTK_Cylinder() => default;
  public static IntPtr new_HTK_Delete_Object() => default;
  public static IntPtr new_HTK_Ellipse(byte a) => default;
  public static IntPtr new_HTK_Enumerated(byte a) => default;
  public static IntPtr new_HTK_Font() => default;
  public static IntPtr new_HTK_Image() => default;
  /// <summary>
  /// The HTK_Instance constructor overloads ignore every count and matrix argument.
  /// </summary>
  public static IntPtr new_HTK_Instance__SWIG_0(int a, int b, int c, int d, int e, float[] f) => default;
  public static IntPtr new_HTK_Instance__SWIG_1(int a, int b, int c, int d, int e) => default;
  public static IntPtr new_HTK_Instance__SWIG_2(int a, int b, int c, int d) => default;
  public static IntPtr new_HTK_Instance__SWIG_3(int a, int b, int c) => default;
  public static IntPtr new_HTK_Instance__SWIG_4(int a, int b) => default;
  public static IntPtr new_HTK_Instance__SWIG_5(int a) => default;
  public static IntPtr new_HTK_Instance__SWIG_6() => default;
  public static IntPtr new_HTK_LOD() => default;
  public static IntPtr new_HTK_Line__SWIG_0(byte a) => default;
  public static IntPtr new_HTK_Line__SWIG_1() => default;
  public static IntPtr new_HTK_Linear_Pattern(byte a) => default;
  public static IntPtr new_HTK_Matrix(byte a) => default;
  public static IntPtr new_HTK_Mesh() => default;
  public static IntPtr new_HTK_NURBS_Surface() => default;
  public static IntPtr new_HTK_Open_Segment() => default;
  public static IntPtr new_HTK_Point(byte a) => default;
  public static IntPtr new_HTK_PolyCylinder() => default;
  /// <summary>
  /// The char argument of the HTK_Referenced_Segment constructor is ignored.
  /// </summary>
  public static IntPtr new_HTK_Referenced_Segment(char a) => default;
  public static IntPtr new_HTK_Rendering_Options() => default;
  public static IntPtr new_HTK_Unicode_Options() => default;
  public static IntPtr new_HTK_User_Index() => default;
  public static IntPtr new_IT_Index_Key_Extra() => default;
  public static IntPtr new_Outdent__SWIG_0(HandleRef a, int b) => default;
  public static IntPtr new_Outdent__SWIG_1(HandleRef a) => default;
  public static IntPtr new_PutTab(HandleRef a) => default;
  public static IntPtr new_TK_Circle(byte a) => default;
  public static IntPtr new_TK_Close_Segment() => default;
  public static IntPtr new_TK_Color() => default;
  public static IntPtr new_TK_Color_RGB() => default;
  /// <summary>
  /// The comment text passed to this constructor is not kept, so GetComment still gives null.
  /// </summary>
  public static IntPtr new_TK_Comment__SWIG_0(string a) => default;
  public static IntPtr new_TK_Comment__SWIG_1() => default;
  public static IntPtr new_TK_Cutting_Plane() => default;
  public static IntPtr new_TK_Cylinder() => default;
  public static IntPtr new_TK_Ellipse(byte a) => default;
  public static IntPtr new_TK_Image() => default;
  public static IntPtr new_TK_Instance__SWIG_0(int a, int b, int c, int d, int e, float[] f) => default;
  public static IntPtr new_TK_Instance__SWIG_1(int a, int b, int c, int d, int e) => default;
  public static IntPtr new_TK_Instance__SWIG_2(int a, int b, int c, int d) => default;
  public static IntPtr new_TK_Instance__SWIG_3(int a, int b, int c) => default;
  public static IntPtr new_TK_Instance__SWIG_4(int a, int b) => default;
  public static IntPtr new_TK_Instance__SWIG_5(int a) => default;
  public static IntPtr new_TK_Instance__SWIG_6() => default;
  public static IntPtr new_TK_Mesh() => default;
  public static IntPtr new_TK_NURBS_Curve() => default;
  public static IntPtr new_TK_NURBS_Surface() => default;
  public static IntPtr new_TK_Named(byte a) => default;
  public static IntPtr new_TK_Open_Segment() => default;
  public static IntPtr new_TK_PolyCylinder() => default;
  public static IntPtr new_TK_Polyhedron(byte a) => default;
  public static IntPtr new_TK_Referenced_Segment(byte a) => default;
  public static IntPtr new_TK_Rendering_Options() => default;
  /// <summary>
  /// Neither the byte nor the key passed here is kept, so TK_Renumber_GetKey still gives 0.
  /// </summary>
  public static IntPtr new_TK_Renumber__SWIG_0(byte a, long b) => default;
  public static IntPtr new_TK_Renumber__SWIG_1(byte a) => default;
  public static IntPtr new_TK_Reopen_Segment() => default;
  public static IntPtr new_TK_Selectability() => default;
  public static IntPtr new_TK_Shell() => default;
  public static IntPtr new_TK_Tag__SWIG_0(byte a) => default;
  public static IntPtr new_TK_Tag__SWIG_1() => default;
  /// <summary>
  /// The char and the flag passed to the terminator constructor are ignored.
  /// </summary>
  public static IntPtr new_TK_Terminator__SWIG_0(char a, bool b) => default;
  public static IntPtr new_TK_Terminator__SWIG_1(char a) => default;
  public static IntPtr new_TK_Text_Font() => default;
  public static IntPtr new_TK_URL() => default;
  public static IntPtr new_TK_Unicode_Options() => default;
  public static IntPtr new_TK_User_Value() => default;
  public static IntPtr new_TK_Visibility() => default;
  public static IntPtr new_TK_XML() => default;
  public static IntPtr new_eb_compress_configs() => default;
  public static IntPtr new_eb_decompress_configs() => default;
  public static IntPtr new_edgebreaker_header() => default;
  public static IntPtr new_varstream() => default;
  /// <summary>
  /// The varstream counters do not round-trip: allocated, bit, rbit, used, rused, status and
  /// can_reallocate read 0 after any set.
  /// </summary>
  public static int varstream_allocated_get(HandleRef a) => default;
  public static void varstream_allocated_set(HandleRef a, int b) { }
  public static int varstream_bit_get(HandleRef a) => default;
  public static void varstream_bit_set(HandleRef a, int b) { }
  public static int varstream_can_reallocate_get(HandleRef a) => default;
  public static void varstream_can_reallocate_set(HandleRef a, int b) { }
  /// <summary>
  /// data and rdata have only getters, and both give IntPtr.Zero, so no buffer can be reached
  /// through a varstream here.
  /// </summary>
  public static IntPtr varstream_data_get(HandleRef a) => default;
  public static IntPtr varstream_mask_get(HandleRef a) => default;
  public static void varstream_mask_set(HandleRef a, HandleRef b) { }
  /// <summary>
  /// mask and range read IntPtr.Zero even after their setters are called with a handle.
  /// </summary>
  public static IntPtr varstream_range_get(HandleRef a) => default;
  public static void varstream_range_set(HandleRef a, HandleRef b) { }
  public static int varstream_rbit_get(HandleRef a) => default;
  public static void varstream_rbit_set(HandleRef a, int b) { }
  public static IntPtr varstream_rdata_get(HandleRef a) => default;
  public static int varstream_rused_get(HandleRef a) => default;
  public static void varstream_rused_set(HandleRef a, int b) { }
  public static int varstream_status_get(HandleRef a) => default;
  public static void varstream_status_set(HandleRef a, int b) { }
  public static int varstream_used_get(HandleRef a) => default;
  public static void varstream_used_set(HandleRef a, int b) { }
}
