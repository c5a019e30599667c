/*
 * Wraps a native HDebugZBuffer created for an HBaseView and forwards finish-picture, update and
 * callback-registration calls to HCSMVOPINVOKE. Dispose deletes the native object only when this
 * wrapper owns it, then zeroes the handle so repeated calls do nothing.
 */
using System;
using System.Runtime.InteropServices;

public class HDebugZBuffer : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HDebugZBuffer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HDebugZBuffer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void owns_memory(bool ownMemory) { swigCMemOwn = ownMemory; }

  ~HDebugZBuffer() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HDebugZBuffer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates a new native object bound to the view, and this wrapper owns it. A null view is passed
  /// as a zero handle.
  /// </summary>
  public HDebugZBuffer(HBaseView view) : this(HCSMVOPINVOKE.new_HDebugZBuffer(HBaseView.getCPtr(view)), true) {
  }

  public void OpenglFinishPicture(SWIGTYPE_p_HIC_Rendition nr, bool swap_buffers) {
    HCSMVOPINVOKE.HDebugZBuffer_OpenglFinishPicture(swigCPtr, SWIGTYPE_p_HIC_Rendition.getCPtr(nr), swap_buffers);
  }

  public void Update() {
    HCSMVOPINVOKE.HDebugZBuffer_Update(swigCPtr);
  }

  static public void RegisterCallbacks() {
    // This call is static and needs no HDebugZBuffer instance.
    HCSMVOPINVOKE.HDebugZBuffer_RegisterCallbacks();
  }

  static public void ogl_finish_picture(SWIGTYPE_p_HIC_Rendition nr, bool swap_buffers) {
    // The static form takes no instance pointer and is a separate native entry point from
    // OpenglFinishPicture.
    HCSMVOPINVOKE.HDebugZBuffer_ogl_finish_picture(SWIGTYPE_p_HIC_Rendition.getCPtr(nr), swap_buffers);
  }

}
