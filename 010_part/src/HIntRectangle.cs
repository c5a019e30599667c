/*
 * Exposes a native integer rectangle through a handle, sending each of the four edge properties to
 * HCSMVOPINVOKE. It follows the same ownership rules as the other wrappers: Dispose frees the
 * native object only when this wrapper owns it, then zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

public class HIntRectangle : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HIntRectangle(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HIntRectangle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void owns_memory(bool ownMemory)
  { swigCMemOwn = ownMemory; }

  ~HIntRectangle() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HIntRectangle(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each read and write goes to native memory. No ordering of the edges, such as left not
  /// exceeding right, is checked here.
  /// </summary>
  public int left {
    set {
      HCSMVOPINVOKE.HIntRectangle_left_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HIntRectangle_left_get(swigCPtr);
    } 
  }

  public int right {
    set {
      HCSMVOPINVOKE.HIntRectangle_right_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HIntRectangle_right_get(swigCPtr);
    } 
  }

  public int bottom {
    set {
      HCSMVOPINVOKE.HIntRectangle_bottom_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HIntRectangle_bottom_get(swigCPtr);
    } 
  }

  public int top {
    set {
      HCSMVOPINVOKE.HIntRectangle_top_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HIntRectangle_top_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a native rectangle owned by this wrapper. The edges hold whatever the native
  /// constructor sets.
  /// </summary>
  public HIntRectangle() : this(HCSMVOPINVOKE.new_HIntRectangle(), true) {
  }

}
