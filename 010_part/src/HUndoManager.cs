/*
 * Wraps a native undo manager. It takes undo items through AddUndoItem, steps backward and forward
 * with the Undo and Redo overloads, and lists its items through a Begin, GetNext, End sequence.
 * The default constructor owns the native manager. Every item it returns is a plain HUndoItem
 * wrapper that does not own native memory.
 */
using System;
using System.Runtime.InteropServices;

public class HUndoManager : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HUndoManager(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HUndoManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void owns_memory(bool ownMemory) {
    swigCMemOwn = ownMemory;
  }

  ~HUndoManager() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HUndoManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Ownership is cleared before the hand-off. As a result, disposing or finalizing the managed
  /// item afterward no longer deletes the native object that the manager now holds. A null item
  /// throws at owns_memory.
  /// </summary>
  public void AddUndoItem(HUndoItem item) {item.owns_memory(false); AddUndoItemInternal(item);}

  public HUndoManager() : this(HCSMVOPINVOKE.new_HUndoManager(), true) {
  }

  /// <summary>
  /// Each overload has its own native entry. Shorter overloads pass only the arguments they take,
  /// and the int result comes straight from native code.
  /// </summary>
  public int Undo(int steps, bool testOnly, bool setupOnly) {
    return HCSMVOPINVOKE.HUndoManager_Undo__SWIG_0(swigCPtr, steps, testOnly, setupOnly);
  }

  public int Undo(int steps, bool testOnly) {
    return HCSMVOPINVOKE.HUndoManager_Undo__SWIG_1(swigCPtr, steps, testOnly);
  }

  public int Undo(int steps) {
    return HCSMVOPINVOKE.HUndoManager_Undo__SWIG_2(swigCPtr, steps);
  }

  public int Undo() {
    return HCSMVOPINVOKE.HUndoManager_Undo__SWIG_3(swigCPtr);
  }

  public int Redo(int steps, bool testOnly, bool setupOnly) {
    return HCSMVOPINVOKE.HUndoManager_Redo__SWIG_0(swigCPtr, steps, testOnly, setupOnly);
  }

  public int Redo(int steps, bool testOnly) {
    return HCSMVOPINVOKE.HUndoManager_Redo__SWIG_1(swigCPtr, steps, testOnly);
  }

  public int Redo(int steps) {
    return HCSMVOPINVOKE.HUndoManager_Redo__SWIG_2(swigCPtr, steps);
  }

  public int Redo() {
    return HCSMVOPINVOKE.HUndoManager_Redo__SWIG_3(swigCPtr);
  }

  /// <summary>
  /// This is private so that every item added goes through AddUndoItem and gives up ownership
  /// first.
  /// </summary>
  private void AddUndoItemInternal(HUndoItem item) {
    HCSMVOPINVOKE.HUndoManager_AddUndoItemInternal(swigCPtr, HUndoItem.getCPtr(item));
  }

  public void Flush() {
    HCSMVOPINVOKE.HUndoManager_Flush(swigCPtr);
  }

  public HUndoItem Peek() {
    IntPtr cPtr = HCSMVOPINVOKE.HUndoManager_Peek(swigCPtr);
    // The wrapper is typed HUndoItem whatever the native item is. Example: calling Undo() on it
    // passes the exact-type test and calls HUndoItem_Undo__SWIG_1, not the camera or matrix entry.
    return (cPtr == IntPtr.Zero) ? null : new HUndoItem(cPtr, false);
  }

  public void Reset(HBaseView view) {
    HCSMVOPINVOKE.HUndoManager_Reset(swigCPtr, HBaseView.getCPtr(view));
  }

  /// <summary>
  /// Call this before GetNextUndoItem, and call EndUndoItemIteration afterward.
  /// </summary>
  public void BeginUndoItemIteration() {
    HCSMVOPINVOKE.HUndoManager_BeginUndoItemIteration(swigCPtr);
  }

  public HUndoItem GetNextUndoItem() {
    IntPtr cPtr = HCSMVOPINVOKE.HUndoManager_GetNextUndoItem(swigCPtr);
    // A zero pointer from native code comes back as null. Any non-null result is a new non-owning
    // wrapper.
    return (cPtr == IntPtr.Zero) ? null : new HUndoItem(cPtr, false);
  }

  public void EndUndoItemIteration() {
    HCSMVOPINVOKE.HUndoManager_EndUndoItemIteration(swigCPtr);
  }
}
