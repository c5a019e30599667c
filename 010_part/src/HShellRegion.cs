/*
 * Wraps a native region built from an HShellObject and a region index and gives access to its
 * faces by index. Each face from GetFace is a new owning HShellFace, so disposing it deletes that
 * native face; GetFaceCount gives the count to loop over.
 */
using System;
using System.Runtime.InteropServices;

public class HShellRegion : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HShellRegion(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HShellRegion obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void owns_memory(bool ownMemory) {
    swigCMemOwn = ownMemory;
  }

  ~HShellRegion() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HShellRegion(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The shell crosses only as a pointer, and a null shell becomes a zero pointer.
  /// </summary>
  public HShellRegion(HShellObject pShell, int iRegionIndex) : this(HCSMVOPINVOKE.new_HShellRegion(HShellObject.getCPtr(pShell), iRegionIndex), true) {
  }

  public int GetFaceCount() { return HCSMVOPINVOKE.HShellRegion_GetFaceCount(swigCPtr); }

  public HShellFace GetFace(int index) { return new HShellFace(HCSMVOPINVOKE.HShellRegion_GetFace(swigCPtr, index), true); }
}
