/*
 * Holds an opaque native pointer and never calls, owns or releases it. The protected constructor
 * stores a zero pointer, and getCPtr maps null to a zero handle.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_f_unsigned_long_unsigned_long_p_void__bool {
  private HandleRef swigCPtr;

  protected SWIGTYPE_p_f_unsigned_long_unsigned_long_p_void__bool() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// futureUse is ignored; the pointer is kept unchanged.
  /// </summary>
  public SWIGTYPE_p_f_unsigned_long_unsigned_long_p_void__bool(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_f_unsigned_long_unsigned_long_p_void__bool obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
