/*
 * Wraps an opaque native pointer for P/Invoke calls; the wrapper never frees or reads it.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_wchar_t {
  private HandleRef swigCPtr;

  protected SWIGTYPE_p_wchar_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public SWIGTYPE_p_wchar_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper gives a zero handle.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_wchar_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
