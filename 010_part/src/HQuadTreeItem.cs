/*
 * Wraps a native quad-tree item as an HRectangle subclass, deleting the native object on dispose
 * only when this wrapper owns it. The base constructor gets the upcast pointer and this class
 * keeps the raw one, so each layer holds its own handle.
 */
using System;
using System.Runtime.InteropServices;

public class HQuadTreeItem : HRectangle {
  /// <summary>
  /// Hides HRectangle's field, so there are two handles: this one holds the pointer as given, and
  /// the base one holds the upcast pointer that the inherited getters use.
  /// </summary>
  internal new HandleRef swigCPtr;
  
  public HQuadTreeItem(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HQuadTreeItemUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public HQuadTreeItem(HQuadTreeItem item) : this(HCSMVOPINVOKE.new_HQuadTreeItem__SWIG_0(HQuadTreeItem.getCPtr(item)), true) {
  }
  public HQuadTreeItem(float Left, float Bottom, float Right, float Top, IntPtr data) : this(HCSMVOPINVOKE.new_HQuadTreeItem__SWIG_1(Left, Bottom, Right, Top, data), true) {
  }
  public HQuadTreeItem(float Left, float Bottom, float Right, float Top) : this(HCSMVOPINVOKE.new_HQuadTreeItem__SWIG_2(Left, Bottom, Right, Top), true) {
  }
  public HQuadTreeItem(float Left, float Bottom, float Right) : this(HCSMVOPINVOKE.new_HQuadTreeItem__SWIG_3(Left, Bottom, Right), true) {
  }
  public HQuadTreeItem(float Left, float Bottom) : this(HCSMVOPINVOKE.new_HQuadTreeItem__SWIG_4(Left, Bottom), true) {
  }
  public HQuadTreeItem(float Left) : this(HCSMVOPINVOKE.new_HQuadTreeItem__SWIG_5(Left), true) {
  }
  public HQuadTreeItem() : this(HCSMVOPINVOKE.new_HQuadTreeItem__SWIG_6(), true) {
  }

	public new static HandleRef getCPtr(HQuadTreeItem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
	
  ~HQuadTreeItem() {
    Dispose();
  }
  
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Clearing the flag before base.Dispose stops HRectangle from deleting the same object
          // again, so the base call only clears its own handle.
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HQuadTreeItem(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

}
