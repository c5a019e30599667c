/*
 * Carries an opaque native pointer between P/Invoke calls without owning or freeing it.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_HC_KEY {
  private HandleRef swigCPtr;

  protected SWIGTYPE_p_HC_KEY() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// futureUse is not read; the pointer is stored as given.
  /// </summary>
  public SWIGTYPE_p_HC_KEY(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_HC_KEY obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
