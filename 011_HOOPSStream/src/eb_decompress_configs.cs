/*
 * Wraps an unmanaged decompression settings record whose only exposed field is a bounding record.
 * That field is read and written the same way as in eb_compress_configs.
 */
using System;
using System.Runtime.InteropServices;

public class eb_decompress_configs : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  public eb_decompress_configs(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(eb_decompress_configs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~eb_decompress_configs() {
    Dispose();
  }
  
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_eb_decompress_configs(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public ET_Bounding bounding {
    get {
      // Each read builds a fresh non-owning wrapper, or returns null for a zero pointer. Disposing
      // the result therefore leaves the record intact.
      IntPtr cPtr = HCSSTREAMPINVOKE.eb_decompress_configs_bounding_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new ET_Bounding(cPtr, false);
    } 
    set {
      // A null value reaches the call as a zero handle via getCPtr.
      HCSSTREAMPINVOKE.eb_decompress_configs_bounding_set(swigCPtr, ET_Bounding.getCPtr(value));
    } 
  }

  public eb_decompress_configs() : this(HCSSTREAMPINVOKE.new_eb_decompress_configs(), true) {
  }

}
