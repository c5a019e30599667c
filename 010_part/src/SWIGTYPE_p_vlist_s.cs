/*
 * Holds a raw native pointer in a HandleRef with no ownership flag, finalizer or Dispose, so it
 * never frees that memory, and getCPtr maps a null wrapper to a zero handle.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_vlist_s {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_vlist_s(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_vlist_s() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_vlist_s obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
