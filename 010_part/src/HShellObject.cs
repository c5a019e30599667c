/*
 * Wraps a native shell identified by a key and exposes its faces, regions and face list. An object
 * comes either from a key or from copying another HShellObject in native code, and both ways give
 * this wrapper ownership. GetRegion returns an owning HShellRegion, which in turn hands out owning
 * HShellFace objects. The face list is available as a raw pointer or written into a
 * caller-supplied int array.
 */
using System;
using System.Runtime.InteropServices;

public class HShellObject : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HShellObject(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HShellObject obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void owns_memory(bool ownMemory) {
    swigCMemOwn = ownMemory;
  }

  ~HShellObject() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HShellObject(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public HShellObject(long kShellKey) : this(HCSMVOPINVOKE.new_HShellObject__SWIG_0(kShellKey), true) {
  }

  /// <summary>
  /// Copying happens in native code; a null source becomes a zero pointer, and a native error is
  /// rethrown once construction finishes.
  /// </summary>
  public HShellObject(HShellObject oShellObj) : this(HCSMVOPINVOKE.new_HShellObject__SWIG_1(getCPtr(oShellObj)), true) {
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public HShellRegion GetRegion(int index) { return new HShellRegion(HCSMVOPINVOKE.HShellObject_GetRegion(swigCPtr, index), true); }

  public int GetFaceCount() { return HCSMVOPINVOKE.HShellObject_GetFaceCount(swigCPtr); }

  public int GetFaceFlistIndex(int index) { return HCSMVOPINVOKE.HShellObject_GetFaceFlistIndex(swigCPtr, index); }

  public long GetKey() { return HCSMVOPINVOKE.HShellObject_GetKey(swigCPtr); }

  public int GetFlistLen() { return HCSMVOPINVOKE.HShellObject_GetFlistLen(swigCPtr); }

  public IntPtr GetFlist() { return HCSMVOPINVOKE.HShellObject_GetFlist__SWIG_0(swigCPtr); }

  /// <summary>
  /// The caller allocates the array; it crosses as is and is not resized here.
  /// </summary>
  public void GetFlist(int[] flist) { HCSMVOPINVOKE.HShellObject_GetFlist__SWIG_1(swigCPtr, flist); }
}
