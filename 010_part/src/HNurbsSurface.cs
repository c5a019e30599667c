/*
 * HNurbsSurface wraps a native surface object that is reached only through a pointer held in
 * swigCPtr, and each method forwards that pointer and its arguments to a matching HCSMVOPINVOKE
 * call. The wrapper either owns the native object, and deletes it on Dispose or finalization, or
 * merely borrows it.
 */
using System;
using System.Runtime.InteropServices;

public class HNurbsSurface : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose will delete it.
  /// </summary>
  public HNurbsSurface(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer rather than a
  /// .NET exception.
  /// </summary>
  public static HandleRef getCPtr(HNurbsSurface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void owns_memory(bool ownMemory) {
    swigCMemOwn = ownMemory;
  }

  ~HNurbsSurface() {
    Dispose();
  }

  /// <summary>
  /// Ownership is cleared before the delete and the handle is zeroed afterwards, so a second
  /// Dispose, or the finalizer after an explicit Dispose, deletes nothing twice.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HNurbsSurface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The parameterless constructor creates a fresh native surface and takes ownership of it.
  /// </summary>
  public HNurbsSurface() : this(HCSMVOPINVOKE.new_HNurbsSurface(), true) {
  }

  public void Init(long key) {
    HCSMVOPINVOKE.HNurbsSurface_Init__SWIG_0(swigCPtr, key);
  }

  public long Init(HPoint center, HPoint axis, int num_u_vertices, int num_v_vertices, int degree, int tesselation_level, float distance, HSurfaceType stype) {
    return HCSMVOPINVOKE.HNurbsSurface_Init__SWIG_1(swigCPtr, HPoint.getCPtr(center), HPoint.getCPtr(axis), num_u_vertices, num_v_vertices, degree, tesselation_level, distance, (int)stype);
  }

  public void Recalculate() {
    HCSMVOPINVOKE.HNurbsSurface_Recalculate(swigCPtr);
  }

  public long GetKey() {
    return HCSMVOPINVOKE.HNurbsSurface_GetKey(swigCPtr);
  }

  public void DisplayVertices() {
    HCSMVOPINVOKE.HNurbsSurface_DisplayVertices(swigCPtr);
  }

  public void HideVertices() {
    HCSMVOPINVOKE.HNurbsSurface_HideVertices(swigCPtr);
  }

  public void EnableSelectability() {
    HCSMVOPINVOKE.HNurbsSurface_EnableSelectability(swigCPtr);
  }

  public void DisableSelectability() {
    HCSMVOPINVOKE.HNurbsSurface_DisableSelectability(swigCPtr);
  }

  public void UpdateVertex(int vertexnum, float x, float y, float z) {
    HCSMVOPINVOKE.HNurbsSurface_UpdateVertex(swigCPtr, vertexnum, x, y, z);
  }

  public void ShowVertex(int vertexnum, HPoint v) {
    HCSMVOPINVOKE.HNurbsSurface_ShowVertex(swigCPtr, vertexnum, HPoint.getCPtr(v));
    // Unlike the other methods here, this call checks for an error recorded during the native call
    // and rethrows it as a .NET exception.
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public void CreateDefaultVertices(HPoint center, HPoint axis) {
    HCSMVOPINVOKE.HNurbsSurface_CreateDefaultVertices(swigCPtr, HPoint.getCPtr(center), HPoint.getCPtr(axis));
  }

  public long GetSurfaceMeshKey() {
    return HCSMVOPINVOKE.HNurbsSurface_GetSurfaceMeshKey(swigCPtr);
  }

}
