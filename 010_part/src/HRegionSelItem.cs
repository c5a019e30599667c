/*
 * Wraps a native region selection item: an HSmartSelItem that also reports a region number and has
 * its own name, equality and highlighting calls. Dispose deletes the native object through this
 * type's entry when it is owned. It then hands control up the base chain with the ownership flag
 * already cleared.
 */
using System;
using System.Runtime.InteropServices;

public class HRegionSelItem : HSmartSelItem {
  internal new HandleRef swigCPtr;
  
  public HRegionSelItem(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HRegionSelItemUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// The native constructor can leave an exception pending instead of failing, and it is rethrown
  /// here, after the wrapper already holds the pointer.
  /// </summary>
  public HRegionSelItem(HShellObject oShellObj, HSelectionSet selection_set, int incl_count, long[] incl_keys, int region) : this(HCSMVOPINVOKE.new_HRegionSelItem(HShellObject.getCPtr(oShellObj), HSelectionSet.getCPtr(selection_set), incl_count, incl_keys, region), true) {
		if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }
  public override string GetName() {
		return HCSMVOPINVOKE.HRegionSelItem_GetName(swigCPtr);
  }
  
  public virtual int GetRegion() {
    return HCSMVOPINVOKE.HRegionSelItem_GetRegion(swigCPtr);
  }
  
  /// <summary>
  /// Overrides the HSelectionItem overload, so a call made through a base reference still reaches
  /// the region comparison.
  /// </summary>
  public override bool Equals(HSelectionItem i2) {
    return HCSMVOPINVOKE.HRegionSelItem_Equals(swigCPtr, HSelectionItem.getCPtr(i2));
  }
  
  public override bool Highlight() {
    return HCSMVOPINVOKE.HRegionSelItem_Highlight(swigCPtr);
  }
  
  public override bool UnHighlight() {
    return HCSMVOPINVOKE.HRegionSelItem_UnHighlight(swigCPtr);
  }

	public new static HandleRef getCPtr(HRegionSelItem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
	
  ~HRegionSelItem() {
    Dispose();
  }
  
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HRegionSelItem(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

}
