/*
 * Managed handle to a native structure with five fields, two strings and three integers, which are
 * read and written through HCSMVOPINVOKE on every property access. The parameterless constructor
 * allocates and owns a new native structure, and Dispose frees it only when owned and then zeroes
 * the handle.
 */
using System;
using System.Runtime.InteropServices;

public class delimiter_full_t : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public delimiter_full_t(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(delimiter_full_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void owns_memory(bool ownMemory) {
    swigCMemOwn = ownMemory;
  }

  ~delimiter_full_t() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing ownership and zeroing the handle make a repeated Dispose, such as a later
          // finalizer run, do nothing.
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_delimiter_full_t(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public string mc1 {
    set {
      // Nothing is cached in managed memory, so each get or set reaches the native field, and
      // after Dispose these calls pass a zero handle.
      HCSMVOPINVOKE.delimiter_full_t_mc1_set(swigCPtr, value);
    } 
    get {
      string ret = HCSMVOPINVOKE.delimiter_full_t_mc1_get(swigCPtr);
      return ret;
    } 
  }

  public string mc2 {
    set {
      HCSMVOPINVOKE.delimiter_full_t_mc2_set(swigCPtr, value);
    } 
    get {
      string ret = HCSMVOPINVOKE.delimiter_full_t_mc2_get(swigCPtr);
      return ret;
    } 
  }

  public int i1 {
    set {
      HCSMVOPINVOKE.delimiter_full_t_i1_set(swigCPtr, value);
    } 
    get {
      int ret = HCSMVOPINVOKE.delimiter_full_t_i1_get(swigCPtr);
      return ret;
    } 
  }

  public int i2 {
    set {
      HCSMVOPINVOKE.delimiter_full_t_i2_set(swigCPtr, value);
    } 
    get {
      int ret = HCSMVOPINVOKE.delimiter_full_t_i2_get(swigCPtr);
      return ret;
    } 
  }

  public int len {
    set {
      HCSMVOPINVOKE.delimiter_full_t_len_set(swigCPtr, value);
    } 
    get {
      int ret = HCSMVOPINVOKE.delimiter_full_t_len_get(swigCPtr);
      return ret;
    } 
  }

  public delimiter_full_t() : this(HCSMVOPINVOKE.new_delimiter_full_t(), true) {
  }

}
