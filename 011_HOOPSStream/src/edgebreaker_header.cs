/*
 * Exposes an unmanaged header record with four char scheme fields and five int fields: opslen,
 * mtablelen, pointslen, pcount and normalslen. Each is read or written directly on the unmanaged
 * record through HCSSTREAMPINVOKE on every access. Nothing is cached, so a value set here is seen
 * by any other holder of the same pointer. The default constructor allocates an owned record; the
 * pointer constructor can wrap one owned elsewhere.
 */
using System;
using System.Runtime.InteropServices;

public class edgebreaker_header : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  public edgebreaker_header(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(edgebreaker_header obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~edgebreaker_header() {
    Dispose();
  }
  
  public virtual void Dispose() {
    lock(this) {
      // If the wrapper does not own the record, Dispose only clears the handle and leaves the
      // record alive for its owner.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_edgebreaker_header(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public char scheme {
    get {
      return HCSSTREAMPINVOKE.edgebreaker_header_scheme_get(swigCPtr);
    } 
    set {
      HCSSTREAMPINVOKE.edgebreaker_header_scheme_set(swigCPtr, value);
    } 
  }

  public char mtable_scheme {
    get {
      return HCSSTREAMPINVOKE.edgebreaker_header_mtable_scheme_get(swigCPtr);
    } 
    set {
      HCSSTREAMPINVOKE.edgebreaker_header_mtable_scheme_set(swigCPtr, value);
    } 
  }

  public char points_scheme {
    get {
      return HCSSTREAMPINVOKE.edgebreaker_header_points_scheme_get(swigCPtr);
    } 
    set {
      HCSSTREAMPINVOKE.edgebreaker_header_points_scheme_set(swigCPtr, value);
    } 
  }

  public char normals_scheme {
    get {
      return HCSSTREAMPINVOKE.edgebreaker_header_normals_scheme_get(swigCPtr);
    } 
    set {
      HCSSTREAMPINVOKE.edgebreaker_header_normals_scheme_set(swigCPtr, value);
    } 
  }

  /// <summary>
  /// The lengths and the count are plain ints with no checks here, so a negative or oversized value
  /// is passed through unchanged.
  /// </summary>
  public int opslen {
    get {
      return HCSSTREAMPINVOKE.edgebreaker_header_opslen_get(swigCPtr);
    } 
    set {
      HCSSTREAMPINVOKE.edgebreaker_header_opslen_set(swigCPtr, value);
    } 
  }

  public int mtablelen {
    get {
      return HCSSTREAMPINVOKE.edgebreaker_header_mtablelen_get(swigCPtr);
    } 
    set {
      HCSSTREAMPINVOKE.edgebreaker_header_mtablelen_set(swigCPtr, value);
    } 
  }

  public int pointslen {
    get {
      return HCSSTREAMPINVOKE.edgebreaker_header_pointslen_get(swigCPtr);
    } 
    set {
      HCSSTREAMPINVOKE.edgebreaker_header_pointslen_set(swigCPtr, value);
    } 
  }

  public int pcount {
    get {
      return HCSSTREAMPINVOKE.edgebreaker_header_pcount_get(swigCPtr);
    } 
    set {
      HCSSTREAMPINVOKE.edgebreaker_header_pcount_set(swigCPtr, value);
    } 
  }

  public int normalslen {
    get {
      return HCSSTREAMPINVOKE.edgebreaker_header_normalslen_get(swigCPtr);
    } 
    set {
      HCSSTREAMPINVOKE.edgebreaker_header_normalslen_set(swigCPtr, value);
    } 
  }

  /// <summary>
  /// Chains to the pointer constructor with ownership true, so the new record is deleted on Dispose
  /// or finalization.
  /// </summary>
  public edgebreaker_header() : this(HCSSTREAMPINVOKE.new_edgebreaker_header(), true) {
  }

}
