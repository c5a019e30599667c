/*
 * Wraps a native edge holding two integers, read with GetFirst and GetSecond and replaced together
 * by Set. The three public constructors pass two, one or no values to separate native constructors
 * and take ownership, so each such edge is deleted on Dispose or finalization.
 */
using System;
using System.Runtime.InteropServices;

public class HShellEdge : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HShellEdge(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HShellEdge obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void owns_memory(bool ownMemory) {
    swigCMemOwn = ownMemory;
  }

  ~HShellEdge() {
    Dispose();
  }

  /// <summary>
  /// swigCMemOwn is cleared before the delete and the handle zeroed after it, so repeated calls
  /// delete at most once.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HShellEdge(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public HShellEdge(int iFirst, int iSecond) : this(HCSMVOPINVOKE.new_HShellEdge__SWIG_0(iFirst, iSecond), true) {
  }

  /// <summary>
  /// The value the second index gets here is decided in native code.
  /// </summary>
  public HShellEdge(int iFirst) : this(HCSMVOPINVOKE.new_HShellEdge__SWIG_1(iFirst), true) {
  }

  public HShellEdge() : this(HCSMVOPINVOKE.new_HShellEdge__SWIG_2(), true) {
  }

  public int GetFirst() { return HCSMVOPINVOKE.HShellEdge_GetFirst(swigCPtr); }

  public int GetSecond() { return HCSMVOPINVOKE.HShellEdge_GetSecond(swigCPtr); }

  public void Set(int first, int second) { HCSMVOPINVOKE.HShellEdge_Set(swigCPtr, first, second); }
}
