/*
 * Holds a native pointer that this wrapper can never free. An owning instance makes Dispose throw
 * MethodAccessException, while a non-owning one only has its handle cleared.
 */
using System;
using System.Runtime.InteropServices;

public class Internal_Pending_Tag : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Internal_Pending_Tag(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Internal_Pending_Tag obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Because ownership is already false when this throws, calling Dispose again succeeds
          // and resets the handle to zero.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}
