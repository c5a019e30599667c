/*
 * Wraps a native event record tied to an HBaseView. Setters store an event type together with a
 * point, position, key, timer id, wheel delta or flags. Getters read back modifier keys, mouse
 * buttons, arrow keys, positions, codes and flags. Every call forwards the native pointer to
 * HCSMVOPINVOKE, and HEventType values cross the boundary as int. Point and view getters return
 * non-owning wrappers. The four HPoint setters check for a pending native exception afterwards and
 * rethrow it in C#.
 */
using System;
using System.Runtime.InteropServices;

public class HEventInfo : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HEventInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HEventInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void owns_memory(bool ownMemory) { swigCMemOwn = ownMemory; }

  ~HEventInfo() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HEventInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates an owned native event record for the view. A null view is passed as a zero handle.
  /// </summary>
  public HEventInfo(HBaseView view) : this(HCSMVOPINVOKE.new_HEventInfo(HBaseView.getCPtr(view)), true) {
  }

  public bool Control() {
    bool ret = HCSMVOPINVOKE.HEventInfo_Control(swigCPtr);
    return ret;
  }

  public bool Shift() {
    bool ret = HCSMVOPINVOKE.HEventInfo_Shift(swigCPtr);
    return ret;
  }

  public bool Alt() {
    bool ret = HCSMVOPINVOKE.HEventInfo_Alt(swigCPtr);
    return ret;
  }

  public bool LeftAlt() {
    bool ret = HCSMVOPINVOKE.HEventInfo_LeftAlt(swigCPtr);
    return ret;
  }

  public bool LeftControl() {
    bool ret = HCSMVOPINVOKE.HEventInfo_LeftControl(swigCPtr);
    return ret;
  }

  public bool LeftShift() {
    bool ret = HCSMVOPINVOKE.HEventInfo_LeftShift(swigCPtr);
    return ret;
  }

  public bool RightAlt() {
    bool ret = HCSMVOPINVOKE.HEventInfo_RightAlt(swigCPtr);
    return ret;
  }

  public bool RightControl() {
    bool ret = HCSMVOPINVOKE.HEventInfo_RightControl(swigCPtr);
    return ret;
  }

  public bool RightShift() {
    bool ret = HCSMVOPINVOKE.HEventInfo_RightShift(swigCPtr);
    return ret;
  }

  public bool LButton() {
    bool ret = HCSMVOPINVOKE.HEventInfo_LButton(swigCPtr);
    return ret;
  }

  public bool MButton() {
    bool ret = HCSMVOPINVOKE.HEventInfo_MButton(swigCPtr);
    return ret;
  }

  public bool RButton() {
    bool ret = HCSMVOPINVOKE.HEventInfo_RButton(swigCPtr);
    return ret;
  }

  public bool LeftArrow() {
    bool ret = HCSMVOPINVOKE.HEventInfo_LeftArrow(swigCPtr);
    return ret;
  }

  public bool UpArrow() {
    bool ret = HCSMVOPINVOKE.HEventInfo_UpArrow(swigCPtr);
    return ret;
  }

  public bool RightArrow() {
    bool ret = HCSMVOPINVOKE.HEventInfo_RightArrow(swigCPtr);
    return ret;
  }

  public bool DownArrow() {
    bool ret = HCSMVOPINVOKE.HEventInfo_DownArrow(swigCPtr);
    return ret;
  }

  public HBaseView GetView() {
    IntPtr cPtr = HCSMVOPINVOKE.HEventInfo_GetView(swigCPtr);
    // A zero pointer gives null. Otherwise the view is wrapped non-owning, so disposing it never
    // deletes the native view.
    HBaseView ret = (cPtr == IntPtr.Zero) ? null : new HBaseView(cPtr, false);
    return ret;
  }

  public HPoint GetMousePixelPos() {
    // The returned HPoint does not own its native point, so disposing it leaves the native data
    // alone. Unlike GetView, there is no zero check, so a wrapper is built even for a zero
    // pointer.
    HPoint ret = new HPoint(HCSMVOPINVOKE.HEventInfo_GetMousePixelPos(swigCPtr), false);
    return ret;
  }

  public HPoint GetMouseWindowPos() {
    HPoint ret = new HPoint(HCSMVOPINVOKE.HEventInfo_GetMouseWindowPos(swigCPtr), false);
    return ret;
  }

  public HPoint GetMouseWorldPos() {
    HPoint ret = new HPoint(HCSMVOPINVOKE.HEventInfo_GetMouseWorldPos(swigCPtr), false);
    return ret;
  }

  public HPoint GetMouseViewpointPos() {
    HPoint ret = new HPoint(HCSMVOPINVOKE.HEventInfo_GetMouseViewpointPos(swigCPtr), false);
    return ret;
  }

  public HPoint GetJoystickRotation() {
    HPoint ret = new HPoint(HCSMVOPINVOKE.HEventInfo_GetJoystickRotation(swigCPtr), false);
    return ret;
  }

  public HPoint GetJoystickTranslation() {
    HPoint ret = new HPoint(HCSMVOPINVOKE.HEventInfo_GetJoystickTranslation(swigCPtr), false);
    return ret;
  }

  public uint GetChar() {
    uint ret = HCSMVOPINVOKE.HEventInfo_GetChar(swigCPtr);
    return ret;
  }

  public uint GetCharRepCount() {
    uint ret = HCSMVOPINVOKE.HEventInfo_GetCharRepCount(swigCPtr);
    return ret;
  }

  public uint GetTimerId() {
    uint ret = HCSMVOPINVOKE.HEventInfo_GetTimerId(swigCPtr);
    return ret;
  }

  public uint GetFlags() {
    uint ret = HCSMVOPINVOKE.HEventInfo_GetFlags(swigCPtr);
    return ret;
  }

  public void SetType(HEventType NewType) {
    // The enum is passed as its int value, so native code sees the same numbers HEventType
    // defines.
    HCSMVOPINVOKE.HEventInfo_SetType(swigCPtr, (int)NewType);
  }

  public HEventType GetEventType() {
    // Casts the native int back to HEventType. An int with no named member still converts without
    // error.
    HEventType ret = (HEventType)HCSMVOPINVOKE.HEventInfo_GetEventType(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Takes raw integer x and y, whereas the SetXxxPos methods take an HPoint. Both set the event
  /// type and flags in the same call.
  /// </summary>
  public void SetPoint(HEventType NewType, int x, int y, uint NewFlags) {
    HCSMVOPINVOKE.HEventInfo_SetPoint(swigCPtr, (int)NewType, x, y, NewFlags);
  }

  public void SetPixelPos(HEventType NewType, HPoint NewPoint, uint NewFlags) {
    HCSMVOPINVOKE.HEventInfo_SetPixelPos(swigCPtr, (int)NewType, HPoint.getCPtr(NewPoint), NewFlags);
    // Native failures are recorded as a pending exception instead of crossing the boundary.
    // Checking right after the call rethrows that exception here, before any other native call can
    // run.
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetWindowPos(HEventType NewType, HPoint NewPoint, uint NewFlags) {
    HCSMVOPINVOKE.HEventInfo_SetWindowPos(swigCPtr, (int)NewType, HPoint.getCPtr(NewPoint), NewFlags);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetWorldPos(HEventType NewType, HPoint NewPoint, uint NewFlags) {
    HCSMVOPINVOKE.HEventInfo_SetWorldPos(swigCPtr, (int)NewType, HPoint.getCPtr(NewPoint), NewFlags);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetViewpointPos(HEventType NewType, HPoint NewPoint, uint NewFlags) {
    HCSMVOPINVOKE.HEventInfo_SetViewpointPos(swigCPtr, (int)NewType, HPoint.getCPtr(NewPoint), NewFlags);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetKey(HEventType NewType, uint nChar, uint nRepCnt, uint NewFlags) {
    HCSMVOPINVOKE.HEventInfo_SetKey(swigCPtr, (int)NewType, nChar, nRepCnt, NewFlags);
  }

  public void SetTimer(HEventType NewType, uint nIDEvent) {
    HCSMVOPINVOKE.HEventInfo_SetTimer(swigCPtr, (int)NewType, nIDEvent);
  }

  public void SetMouseWheelDelta(int NewWheelDelta) {
    HCSMVOPINVOKE.HEventInfo_SetMouseWheelDelta(swigCPtr, NewWheelDelta);
  }

  public void SetFlags(int flags) {
    // SetFlags takes an int while GetFlags and the other setters use uint. A flag word with the
    // top bit set must be passed as unchecked((int)0x80000000), which is negative.
    HCSMVOPINVOKE.HEventInfo_SetFlags(swigCPtr, flags);
  }

  public int GetMouseWheelDelta() {
    int ret = HCSMVOPINVOKE.HEventInfo_GetMouseWheelDelta(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Read once from native code during type initialization, then fixed for the rest of the process.
  /// </summary>
  static public readonly int MAX_TOUCHES = HCSMVOPINVOKE.HEventInfo_MAX_TOUCHES_get();
}
