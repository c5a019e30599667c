/*
 * Wraps a native quad-tree node the same way HQuadTreeItem wraps an item: an HRectangle whose base
 * handle holds the upcast pointer, with disposal deleting the native node only when it is owned.
 */
using System;
using System.Runtime.InteropServices;

public class HQuadTreeNode : HRectangle {
  internal new HandleRef swigCPtr;
  
  public HQuadTreeNode(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HQuadTreeNodeUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// Parent may be null, in which case getCPtr passes a zero handle.
  /// </summary>
  public HQuadTreeNode(float Left, float Bottom, float Right, float Top, HQuadTreeNode Parent) : this(HCSMVOPINVOKE.new_HQuadTreeNode(Left, Bottom, Right, Top, HQuadTreeNode.getCPtr(Parent)), true) {
  }

	public new static HandleRef getCPtr(HQuadTreeNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
	
  ~HQuadTreeNode() {
    Dispose();
  }
  
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HQuadTreeNode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

}
