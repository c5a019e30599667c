/*
 * Passes an opaque native pointer between P/Invoke calls; the wrapper has no Dispose and frees
 * nothing.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_p_char {
  private HandleRef swigCPtr;

  protected SWIGTYPE_p_p_char() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// futureUse is not read.
  /// </summary>
  public SWIGTYPE_p_p_char(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_p_char obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
