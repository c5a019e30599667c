/*
 * Wraps a native pointer whose destructor cannot be called from here. There is no finalizer, and
 * Dispose throws instead of freeing an owned object.
 */
using System;
using System.Runtime.InteropServices;

public class Internal_Key_Array : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Internal_Key_Array(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Internal_Key_Array obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The flag is cleared before throwing and the handle is kept. A second Dispose therefore
          // skips the throw and zeros the handle.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}
