/*
 * Wraps a native selection item as a handle plus an ownership flag. Its virtual queries for name,
 * keys, includes, full path in a view, highlight state and timestamp each forward to
 * HCSMVOPINVOKE. Subclasses override the virtuals to reach their own native entries and chain
 * their Dispose to this one.
 */
using System;
using System.Runtime.InteropServices;

public class HSelectionItem : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  public HSelectionItem(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

	/// <summary>
	/// Null gives a zero handle, so Equals(null) passes a zero pointer to the native call.
	/// </summary>
	public static HandleRef getCPtr(HSelectionItem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
	
  public void owns_memory(bool ownMemory) {
    swigCMemOwn = ownMemory;
  }
	
  ~HSelectionItem() {
    Dispose();
  }
  
  /// <summary>
  /// Repeat calls find a zero handle and skip deletion. The lock serialises the finalizer with an
  /// explicit call.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HSelectionItem(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
  
  public virtual string GetName() {
		return HCSMVOPINVOKE.HSelectionItem_GetName(swigCPtr);
  }
  
  public virtual long GetKey() {
    return HCSMVOPINVOKE.HSelectionItem_GetKey(swigCPtr);
  }
  
  public virtual long GetSegmentKey() {
    return HCSMVOPINVOKE.HSelectionItem_GetSegmentKey(swigCPtr);
  }
  
  /// <summary>
  /// This is an overload, not an override of object.Equals(object), so it leaves ==, GetHashCode
  /// and collection lookups unchanged.
  /// </summary>
  public virtual bool Equals(HSelectionItem i2) {
    return HCSMVOPINVOKE.HSelectionItem_Equals(swigCPtr, HSelectionItem.getCPtr(i2));
  }
  
  public virtual bool Highlight() {
    return HCSMVOPINVOKE.HSelectionItem_Highlight(swigCPtr);
  }
  
  public virtual bool UnHighlight() {
    return HCSMVOPINVOKE.HSelectionItem_UnHighlight(swigCPtr);
  }
  
  public virtual bool IsHighlighted() {
    return HCSMVOPINVOKE.HSelectionItem_IsHighlighted(swigCPtr);
  }
  
  public virtual bool Delete() {
    return HCSMVOPINVOKE.HSelectionItem_Delete(swigCPtr);
  }
  
  public virtual bool IsInstanced() {
    return HCSMVOPINVOKE.HSelectionItem_IsInstanced(swigCPtr);
  }
  
  public virtual int GetIncludeCount() {
    return HCSMVOPINVOKE.HSelectionItem_GetIncludeCount(swigCPtr);
  }
  
  /// <summary>
  /// Gives back a raw IntPtr rather than an array; the overload below fills a caller's array
  /// instead.
  /// </summary>
  public virtual IntPtr GetIncludeKeys() {
    return HCSMVOPINVOKE.HSelectionItem_GetIncludeKeys__SWIG_0(swigCPtr);
  }
  
  /// <summary>
  /// No length is passed with the array, so the caller must supply one large enough for whatever
  /// the native call writes.
  /// </summary>
  public virtual void GetIncludeKeys(long[] includes) {
    HCSMVOPINVOKE.HSelectionItem_GetIncludeKeys__SWIG_1(swigCPtr, includes);
  }
  
  /// <summary>
  /// Only a bool is returned, so any dependent key has to come back through the array.
  /// </summary>
  public virtual bool QueryIncludeDependency(long include_key, long[] ret_dependent_key) {
    return HCSMVOPINVOKE.HSelectionItem_QueryIncludeDependency(swigCPtr, include_key, ret_dependent_key);
  }
	
  public virtual bool UpdateIncludeDependency(long include_key, long dependent_key, long replacement_key) {
    return HCSMVOPINVOKE.HSelectionItem_UpdateIncludeDependency(swigCPtr, include_key, dependent_key, replacement_key);
  }
  
  public virtual int GetFullPathCount(HBaseView view) {
    return HCSMVOPINVOKE.HSelectionItem_GetFullPathCount(swigCPtr, HBaseView.getCPtr(view));
  }
  
  public virtual IntPtr GetFullPathKeys(HBaseView view) {
    return HCSMVOPINVOKE.HSelectionItem_GetFullPathKeys__SWIG_0(swigCPtr, HBaseView.getCPtr(view));
  }
  
  public virtual void GetFullPathKeys(HBaseView view, long[] path) {
    HCSMVOPINVOKE.HSelectionItem_GetFullPathKeys__SWIG_1(swigCPtr, HBaseView.getCPtr(view), path);
  }
  
  public void SetTimeStamp(float now) {
    HCSMVOPINVOKE.HSelectionItem_SetTimeStamp(swigCPtr, now);
  }
  
  public float GetTimeStamp() {
    return HCSMVOPINVOKE.HSelectionItem_GetTimeStamp(swigCPtr);
  }
}
