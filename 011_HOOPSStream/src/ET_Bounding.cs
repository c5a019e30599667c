/*
 * Wraps an unmanaged record of six floats, x1, y1, z1, x2, y2 and z2, behind a handle. Every
 * property read or write goes through HCSSTREAMPINVOKE to that record, so nothing is cached here.
 * The default constructor allocates a record and owns it. The pointer constructor may wrap one
 * owned elsewhere, and Dispose frees only owned records.
 */
using System;
using System.Runtime.InteropServices;

public class ET_Bounding : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the record. eb_compress_configs.bounding passes
  /// false for the pointers it hands out.
  /// </summary>
  public ET_Bounding(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ET_Bounding obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ET_Bounding() {
    Dispose();
  }
  
  public virtual void Dispose() {
    lock(this) {
      // The handle is zeroed after the first pass, so a second Dispose, or the finalizer after an
      // explicit Dispose, deletes nothing.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_ET_Bounding(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public float x1 {
    get {
      return HCSSTREAMPINVOKE.ET_Bounding_x1_get(swigCPtr);
    } 
    set {
      HCSSTREAMPINVOKE.ET_Bounding_x1_set(swigCPtr, value);
    } 
  }

  public float y1 {
    get {
      return HCSSTREAMPINVOKE.ET_Bounding_y1_get(swigCPtr);
    } 
    set {
      HCSSTREAMPINVOKE.ET_Bounding_y1_set(swigCPtr, value);
    } 
  }

  public float z1 {
    get {
      return HCSSTREAMPINVOKE.ET_Bounding_z1_get(swigCPtr);
    } 
    set {
      HCSSTREAMPINVOKE.ET_Bounding_z1_set(swigCPtr, value);
    } 
  }

  public float x2 {
    get {
      return HCSSTREAMPINVOKE.ET_Bounding_x2_get(swigCPtr);
    } 
    set {
      HCSSTREAMPINVOKE.ET_Bounding_x2_set(swigCPtr, value);
    } 
  }

  public float y2 {
    get {
      return HCSSTREAMPINVOKE.ET_Bounding_y2_get(swigCPtr);
    } 
    set {
      HCSSTREAMPINVOKE.ET_Bounding_y2_set(swigCPtr, value);
    } 
  }

  public float z2 {
    get {
      return HCSSTREAMPINVOKE.ET_Bounding_z2_get(swigCPtr);
    } 
    set {
      HCSSTREAMPINVOKE.ET_Bounding_z2_set(swigCPtr, value);
    } 
  }

  public ET_Bounding() : this(HCSSTREAMPINVOKE.new_ET_Bounding(), true) {
  }

}
