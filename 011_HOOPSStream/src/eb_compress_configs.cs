/*
 * Holds compression settings in an unmanaged record: per-axis quantization for points and for
 * normals, a point factor, a bounding record, a target version and hints. Each property reads or
 * writes the unmanaged field directly on every access. The bounding getter hands back a wrapper
 * that does not own its memory, so disposing that wrapper frees nothing. Setting bounding passes
 * the given wrapper's handle, with null becoming a zero handle.
 */
using System;
using System.Runtime.InteropServices;

public class eb_compress_configs : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  public eb_compress_configs(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(eb_compress_configs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~eb_compress_configs() {
    Dispose();
  }
  
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_eb_compress_configs(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The quantization values are plain ints with no range checks here; whatever is assigned is
  /// passed through unchanged.
  /// </summary>
  public int x_quantization {
    get {
      return HCSSTREAMPINVOKE.eb_compress_configs_x_quantization_get(swigCPtr);
    } 
    set {
      HCSSTREAMPINVOKE.eb_compress_configs_x_quantization_set(swigCPtr, value);
    } 
  }

  public int y_quantization {
    get {
      return HCSSTREAMPINVOKE.eb_compress_configs_y_quantization_get(swigCPtr);
    } 
    set {
      HCSSTREAMPINVOKE.eb_compress_configs_y_quantization_set(swigCPtr, value);
    } 
  }

  public int z_quantization {
    get {
      return HCSSTREAMPINVOKE.eb_compress_configs_z_quantization_get(swigCPtr);
    } 
    set {
      HCSSTREAMPINVOKE.eb_compress_configs_z_quantization_set(swigCPtr, value);
    } 
  }

  public int x_quantization_normals {
    get {
      return HCSSTREAMPINVOKE.eb_compress_configs_x_quantization_normals_get(swigCPtr);
    } 
    set {
      HCSSTREAMPINVOKE.eb_compress_configs_x_quantization_normals_set(swigCPtr, value);
    } 
  }

  public int y_quantization_normals {
    get {
      return HCSSTREAMPINVOKE.eb_compress_configs_y_quantization_normals_get(swigCPtr);
    } 
    set {
      HCSSTREAMPINVOKE.eb_compress_configs_y_quantization_normals_set(swigCPtr, value);
    } 
  }

  public int z_quantization_normals {
    get {
      return HCSSTREAMPINVOKE.eb_compress_configs_z_quantization_normals_get(swigCPtr);
    } 
    set {
      HCSSTREAMPINVOKE.eb_compress_configs_z_quantization_normals_set(swigCPtr, value);
    } 
  }

  public float point_factor {
    get {
      return HCSSTREAMPINVOKE.eb_compress_configs_point_factor_get(swigCPtr);
    } 
    set {
      HCSSTREAMPINVOKE.eb_compress_configs_point_factor_set(swigCPtr, value);
    } 
  }

  public ET_Bounding bounding {
    get {
      // A zero pointer yields null. Otherwise every read builds a new wrapper, so two reads give
      // distinct objects over the same pointer. Ownership false keeps their Dispose from deleting
      // anything.
      IntPtr cPtr = HCSSTREAMPINVOKE.eb_compress_configs_bounding_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new ET_Bounding(cPtr, false);
    } 
    set {
      // getCPtr turns null into a zero handle, so assigning null does not throw on this side.
      HCSSTREAMPINVOKE.eb_compress_configs_bounding_set(swigCPtr, ET_Bounding.getCPtr(value));
    } 
  }

  public int target_version {
    get {
      return HCSSTREAMPINVOKE.eb_compress_configs_target_version_get(swigCPtr);
    } 
    set {
      HCSSTREAMPINVOKE.eb_compress_configs_target_version_set(swigCPtr, value);
    } 
  }

  public int hints {
    get {
      return HCSSTREAMPINVOKE.eb_compress_configs_hints_get(swigCPtr);
    } 
    set {
      HCSSTREAMPINVOKE.eb_compress_configs_hints_set(swigCPtr, value);
    } 
  }

  /// <summary>
  /// The new record is owned, so Dispose or the finalizer deletes it.
  /// </summary>
  public eb_compress_configs() : this(HCSSTREAMPINVOKE.new_eb_compress_configs(), true) {
  }

}
