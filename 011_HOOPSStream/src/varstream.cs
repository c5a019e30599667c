/*
 * Wraps a native varstream object and exposes its fields as properties. Every get and set goes
 * through HCSSTREAMPINVOKE to the native object, and nothing is cached in managed code, so values
 * changed natively show on the next read. The parameterless constructor creates and owns a native
 * instance, while the pointer constructor wraps one with the ownership it is given. Dispose and
 * the finalizer delete the native object only when it is owned.
 */
using System;
using System.Runtime.InteropServices;

public class varstream : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; it is protected so derived wrappers can
  /// reach it.
  /// </summary>
  protected bool swigCMemOwn;

  public varstream(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives a zero handle for null, so a null varstream can be passed to native calls.
  /// </summary>
  public static HandleRef getCPtr(varstream obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~varstream() {
    Dispose();
  }

  /// <summary>
  /// Virtual so subclasses can extend it. It clears ownership before the native delete so the
  /// delete runs at most once, then zeroes the handle and suppresses finalization.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_varstream(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Read-only raw native pointer with no managed wrapper; it is meaningful only while the native
  /// object exists.
  /// </summary>
  public IntPtr data {
    get {
      IntPtr ret = HCSSTREAMPINVOKE.varstream_data_get(swigCPtr);
      return ret;
    } 
  }

  public IntPtr rdata {
    get {
      IntPtr ret = HCSSTREAMPINVOKE.varstream_rdata_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Setting it writes straight into the native field; the integer properties below work the same
  /// way.
  /// </summary>
  public int allocated {
    set {
      HCSSTREAMPINVOKE.varstream_allocated_set(swigCPtr, value);
    } 
    get {
      int ret = HCSSTREAMPINVOKE.varstream_allocated_get(swigCPtr);
      return ret;
    } 
  }

  public int used {
    set {
      HCSSTREAMPINVOKE.varstream_used_set(swigCPtr, value);
    } 
    get {
      int ret = HCSSTREAMPINVOKE.varstream_used_get(swigCPtr);
      return ret;
    } 
  }

  public int bit {
    set {
      HCSSTREAMPINVOKE.varstream_bit_set(swigCPtr, value);
    } 
    get {
      int ret = HCSSTREAMPINVOKE.varstream_bit_get(swigCPtr);
      return ret;
    } 
  }

  public int rused {
    set {
      HCSSTREAMPINVOKE.varstream_rused_set(swigCPtr, value);
    } 
    get {
      int ret = HCSSTREAMPINVOKE.varstream_rused_get(swigCPtr);
      return ret;
    } 
  }

  public int rbit {
    set {
      HCSSTREAMPINVOKE.varstream_rbit_set(swigCPtr, value);
    } 
    get {
      int ret = HCSSTREAMPINVOKE.varstream_rbit_get(swigCPtr);
      return ret;
    } 
  }

  public int can_reallocate {
    set {
      HCSSTREAMPINVOKE.varstream_can_reallocate_set(swigCPtr, value);
    } 
    get {
      int ret = HCSSTREAMPINVOKE.varstream_can_reallocate_get(swigCPtr);
      return ret;
    } 
  }

  public int status {
    set {
      HCSSTREAMPINVOKE.varstream_status_set(swigCPtr, value);
    } 
    get {
      int ret = HCSSTREAMPINVOKE.varstream_status_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The getter wraps the native pointer without taking ownership and returns null for zero. The
  /// setter passes value's handle, which is zero when value is null.
  /// </summary>
  public SWIGTYPE_p_unsigned_int mask {
    set {
      HCSSTREAMPINVOKE.varstream_mask_set(swigCPtr, SWIGTYPE_p_unsigned_int.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSSTREAMPINVOKE.varstream_mask_get(swigCPtr);
      SWIGTYPE_p_unsigned_int ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_int(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Same pointer handling as mask.
  /// </summary>
  public SWIGTYPE_p_unsigned_int range {
    set {
      HCSSTREAMPINVOKE.varstream_range_set(swigCPtr, SWIGTYPE_p_unsigned_int.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSSTREAMPINVOKE.varstream_range_get(swigCPtr);
      SWIGTYPE_p_unsigned_int ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_int(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Creates a native varstream that this wrapper owns and deletes on Dispose.
  /// </summary>
  public varstream() : this(HCSSTREAMPINVOKE.new_varstream(), true) {
  }

}
