/*
 * Wraps a native rectangle. Each instance keeps a HandleRef to native memory and a flag that says
 * whether disposal deletes it, and every getter, setter and test forwards to an HCSMVOPINVOKE call
 * on that handle. Subclasses hide swigCPtr with a field of their own and call this Dispose last,
 * after clearing the ownership flag.
 */
using System;
using System.Runtime.InteropServices;

public class HRectangle : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable during each native call that takes it, so the finalizer
  /// cannot delete the object while that call is running.
  /// </summary>
  internal HandleRef swigCPtr;
  /// <summary>
  /// True when disposal must delete the native object. Dispose clears it before deleting, so a
  /// repeated or chained Dispose does not delete the object twice.
  /// </summary>
  protected bool swigCMemOwn;
  
  public HRectangle(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

	/// <summary>
	/// Null maps to a zero handle, which lets callers pass a null rectangle through to native
	/// calls.
	/// </summary>
	public static HandleRef getCPtr(HRectangle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
	
  /// <summary>
  /// Passing false makes Dispose only clear the handle and leave the native object alive.
  /// </summary>
  public void owns_memory(bool ownMemory) {
    swigCMemOwn = ownMemory;
  }
	
  ~HRectangle() {
    Dispose();
  }
  
  public virtual void Dispose() {
    // The lock keeps the finalizer and an explicit call from both getting through the check. Once
    // the handle is zero, later calls do nothing except SuppressFinalize.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HRectangle(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
  /// <summary>
  /// Each arity calls its own native constructor entry, and the wrapper owns the result.
  /// </summary>
  public HRectangle(float Left, float Bottom, float Right, float Top, float Z) : this(HCSMVOPINVOKE.new_HRectangle__SWIG_0(Left, Bottom, Right, Top, Z), true) {
  }
  public HRectangle(float Left, float Bottom, float Right, float Top) : this(HCSMVOPINVOKE.new_HRectangle__SWIG_1(Left, Bottom, Right, Top), true) {
  }
  public HRectangle(float Left, float Bottom, float Right) : this(HCSMVOPINVOKE.new_HRectangle__SWIG_2(Left, Bottom, Right), true) {
  }
  public HRectangle(float Left, float Bottom) : this(HCSMVOPINVOKE.new_HRectangle__SWIG_3(Left, Bottom), true) {
  }
  public HRectangle(float Left) : this(HCSMVOPINVOKE.new_HRectangle__SWIG_4(Left), true) {
  }
  public HRectangle() : this(HCSMVOPINVOKE.new_HRectangle__SWIG_5(), true) {
  }
  public HRectangle(HRectangle rect) : this(HCSMVOPINVOKE.new_HRectangle__SWIG_6(HRectangle.getCPtr(rect)), true) {
  }
  public float GetLeft() {
    return HCSMVOPINVOKE.HRectangle_GetLeft(swigCPtr);
  }
  public float GetRight() {
    return HCSMVOPINVOKE.HRectangle_GetRight(swigCPtr);
  }
  public float GetTop() {
    return HCSMVOPINVOKE.HRectangle_GetTop(swigCPtr);
  }
  public float GetBottom() {
    return HCSMVOPINVOKE.HRectangle_GetBottom(swigCPtr);
  }
  public float GetZ() {
    return HCSMVOPINVOKE.HRectangle_GetZ(swigCPtr);
  }
  
  public void SetCoordinates(float Left, float Bottom, float Right, float Top, float Z) {
    HCSMVOPINVOKE.HRectangle_SetCoordinates__SWIG_0(swigCPtr, Left, Bottom, Right, Top, Z);
  }
  
  public void SetCoordinates(float Left, float Bottom, float Right, float Top) {
    HCSMVOPINVOKE.HRectangle_SetCoordinates__SWIG_1(swigCPtr, Left, Bottom, Right, Top);
  }
  
  public bool IsRectInside(HRectangle rect, HRectangle area) {
    return HCSMVOPINVOKE.HRectangle_IsRectInside(swigCPtr, HRectangle.getCPtr(rect), HRectangle.getCPtr(area));
  }
  
  public bool IsRectAbove(HRectangle rect, float y) {
    return HCSMVOPINVOKE.HRectangle_IsRectAbove(swigCPtr, HRectangle.getCPtr(rect), y);
  }
  
  public bool IsRectBelow(HRectangle rect, float y) {
    return HCSMVOPINVOKE.HRectangle_IsRectBelow(swigCPtr, HRectangle.getCPtr(rect), y);
  }
  
  public bool IsRectRight(HRectangle rect, float x) {
    return HCSMVOPINVOKE.HRectangle_IsRectRight(swigCPtr, HRectangle.getCPtr(rect), x);
  }
  
  public bool IsRectLeft(HRectangle rect, float x) {
    return HCSMVOPINVOKE.HRectangle_IsRectLeft(swigCPtr, HRectangle.getCPtr(rect), x);
  }
  
  public bool RectOverlap(HRectangle rect1, HRectangle rect2) {
    return HCSMVOPINVOKE.HRectangle_RectOverlap(swigCPtr, HRectangle.getCPtr(rect1), HRectangle.getCPtr(rect2));
  }
}
