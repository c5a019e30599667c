/*
 * Wraps a native set of export options holding two switches, one for lines and one for
 * annotations. Each switch can be reached both as a property (m_bExportLines,
 * m_bExportAnnotations) and as a pair of same-named methods for reading and writing. Every path is
 * a separate native call, and Reset is forwarded as is.
 */
using System;
using System.Runtime.InteropServices;

public class HU3DOptions : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HU3DOptions(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HU3DOptions obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void owns_memory( bool ownMemory ) 
  {
     swigCMemOwn = ownMemory;
  }

  ~HU3DOptions() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HU3DOptions(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public HU3DOptions() : this(HCSMVOPINVOKE.new_HU3DOptions(), true) {
  }

  public void Reset() {
    HCSMVOPINVOKE.HU3DOptions_Reset(swigCPtr);
  }

  /// <summary>
  /// Nothing is stored on the managed side; a read always returns the native field as it is at the
  /// time of the call.
  /// </summary>
  public bool m_bExportLines {
    set {
      HCSMVOPINVOKE.HU3DOptions_m_bExportLines_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HU3DOptions_m_bExportLines_get(swigCPtr);
      return ret;
    } 
  }

  public bool m_bExportAnnotations {
    set {
      HCSMVOPINVOKE.HU3DOptions_m_bExportAnnotations_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HU3DOptions_m_bExportAnnotations_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The overload with no argument reads the setting, and the bool overload writes it; the
  /// annotations pair below follows the same pattern.
  /// </summary>
  public bool ExportLines() {
    bool ret = HCSMVOPINVOKE.HU3DOptions_ExportLines__SWIG_0(swigCPtr);
    return ret;
  }

  public void ExportLines(bool onoff) {
    HCSMVOPINVOKE.HU3DOptions_ExportLines__SWIG_1(swigCPtr, onoff);
  }

  public bool ExportAnnotations() {
    bool ret = HCSMVOPINVOKE.HU3DOptions_ExportAnnotations__SWIG_0(swigCPtr);
    return ret;
  }

  public void ExportAnnotations(bool onoff) {
    HCSMVOPINVOKE.HU3DOptions_ExportAnnotations__SWIG_1(swigCPtr, onoff);
  }

}
