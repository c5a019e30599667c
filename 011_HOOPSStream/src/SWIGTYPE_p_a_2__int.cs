/*
 * Holds an opaque native pointer for the m_variants field of IT_Index_Key_Extra; it is never freed
 * here.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_a_2__int {
  private HandleRef swigCPtr;

  protected SWIGTYPE_p_a_2__int() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// futureUse is ignored.
  /// </summary>
  public SWIGTYPE_p_a_2__int(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_a_2__int obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
