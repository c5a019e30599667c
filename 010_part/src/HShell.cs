/*
 * Wraps a native shell record whose fields are read and written through properties, each of which
 * calls into native code. The length and count fields can be set and read. point_list and
 * normal_list come back as non-owning HPoint wrappers or null, and face_list and region_list as
 * raw pointers.
 */
using System;
using System.Runtime.InteropServices;

public class HShell : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HShell(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HShell obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void owns_memory(bool ownMemory) {
    swigCMemOwn = ownMemory;
  }

  ~HShell() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native shell only while owned, then zeroes the handle so a later call or the
  /// finalizer does nothing further.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HShell(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates an empty native shell owned by this wrapper.
  /// </summary>
  public HShell() : this(HCSMVOPINVOKE.new_HShell(), true) {
  }

  public int point_list_len {
    set {
      HCSMVOPINVOKE.HShell_point_list_len_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HShell_point_list_len_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Each read wraps the current native pointer anew without ownership, so disposing the result
  /// never frees the list; a zero pointer gives null.
  /// </summary>
  public HPoint point_list {
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HShell_point_list_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new HPoint(cPtr, false);
    } 
  }

  public HPoint normal_list {
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HShell_normal_list_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new HPoint(cPtr, false);
    } 
  }

  public int face_list_len {
    set {
      HCSMVOPINVOKE.HShell_face_list_len_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HShell_face_list_len_get(swigCPtr);
    } 
  }

  /// <summary>
  /// No length travels with this raw pointer; face_list_len is read separately.
  /// </summary>
  public IntPtr face_list {
    get {
      return HCSMVOPINVOKE.HShell_face_list_get(swigCPtr);
    } 
  }

  public int face_count {
    set {
      HCSMVOPINVOKE.HShell_face_count_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HShell_face_count_get(swigCPtr);
    } 
  }

  public int region_count {
    set {
      HCSMVOPINVOKE.HShell_region_count_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HShell_region_count_get(swigCPtr);
    } 
  }

  public IntPtr region_list {
    get {
      return HCSMVOPINVOKE.HShell_region_list_get(swigCPtr);
    } 
  }
}
