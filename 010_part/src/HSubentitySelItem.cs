/*
 * Wraps a native selection item that covers chosen faces and vertex pairs of one keyed entity,
 * together with optional face and vertex maps. It builds on HSmartSelItem: the constructor hands
 * the upcast pointer to the base and keeps the derived pointer for its own calls, and Dispose
 * releases the derived object before chaining to the base. Highlighting, deletion, comparison and
 * the face, vertex and map queries all forward to HCSMVOPINVOKE, with arrays passed straight
 * through so native code reads or fills them. Public constructors give the wrapper ownership of
 * the new native object.
 */
using System;
using System.Runtime.InteropServices;

public class HSubentitySelItem : HSmartSelItem {
  /// <summary>
  /// Holds the derived-type pointer; the base class receives the pointer converted by
  /// HSubentitySelItemUpcast, which need not be the same value, so each level keeps its own.
  /// </summary>
  private HandleRef swigCPtr;

  public HSubentitySelItem(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HSubentitySelItemUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HSubentitySelItem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HSubentitySelItem() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is the inherited flag, so clearing it here means it is already false when
        // base.Dispose runs after this object has been deleted.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HSubentitySelItem(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Chained inside the same lock, after this level's handle has been zeroed.
      base.Dispose();
    }
  }

  /// <summary>
  /// The constructor overloads drop trailing flags one at a time, down to the one taking only the
  /// arrays, and each calls its own native entry point. The counts travel separately from the
  /// arrays, and nothing here checks them against array lengths; for example, face_count 3 with a
  /// two-element faces array is passed on as is.
  /// </summary>
  public HSubentitySelItem(long key, HSelectionSet selection_set, int incl_count, long[] incl_keys, int face_count, int[] faces, int vertex_count, int[] vertex1, int[] vertex2, bool highlight_faces, bool highlight_vertices, bool highlight_edges, bool maintain_maps) : this(HCSMVOPINVOKE.new_HSubentitySelItem__SWIG_0(key, HSelectionSet.getCPtr(selection_set), incl_count, incl_keys, face_count, faces, vertex_count, vertex1, vertex2, highlight_faces, highlight_vertices, highlight_edges, maintain_maps), true) {
  }

  public HSubentitySelItem(long key, HSelectionSet selection_set, int incl_count, long[] incl_keys, int face_count, int[] faces, int vertex_count, int[] vertex1, int[] vertex2, bool highlight_faces, bool highlight_vertices, bool highlight_edges) : this(HCSMVOPINVOKE.new_HSubentitySelItem__SWIG_1(key, HSelectionSet.getCPtr(selection_set), incl_count, incl_keys, face_count, faces, vertex_count, vertex1, vertex2, highlight_faces, highlight_vertices, highlight_edges), true) {
  }

  public HSubentitySelItem(long key, HSelectionSet selection_set, int incl_count, long[] incl_keys, int face_count, int[] faces, int vertex_count, int[] vertex1, int[] vertex2, bool highlight_faces, bool highlight_vertices) : this(HCSMVOPINVOKE.new_HSubentitySelItem__SWIG_2(key, HSelectionSet.getCPtr(selection_set), incl_count, incl_keys, face_count, faces, vertex_count, vertex1, vertex2, highlight_faces, highlight_vertices), true) {
  }

  public HSubentitySelItem(long key, HSelectionSet selection_set, int incl_count, long[] incl_keys, int face_count, int[] faces, int vertex_count, int[] vertex1, int[] vertex2, bool highlight_faces) : this(HCSMVOPINVOKE.new_HSubentitySelItem__SWIG_3(key, HSelectionSet.getCPtr(selection_set), incl_count, incl_keys, face_count, faces, vertex_count, vertex1, vertex2, highlight_faces), true) {
  }

  public HSubentitySelItem(long key, HSelectionSet selection_set, int incl_count, long[] incl_keys, int face_count, int[] faces, int vertex_count, int[] vertex1, int[] vertex2) : this(HCSMVOPINVOKE.new_HSubentitySelItem__SWIG_4(key, HSelectionSet.getCPtr(selection_set), incl_count, incl_keys, face_count, faces, vertex_count, vertex1, vertex2), true) {
  }

  public override string GetName() {
    string ret = HCSMVOPINVOKE.HSubentitySelItem_GetName(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Overrides the base Equals that takes an HSelectionItem, not object.Equals. A null i2 reaches
  /// native code as a zero handle.
  /// </summary>
  public override bool Equals(HSelectionItem i2) {
    bool ret = HCSMVOPINVOKE.HSubentitySelItem_Equals(swigCPtr, HSelectionItem.getCPtr(i2));
    return ret;
  }

  public virtual bool Similar(HSelectionItem i2) {
    bool ret = HCSMVOPINVOKE.HSubentitySelItem_Similar(swigCPtr, HSelectionItem.getCPtr(i2));
    return ret;
  }

  public override bool Highlight() {
    bool ret = HCSMVOPINVOKE.HSubentitySelItem_Highlight(swigCPtr);
    return ret;
  }

  public override bool UnHighlight() {
    bool ret = HCSMVOPINVOKE.HSubentitySelItem_UnHighlight__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Takes a second subentity item, which is passed by its handle only; the parameterless overload
  /// above calls a different native entry point.
  /// </summary>
  public virtual bool UnHighlight(HSubentitySelItem remove_sel) {
    bool ret = HCSMVOPINVOKE.HSubentitySelItem_UnHighlight__SWIG_1(swigCPtr, HSubentitySelItem.getCPtr(remove_sel));
    return ret;
  }

  public bool IsEmpty() {
    bool ret = HCSMVOPINVOKE.HSubentitySelItem_IsEmpty(swigCPtr);
    return ret;
  }

  public override bool Delete() {
    bool ret = HCSMVOPINVOKE.HSubentitySelItem_Delete(swigCPtr);
    return ret;
  }

  public int GetFaceCount() {
    int ret = HCSMVOPINVOKE.HSubentitySelItem_GetFaceCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The caller supplies the array and native code writes into it; nothing here sizes it or checks
  /// its length.
  /// </summary>
  public void GetFaces(int[] faces) {
    HCSMVOPINVOKE.HSubentitySelItem_GetFaces(swigCPtr, faces);
  }

  public int GetVertexCount() {
    int ret = HCSMVOPINVOKE.HSubentitySelItem_GetVertexCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Both arrays are handed to native code as given, with no length check on this side.
  /// </summary>
  public void GetVertices(int[] vertex1, int[] vertex2) {
    HCSMVOPINVOKE.HSubentitySelItem_GetVertices(swigCPtr, vertex1, vertex2);
  }

  public bool MaintainMaps() {
    bool ret = HCSMVOPINVOKE.HSubentitySelItem_MaintainMaps__SWIG_0(swigCPtr);
    return ret;
  }

  public void MaintainMaps(bool maintain_maps) {
    HCSMVOPINVOKE.HSubentitySelItem_MaintainMaps__SWIG_1(swigCPtr, maintain_maps);
  }

  /// <summary>
  /// Both counts come back through caller-supplied arrays rather than through a return value.
  /// </summary>
  public void GetMapCounts(int[] face_map_count, int[] vertex_map_count) {
    HCSMVOPINVOKE.HSubentitySelItem_GetMapCounts(swigCPtr, face_map_count, vertex_map_count);
  }

  public void GetMaps(int[] face_map, int[] vertex_map) {
    HCSMVOPINVOKE.HSubentitySelItem_GetMaps(swigCPtr, face_map, vertex_map);
  }

  /// <summary>
  /// Only the other item's handle is passed; a null item becomes a zero handle.
  /// </summary>
  public void MergeMaps(HSubentitySelItem that) {
    HCSMVOPINVOKE.HSubentitySelItem_MergeMaps(swigCPtr, HSubentitySelItem.getCPtr(that));
  }

}
