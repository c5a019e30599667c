/*
 * Wraps a native face built from an HShellObject and a face index, reporting its point and edge
 * counts and handing out edges by index. GetEdge wraps each returned edge with ownership, so each
 * HShellEdge it returns deletes its native edge when disposed or finalized. OpenEdge and CloseEdge
 * pass straight through to native code.
 */
using System;
using System.Runtime.InteropServices;

public class HShellFace : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HShellFace(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HShellFace obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void owns_memory(bool ownMemory) {
    swigCMemOwn = ownMemory;
  }

  ~HShellFace() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HShellFace(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The shell crosses only as a pointer; no managed reference to pShell is kept by this wrapper,
  /// and a null shell becomes a zero pointer.
  /// </summary>
  public HShellFace(HShellObject pShell, int iFaceIndex) : this(HCSMVOPINVOKE.new_HShellFace(HShellObject.getCPtr(pShell), iFaceIndex), true) {
  }

  public int GetPointCount() { return HCSMVOPINVOKE.HShellFace_GetPointCount(swigCPtr); }

  public int GetEdgeCount() { return HCSMVOPINVOKE.HShellFace_GetEdgeCount(swigCPtr); }

  /// <summary>
  /// Every call builds a new owning wrapper, even for the same index.
  /// </summary>
  public HShellEdge GetEdge(int iEdgeIndex) { return new HShellEdge(HCSMVOPINVOKE.HShellFace_GetEdge(swigCPtr, iEdgeIndex), true); }

  public void OpenEdge(int iEdgeIndex) { HCSMVOPINVOKE.HShellFace_OpenEdge(swigCPtr, iEdgeIndex); }

  public void CloseEdge() { HCSMVOPINVOKE.HShellFace_CloseEdge(swigCPtr); }
}
