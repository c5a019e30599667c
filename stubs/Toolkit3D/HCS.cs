// Stand-in for the native 3D toolkit's C API (HCS): the calls 008 and 012 make. The renderer is not
// here: each call draws nothing, returns the default of its type and sets its out arguments to defaults.
using System.Text;

public static class HCS {
  // Segments
  public static long Create_Segment(string segment) { return 0; }
  /// <summary>
  /// Every segment call that returns a key gives 0 here, so all the keys a caller keeps are equal.
  /// Passing one back to Open_Segment_By_Key, Delete_By_Key or Include_Segment_By_Key does nothing,
  /// whereas the toolkit gives each segment its own key.
  /// </summary>
  public static long Open_Segment(string segment) { return 0; }
  public static void Open_Segment_By_Key(long key) { }
  public static void Close_Segment() { }
  public static void Delete_Segment(string segment) { }
  public static void Delete_By_Key(long key) { }
  public static void Rename_Segment(string old_seg_name, string new_seg_name) { }
  public static void Flush_Contents(string segment, string filter) { }
  public static void Flush_Geometry(string segment) { }
  public static long Include_Segment_By_Key(long key) { return 0; }
  public static void Move_Key_By_Key(long key, long newowner) { }
  public static void Begin_Segment_Search(string segspec) { }
  /// <summary>
  /// Search loops end at once: Find_Segment and Find_Contents give false on their first call and
  /// leave the StringBuilder as it was.
  /// </summary>
  public static bool Find_Segment(StringBuilder segment) { return false; }
  public static void End_Segment_Search() { }
  public static void Begin_Contents_Search(string segment, string filter) { }
  public static bool Find_Contents(StringBuilder type, out long key) { key = 0; return false; }
  public static long Show_Owner(string segment, StringBuilder owner) { return 0; }
  public static long Show_Owner_By_Key(long key, StringBuilder owner) { return 0; }
  public static void Show_Segment(long key, StringBuilder pathname) { }
  public static void Show_Key_Type(long key, StringBuilder type) { }
  public static int Show_Existence(string filter) { return 0; }
  public static int QShow_Existence(string segment, string filter) { return 0; }

  // System and display
  public static void Define_System_Options(string list) { }
  public static void Reset_System() { }
  public static void Show_Time(out float time) { time = 0; }
  public static void Update_One_Display(string segment) { }
  public static void Control_Update_By_Key(long key, string options) { }
  public static bool Show_Device_Info(string driver, string item, StringBuilder data) { return false; }
  public static void Set_Driver_Options(string list) { }
  public static void Write_Metafile(string segment, string file, string options) { }

  // Attributes
  public static void Set_Color(string color_spec) { }
  public static void UnSet_Color() { }
  public static void Set_Color_By_Index(string types, int index) { }
  public static void Set_Color_Map_By_Value(string color_space, int count, float[] values) { }
  public static void UnSet_Color_Map() { }
  public static void Set_Handedness(string value) { }
  public static void Set_Heuristics(string list) { }
  public static void Set_Line_Pattern(string pattern) { }
  public static void Set_Line_Weight(double weight) { }
  public static void Set_Variable_Line_Weight(string weight) { }
  public static void Set_Marker_Size(double weight) { }
  public static void Set_Variable_Marker_Size(string size) { }
  public static void Set_Marker_Symbol(string symbol) { }
  public static void Set_Rendering_Options(string list) { }
  public static void Set_Selectability(string list) { }
  public static void Set_Text_Font(string list) { }
  public static void Set_Text_Size(double ivalue) { }
  public static void Set_Visibility(string list) { }
  public static void UnSet_One_Visibility(string which) { }
  public static void Show_Visibility(StringBuilder list) { }
  public static void Set_Window(double left, double right, double bottom, double top) { }
  public static void UnSet_Window() { }
  public static void Set_Window_Frame(string flag) { }
  public static void Set_Window_Pattern(string pattern) { }
  public static void PShow_One_Net_Rendering_Opti(int count, long[] keys, string type, StringBuilder value) { }

  // Modelling matrix
  public static void Set_Modelling_Matrix(float[] matrix) { }
  public static void UnSet_Modelling_Matrix() { }
  /// <summary>
  /// The matrix array is left as the caller passed it, not filled. The same holds for every array
  /// or StringBuilder that a Show or Compute call here would fill, such as Show_Camera's position,
  /// target and up arrays.
  /// </summary>
  public static void Show_Modelling_Matrix(float[] matrix) { }
  public static void PShow_Net_Modelling_Matrix(int count, long[] keys, float[] matrix) { }
  public static void Rotate_Object(double theta, double phi, double psi) { }
  public static void Translate_Object(double x, double y, double z) { }

  // Camera
  public static void Set_Camera(float[] position, float[] target, float[] up, double width, double height, string projection) { }
  public static void Show_Camera(float[] position, float[] target, float[] up, out float width, out float height, StringBuilder projection) { width = 0; height = 0; }
  public static void Set_Camera_Field(double width, double height) { }
  public static void Show_Camera_Field(out float width, out float height) { width = 0; height = 0; }
  public static void Set_Camera_Position(double x, double y, double z) { }
  public static void Show_Camera_Position(out float x, out float y, out float z) { x = 0; y = 0; z = 0; }
  public static void Set_Camera_Target(double x, double y, double z) { }
  public static void Show_Camera_Target(out float x, out float y, out float z) { x = 0; y = 0; z = 0; }
  public static void Set_Camera_Up_Vector(double x, double y, double z) { }
  public static void Show_Camera_Up_Vector(out float x, out float y, out float z) { x = 0; y = 0; z = 0; }
  public static void Set_Camera_Projection(string type) { }
  public static void Show_Camera_Projection(StringBuilder projection) { }
  public static void Dolly_Camera(double right, double up, double input) { }
  public static void Orbit_Camera(double theta, double phi) { }
  public static void Roll_Camera(double theta) { }
  public static void Zoom_Camera(double zoom) { }

  // Geometry
  public static long Insert_Line(double xa, double ya, double za, double xb, double yb, double zb) { return 0; }
  public static void Edit_Line(long key, double xa, double ya, double za, double xb, double yb, double zb) { }
  public static long Insert_Marker(double x, double y, double z) { return 0; }
  public static long Insert_Text(double x, double y, double z, string text) { return 0; }
  public static long Insert_Polygon(int count, float[] points) { return 0; }
  public static long Insert_Polyline(int count, float[] points) { return 0; }
  public static long Insert_Shell(int pcount, float[] points, int flist_length, int[] face_list) { return 0; }
  public static long Insert_Mesh(int rows, int columns, float[] points) { return 0; }
  public static long Insert_Grid(string type, float[] origin, float[] ref1, float[] ref2, int count1, int count2) { return 0; }
  public static long Insert_Sphere(float[] center, double radius, float[] axis, float[] ortho) { return 0; }
  public static long Insert_Circular_Arc(float[] point1, float[] point2, float[] point3) { return 0; }
  public static long Insert_Ellipse(float[] center, float[] major, float[] minor) { return 0; }
  public static long Insert_Elliptical_Arc(float[] center, float[] major, float[] minor, double start, double end) { return 0; }
  public static long Insert_NURBS_Curve(int degree, int cpcount, float[] control_points, float[] weights, float[] knots, double start_u, double end_u) { return 0; }
  public static long Insert_PolyCylinder(int p_count, float[] pts, int r_count, float[] radii, string capping) { return 0; }
  public static void Edit_PolyCylinder(long key, int p_count, float[] pts, int r_count, float[] radii, string capping) { }
  public static void Edit_PolyCylinder_Points(long key, int offset, int delete_count, int insert_count, float[] points) { }
  public static long Insert_Cutting_Plane(double a, double b, double c, double d) { return 0; }
  public static long Insert_Image(double x, double y, double z, string format, int width, int height, byte[] data) { return 0; }
  public static void Edit_Image_Options(long image_key, string options) { }
  public static void Move_Image(long key, double x, double y, double z) { }
  public static void Show_Image(long key, out float x, out float y, out float z, StringBuilder format, out int width, out int height, byte[] data) { x = 0; y = 0; z = 0; width = 0; height = 0; }
  public static void Show_Image_Size(long key, out float x, out float y, out float z, StringBuilder format, out int width, out int height) { x = 0; y = 0; z = 0; width = 0; height = 0; }
  public static void Open_Geometry(long key) { }
  public static void Close_Geometry() { }
  public static void Open_Vertex(int offset) { }
  public static void Close_Vertex() { }
  public static void MSet_Vertex_Normals(long key, int offset, int count, float[] normals) { }
  public static void MSet_Vertex_Parameters(long key, int offset, int pcount, int number, float[] parameters) { }
  public static void MSet_Vertex_Colors_By_FIndex(long key, string type, int offset, int count, float[] findices) { }
  public static void MSet_Vertex_Colors_By_Value(long key, string type, int offset, string color_space, int count, float[] values) { }
  public static void MSet_Face_Colors_By_Value(long key, string type, int offset, string color_space, int count, float[] values) { }
  public static void MUnSet_Vertex_Colors2(long key, string type, int offset, int count) { }
  public static void PShow_Net_Color_Map_Count(int count, long[] keys, out int color_count) { color_count = 0; }
  public static void PShow_Net_Color_Map_By_Value(int count, long[] keys, StringBuilder color_space, out int color_count, float[] values) { color_count = 0; }

  // Computation
  public static bool Compute_Coordinates(string segment, string in_system, float[] in_position, string out_system, float[] out_position) { return false; }
  public static bool DCompute_Coordinates(string segment, string in_system, double[] in_position, string out_system, double[] out_position) { return false; }
  /// <summary>
  /// Selection gives 0 for any point, so a pick never finds anything, and Show_Selection_Position
  /// then gives all zeros.
  /// </summary>
  public static int Compute_Selection(string display, string start_seg, string action, double x, double y) { return 0; }
  public static void Show_Selection_Position(out float window_x, out float window_y, out float window_z, out float camera_x, out float camera_y, out float camera_z) { window_x = 0; window_y = 0; window_z = 0; camera_x = 0; camera_y = 0; camera_z = 0; }
  public static bool Compute_Circumcuboid(string segment, float[] min, float[] max) { return false; }
  public static bool Compute_Circumsphere(string segment, float[] center, out float radius) { radius = 0; return false; }
  public static void Show_Bounding_Cuboid_By_Key(long key, float[] min, float[] max) { }
  public static bool Compute_Screen_Extent_By_Key(long key, string options, out float left, out float right, out float bottom, out float top) { left = 0; right = 0; bottom = 0; top = 0; return false; }
  public static void Compute_Text_Extent(string segment, string text, out float xsize, out float ysize) { xsize = 0; ysize = 0; }
  public static void Compute_Text_Extent_By_Path(int count, long[] keys, string text, out float xsize, out float ysize) { xsize = 0; ysize = 0; }
  public static void Compute_Cross_Product(float[] vector1, float[] vector2, float[] vector3) { }
  /// <summary>
  /// Gives 0 for any vectors: (1,0,0) with (1,0,0) gives 0 here, not 1. Compute_Cross_Product above
  /// leaves vector3 as passed.
  /// </summary>
  public static double Compute_Dot_Product(float[] vector1, float[] vector2) { return 0; }
  /// <summary>
  /// Returns false and leaves result untouched, even for a nonzero vector such as (3,4,0), whose
  /// normal would be (0.6,0.8,0).
  /// </summary>
  public static bool Compute_Normalized_Vector(float[] vector, float[] result) { return false; }
}
