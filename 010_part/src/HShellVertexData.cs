/*
 * Wraps a native vertex-data record that holds a long key, a type string, a vertex count and an
 * array of floats called FIndex data. SetFIndexData passes a size together with the array.
 * GetFIndexData either returns the raw native pointer or writes the data into a caller array,
 * which GetFIndexDataSize can be used to size.
 */
using System;
using System.Runtime.InteropServices;

public class HShellVertexData : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HShellVertexData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HShellVertexData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void owns_memory(bool ownMemory) {
    swigCMemOwn = ownMemory;
  }

  ~HShellVertexData() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HShellVertexData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public HShellVertexData() : this(HCSMVOPINVOKE.new_HShellVertexData(), true) {
  }

  public void SetKey(long key) { HCSMVOPINVOKE.HShellVertexData_SetKey(swigCPtr, key); }

  /// <summary>
  /// The native string is marshalled to a new managed string on each call.
  /// </summary>
  public string GetHType() { return HCSMVOPINVOKE.HShellVertexData_GetHType(swigCPtr); }

  public int GetVertexCount() { return HCSMVOPINVOKE.HShellVertexData_GetVertexCount(swigCPtr); }

  public long GetKey() { return HCSMVOPINVOKE.HShellVertexData_GetKey(swigCPtr); }

  public int GetFIndexDataSize() { return HCSMVOPINVOKE.HShellVertexData_GetFIndexDataSize(swigCPtr); }

  /// <summary>
  /// Raw pointer only; its length comes from GetFIndexDataSize.
  /// </summary>
  public IntPtr GetFIndexData() { return HCSMVOPINVOKE.HShellVertexData_GetFIndexData__SWIG_0(swigCPtr); }

  public void GetFIndexData(float[] data) { HCSMVOPINVOKE.HShellVertexData_GetFIndexData__SWIG_1(swigCPtr, data); }

  /// <summary>
  /// size and data.Length cross separately, so they are not checked against each other here.
  /// </summary>
  public void SetFIndexData(int size, float[] data) { HCSMVOPINVOKE.HShellVertexData_SetFIndexData(swigCPtr, size, data); }
}
