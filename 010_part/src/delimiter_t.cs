/*
 * Managed handle to a native structure with two string fields and three flags, sd, sd_exclude, ed,
 * ed_exclude and checkopenclose, and each property forwards its get and set through HCSMVOPINVOKE.
 * The parameterless constructor creates and owns the structure, while a wrapper built from a raw
 * pointer owns it only if told to.
 */
using System;
using System.Runtime.InteropServices;

public class delimiter_t : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public delimiter_t(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(delimiter_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void owns_memory(bool ownMemory) {
    swigCMemOwn = ownMemory;
  }

  ~delimiter_t() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock keeps two threads disposing at once from both passing the handle check and deleting
    // the native structure twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_delimiter_t(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public string sd {
    set {
      HCSMVOPINVOKE.delimiter_t_sd_set(swigCPtr, value);
    } 
    get {
      string ret = HCSMVOPINVOKE.delimiter_t_sd_get(swigCPtr);
      return ret;
    } 
  }

  public bool sd_exclude {
    set {
      HCSMVOPINVOKE.delimiter_t_sd_exclude_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.delimiter_t_sd_exclude_get(swigCPtr);
      return ret;
    } 
  }

  public string ed {
    set {
      HCSMVOPINVOKE.delimiter_t_ed_set(swigCPtr, value);
    } 
    get {
      string ret = HCSMVOPINVOKE.delimiter_t_ed_get(swigCPtr);
      return ret;
    } 
  }

  public bool ed_exclude {
    set {
      HCSMVOPINVOKE.delimiter_t_ed_exclude_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.delimiter_t_ed_exclude_get(swigCPtr);
      return ret;
    } 
  }

  public bool checkopenclose {
    set {
      HCSMVOPINVOKE.delimiter_t_checkopenclose_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.delimiter_t_checkopenclose_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Passing true makes this wrapper responsible for deleting the structure it has just created.
  /// </summary>
  public delimiter_t() : this(HCSMVOPINVOKE.new_delimiter_t(), true) {
  }

}
