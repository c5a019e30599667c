/*
 * Exposes a native record with an options integer and a two-int array field. An instance either
 * creates and owns a new native record or wraps an existing pointer with the caller's ownership
 * flag. Property reads and writes go straight to the native fields.
 */
using System;
using System.Runtime.InteropServices;

public class IT_Index_Key_Extra : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IT_Index_Key_Extra(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IT_Index_Key_Extra obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IT_Index_Key_Extra() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_IT_Index_Key_Extra(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The getter returns null for a zero address, otherwise a non-owning wrapper; the setter passes
  /// a zero pointer when given null.
  /// </summary>
  public SWIGTYPE_p_a_2__int m_variants {
    set {
      HCSSTREAMPINVOKE.IT_Index_Key_Extra_m_variants_set(swigCPtr, SWIGTYPE_p_a_2__int.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSSTREAMPINVOKE.IT_Index_Key_Extra_m_variants_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_a_2__int(cPtr, false);
    } 
  }

  public int m_options {
    set {
      HCSSTREAMPINVOKE.IT_Index_Key_Extra_m_options_set(swigCPtr, value);
    } 
    get {
      return HCSSTREAMPINVOKE.IT_Index_Key_Extra_m_options_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates a fresh native record and takes ownership, so Dispose or the finalizer deletes it.
  /// </summary>
  public IT_Index_Key_Extra() : this(HCSSTREAMPINVOKE.new_IT_Index_Key_Extra(), true) {
  }

}
