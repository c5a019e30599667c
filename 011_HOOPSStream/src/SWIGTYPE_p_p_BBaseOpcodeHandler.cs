/*
 * Carries an opaque native pointer for P/Invoke calls with no ownership or cleanup. getCPtr turns
 * a null wrapper into a zero handle.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_p_BBaseOpcodeHandler {
  private HandleRef swigCPtr;

  protected SWIGTYPE_p_p_BBaseOpcodeHandler() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public SWIGTYPE_p_p_BBaseOpcodeHandler(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_p_BBaseOpcodeHandler obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
