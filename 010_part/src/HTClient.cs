/*
 * Wraps a native timer client defined by an interval, an HTCStyle, an optional tick callback and
 * an opaque user-data pointer. Each constructor forwards to a progressively shorter native
 * overload, and each public one takes ownership of the new object. The style enum crosses the
 * boundary as an int in both directions. Setters and getters are thin pass-throughs, and Tick
 * passes the requested and actual times to the native tick and returns its bool.
 */
using System;
using System.Runtime.InteropServices;

public class HTClient : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True means Dispose or the finalizer deletes the native client.
  /// </summary>
  protected bool swigCMemOwn;

  public HTClient(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HTClient obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void owns_memory( bool ownMemory ) 
  {
     swigCMemOwn = ownMemory;
  }

  ~HTClient() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The flag is cleared before the delete call, so a repeat Dispose, including one from
          // the finalizer, cannot delete twice.
          HCSMVOPINVOKE.delete_HTClient(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// user_data is an opaque pointer handed to native code unchanged; this wrapper never reads or
  /// frees what it points to.
  /// </summary>
  public HTClient(float interval, HTCStyle style, SWIGTYPE_p_f_float_float_p_void__bool tick_function, IntPtr user_data) : this(HCSMVOPINVOKE.new_HTClient__SWIG_0(interval, (int)style, SWIGTYPE_p_f_float_float_p_void__bool.getCPtr(tick_function), user_data), true) {
  }

  public HTClient(float interval, HTCStyle style, SWIGTYPE_p_f_float_float_p_void__bool tick_function) : this(HCSMVOPINVOKE.new_HTClient__SWIG_1(interval, (int)style, SWIGTYPE_p_f_float_float_p_void__bool.getCPtr(tick_function)), true) {
  }

  public HTClient(float interval, HTCStyle style) : this(HCSMVOPINVOKE.new_HTClient__SWIG_2(interval, (int)style), true) {
  }

  public HTClient(float interval) : this(HCSMVOPINVOKE.new_HTClient__SWIG_3(interval), true) {
  }

  public HTClient() : this(HCSMVOPINVOKE.new_HTClient__SWIG_4(), true) {
  }

  /// <summary>
  /// Forwards both times unchanged; the result is whatever the native tick reports.
  /// </summary>
  public virtual bool Tick(float request_time, float actual_time) {
    bool ret = HCSMVOPINVOKE.HTClient_Tick(swigCPtr, request_time, actual_time);
    return ret;
  }

  public void SetInterval(float interval) {
    HCSMVOPINVOKE.HTClient_SetInterval(swigCPtr, interval);
  }

  public float GetInterval() {
    float ret = HCSMVOPINVOKE.HTClient_GetInterval(swigCPtr);
    return ret;
  }

  public void SetStyle(HTCStyle style) {
    // The style is cast to int here, and GetStyle casts the returned int back, so a number with no
    // matching HTCStyle member still comes back as that number.
    HCSMVOPINVOKE.HTClient_SetStyle(swigCPtr, (int)style);
  }

  public HTCStyle GetStyle() {
    HTCStyle ret = (HTCStyle)HCSMVOPINVOKE.HTClient_GetStyle(swigCPtr);
    return ret;
  }

  public void SetNextRequest(float nr) {
    HCSMVOPINVOKE.HTClient_SetNextRequest(swigCPtr, nr);
  }

  public float GetNextRequest() {
    float ret = HCSMVOPINVOKE.HTClient_GetNextRequest(swigCPtr);
    return ret;
  }

  public int GetPriority() {
    int ret = HCSMVOPINVOKE.HTClient_GetPriority(swigCPtr);
    return ret;
  }

  public void SetPriorityLowest() {
    HCSMVOPINVOKE.HTClient_SetPriorityLowest(swigCPtr);
  }

  public void SetUserData(IntPtr user_data) {
    HCSMVOPINVOKE.HTClient_SetUserData(swigCPtr, user_data);
  }

  public IntPtr GetUserData() {
    IntPtr ret = HCSMVOPINVOKE.HTClient_GetUserData(swigCPtr);
    return ret;
  }

  public void SetTickFunction(SWIGTYPE_p_f_float_float_p_void__bool tick_function) {
    HCSMVOPINVOKE.HTClient_SetTickFunction(swigCPtr, SWIGTYPE_p_f_float_float_p_void__bool.getCPtr(tick_function));
  }

  public SWIGTYPE_p_f_float_float_p_void__bool GetTickFunction() {
    IntPtr cPtr = HCSMVOPINVOKE.HTClient_GetTickFunction(swigCPtr);
    // A zero pointer yields null. Otherwise the wrapper is created with ownership false, so
    // disposing it never frees the callback.
    SWIGTYPE_p_f_float_float_p_void__bool ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_f_float_float_p_void__bool(cPtr, false);
    return ret;
  }

}
