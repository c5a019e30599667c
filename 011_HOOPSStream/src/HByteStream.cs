/*
 * Wraps an unmanaged byte stream, created either empty or from a size, a byte array and a bpv
 * value. Its ushort put and get calls are forwarded through HCSSTREAMPINVOKE.
 */
using System;
using System.Runtime.InteropServices;

public class HByteStream : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  public HByteStream(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HByteStream obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HByteStream() {
    Dispose();
  }
  
  public virtual void Dispose() {
    lock(this) {
      // Deletion runs only for owned handles, and zeroing the handle turns later calls into
      // no-ops.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_HByteStream(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The wrapper owns the stream it creates, so Dispose or the finalizer deletes it.
  /// </summary>
  public HByteStream(int size, byte[] cptr, int bpv) : this(HCSSTREAMPINVOKE.new_HByteStream__SWIG_0(size, cptr, bpv), true) {
  }

  public HByteStream() : this(HCSSTREAMPINVOKE.new_HByteStream__SWIG_1(), true) {
  }

  public void put(ushort value) {
    HCSSTREAMPINVOKE.HByteStream_put(swigCPtr, value);
  }

  public void get(ushort[] value) {
    HCSSTREAMPINVOKE.HByteStream_get(swigCPtr, value);
  }

}
