/*
 * Wraps a native record of one touch point: position, timestamp, tap count, identifier and an
 * active flag. Every property get or set is a separate native call on the same object, so reading
 * all six fields costs six calls. The Init overloads reset the record in place with progressively
 * fewer arguments, and the public constructors create a new owned object.
 */
using System;
using System.Runtime.InteropServices;

public class HTouchInfo : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HTouchInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HTouchInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void owns_memory( bool ownMemory ) 
  {
     swigCMemOwn = ownMemory;
  }

  ~HTouchInfo() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HTouchInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The two argument-taking constructors differ only by whether active is passed; the
  /// parameterless one calls its own native entry point.
  /// </summary>
  public HTouchInfo(float x, float y, float timestamp, int taps, UInt64 ident, bool active) : this(HCSMVOPINVOKE.new_HTouchInfo__SWIG_0(x, y, timestamp, taps, ident, active), true) {
  }

  public HTouchInfo(float x, float y, float timestamp, int taps, UInt64 ident) : this(HCSMVOPINVOKE.new_HTouchInfo__SWIG_1(x, y, timestamp, taps, ident), true) {
  }

  public HTouchInfo() : this(HCSMVOPINVOKE.new_HTouchInfo__SWIG_2(), true) {
  }

  /// <summary>
  /// Reinitialises the existing native object rather than creating a new one. Each shorter overload
  /// omits the last argument and calls a distinct native entry point; for example, Init(x, y)
  /// passes only the coordinates.
  /// </summary>
  public void Init(float x, float y, float timestamp, int taps, UInt64 ident, bool active) {
    HCSMVOPINVOKE.HTouchInfo_Init__SWIG_0(swigCPtr, x, y, timestamp, taps, ident, active);
  }

  public void Init(float x, float y, float timestamp, int taps, UInt64 ident) {
    HCSMVOPINVOKE.HTouchInfo_Init__SWIG_1(swigCPtr, x, y, timestamp, taps, ident);
  }

  public void Init(float x, float y, float timestamp, int taps) {
    HCSMVOPINVOKE.HTouchInfo_Init__SWIG_2(swigCPtr, x, y, timestamp, taps);
  }

  public void Init(float x, float y, float timestamp) {
    HCSMVOPINVOKE.HTouchInfo_Init__SWIG_3(swigCPtr, x, y, timestamp);
  }

  public void Init(float x, float y) {
    HCSMVOPINVOKE.HTouchInfo_Init__SWIG_4(swigCPtr, x, y);
  }

  public void Init(float x) {
    HCSMVOPINVOKE.HTouchInfo_Init__SWIG_5(swigCPtr, x);
  }

  public void Init() {
    HCSMVOPINVOKE.HTouchInfo_Init__SWIG_6(swigCPtr);
  }

  /// <summary>
  /// No value is cached on the managed side. Each access reads or writes the native field directly,
  /// so a change made through another wrapper of the same pointer shows up here.
  /// </summary>
  public float m_x {
    set {
      HCSMVOPINVOKE.HTouchInfo_m_x_set(swigCPtr, value);
    } 
    get {
      float ret = HCSMVOPINVOKE.HTouchInfo_m_x_get(swigCPtr);
      return ret;
    } 
  }

  public float m_y {
    set {
      HCSMVOPINVOKE.HTouchInfo_m_y_set(swigCPtr, value);
    } 
    get {
      float ret = HCSMVOPINVOKE.HTouchInfo_m_y_get(swigCPtr);
      return ret;
    } 
  }

  public float m_timestamp {
    set {
      HCSMVOPINVOKE.HTouchInfo_m_timestamp_set(swigCPtr, value);
    } 
    get {
      float ret = HCSMVOPINVOKE.HTouchInfo_m_timestamp_get(swigCPtr);
      return ret;
    } 
  }

  public int m_taps {
    set {
      HCSMVOPINVOKE.HTouchInfo_m_taps_set(swigCPtr, value);
    } 
    get {
      int ret = HCSMVOPINVOKE.HTouchInfo_m_taps_get(swigCPtr);
      return ret;
    } 
  }

  public bool m_bActive {
    set {
      HCSMVOPINVOKE.HTouchInfo_m_bActive_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HTouchInfo_m_bActive_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The identifier stays unsigned 64-bit across the call in both directions.
  /// </summary>
  public UInt64 m_id {
    set {
      HCSMVOPINVOKE.HTouchInfo_m_id_set(swigCPtr, value);
    } 
    get {
      UInt64 ret = HCSMVOPINVOKE.HTouchInfo_m_id_get(swigCPtr);
      return ret;
    } 
  }

}
