/*
 * Wraps a native undo item that records matrices for a set of keys. It is built the same way as
 * the camera item: one handle to the derived pointer here, one upcast handle in the base, and
 * direct native entries with no callback hooks. Dispose deletes through the matrix entry, then
 * chains to the base, which skips deletion because ownership is already cleared.
 */
using System;
using System.Runtime.InteropServices;

public class HUndoItemMatrix : HUndoItem {
  /// <summary>
  /// This field hides the base field and holds the derived pointer.
  /// </summary>
  private HandleRef swigCPtr;

  public HUndoItemMatrix(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HUndoItemMatrixUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HUndoItemMatrix obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HUndoItemMatrix() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HUndoItemMatrix(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The item count and both arrays are passed to native code unchanged. The wrapper owns the
  /// result.
  /// </summary>
  public HUndoItemMatrix(HBaseView view, int num_items, long[] keys, float[] matrices) : this(HCSMVOPINVOKE.new_HUndoItemMatrix(HBaseView.getCPtr(view), num_items, keys, matrices), true) {
  }

  public override void Undo(bool setupOnly) {
    HCSMVOPINVOKE.HUndoItemMatrix_Undo__SWIG_0(swigCPtr, setupOnly);
  }

  public override void Undo() {
    HCSMVOPINVOKE.HUndoItemMatrix_Undo__SWIG_1(swigCPtr);
  }

  public override void Redo(bool setupOnly) {
    HCSMVOPINVOKE.HUndoItemMatrix_Redo__SWIG_0(swigCPtr, setupOnly);
  }

  public override void Redo() {
    HCSMVOPINVOKE.HUndoItemMatrix_Redo__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// The count comes straight from the native item. Nothing is cached on the managed side.
  /// </summary>
  public virtual int GetCount() {
    return HCSMVOPINVOKE.HUndoItemMatrix_GetCount(swigCPtr);
  }

  /// <summary>
  /// The caller allocates the array. This wrapper allocates nothing and passes the array to native
  /// code as is.
  /// </summary>
  public virtual void GetKey(long [] keys) {
    HCSMVOPINVOKE.HUndoItemMatrix_GetKey(swigCPtr, keys);
  }

  /// <summary>
  /// As with GetKey, the caller supplies the array that goes to native code.
  /// </summary>
  public virtual void GetMatrix(float [] m) {
    HCSMVOPINVOKE.HUndoItemMatrix_GetMatrix(swigCPtr, m);
  }

  public override string GetName() {
    return HCSMVOPINVOKE.HUndoItemMatrix_GetName(swigCPtr);
  }
}
