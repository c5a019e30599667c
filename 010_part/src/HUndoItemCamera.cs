/*
 * Wraps a native camera undo item built from a view. It keeps its own handle to the derived
 * pointer, while the base class holds the upcast pointer. Its overrides call the camera's native
 * entries directly, with no callback hooks. Dispose deletes through the camera entry first and
 * then calls the base Dispose. The base finds swigCMemOwn already false and only clears its own
 * handle.
 */
using System;
using System.Runtime.InteropServices;

public class HUndoItemCamera : HUndoItem {
  /// <summary>
  /// This field hides the base field of the same name. It holds the derived pointer, while the base
  /// field holds the upcast one.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted to the base type, and this class keeps the original
  /// pointer.
  /// </summary>
  public HUndoItemCamera(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HUndoItemCameraUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HUndoItemCamera obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HUndoItemCamera() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HUndoItemCamera(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// This constructor never calls SwigDirectorConnect, so no managed override is registered with
  /// native code.
  /// </summary>
  public HUndoItemCamera(HBaseView view) : this(HCSMVOPINVOKE.new_HUndoItemCamera(HBaseView.getCPtr(view)), true) {
  }

  public override void Undo(bool setupOnly) {
    HCSMVOPINVOKE.HUndoItemCamera_Undo__SWIG_0(swigCPtr, setupOnly);
  }

  public override void Undo() {
    HCSMVOPINVOKE.HUndoItemCamera_Undo__SWIG_1(swigCPtr);
  }

  public override void Redo(bool setupOnly) {
    HCSMVOPINVOKE.HUndoItemCamera_Redo__SWIG_0(swigCPtr, setupOnly);
  }

  public override void Redo() {
    HCSMVOPINVOKE.HUndoItemCamera_Redo__SWIG_1(swigCPtr);
  }

  public virtual HCamera GetCamera() {
    IntPtr cPtr = HCSMVOPINVOKE.HUndoItemCamera_GetCamera(swigCPtr);
    // The returned wrapper does not own the camera, so disposing it leaves the native camera
    // alive. A zero pointer comes back as null.
    return (cPtr == IntPtr.Zero) ? null : new HCamera(cPtr, false);
  }

  public override string GetName() {
    return HCSMVOPINVOKE.HUndoItemCamera_GetName(swigCPtr);
  }
}
