/// <summary>
/// Wraps a native clash-detection operator object: the managed instance holds the native pointer,
/// and every method and property forwards to a matching entry point on HCSMVOPINVOKE. Each public
/// constructor first creates and owns the native object, then calls SwigDirectorConnect. That
/// method uses reflection to find which callback methods a subclass overrides, and hands native
/// code one delegate for each of them, leaving the rest null. When native code raises an event, a
/// private SwigDirector* method wraps the raw pointers in non-owning managed wrappers and
/// dispatches virtually, so a subclass override runs. The virtual forwarders choose the plain
/// native entry when the runtime type is exactly this class, and the "explicit" entry otherwise, so
/// that a subclass calling down reaches the native implementation instead of being dispatched back
/// to itself. Native ownership is tracked by the inherited swigCMemOwn flag, and Dispose is the
/// single place that releases the native object.
/// </summary>
public class HOpObjectClash : HOpObjectTranslate 
 {
  /// <summary>
  /// Handle to the native object as this class sees it, and the first argument of every native call
  /// in this file. The HandleRef also keeps this wrapper reachable for the duration of each call.
  /// Dispose sets it to a zero handle, which is how a second Dispose call knows there is nothing
  /// left to free.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// The base class receives the pointer returned by the upcast call, while this class keeps the
  /// pointer it was given. cMemoryOwn is passed to the base, which keeps it as swigCMemOwn; only an
  /// owning wrapper deletes the native object in Dispose.
  /// </summary>
  public HOpObjectClash(System.IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HOpObjectClashUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
/// <summary>
/// Lets other wrappers pass this object to native code. A null argument gives a zero handle instead
/// of throwing, so native functions can receive a null pointer.
/// </summary>
public static System.Runtime.InteropServices.HandleRef getCPtr(HOpObjectClash obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
/// <summary>
/// The finalizer runs Dispose, so an owned native object is still freed if the caller never
/// disposes the wrapper.
/// </summary>
~HOpObjectClash() {
    Dispose();
  }

  /// <summary>
  /// Both the finalizer and user code can reach this method, and it is written to be idempotent.
  /// The native delete happens only while the handle is non-zero and this wrapper owns it. Clearing
  /// the ownership flag before deleting, and then zeroing the handle, makes any later call skip
  /// straight to the base class. SuppressFinalize keeps an explicit Dispose from being repeated by
  /// the finalizer, and base.Dispose lets the base wrapper drop its own handle afterwards.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HOpObjectClash(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Non-virtual forwarders such as this one go directly to a single native entry, with no
  /// runtime-type branch, because native code never calls them back. The float arrays are
  /// marshalled to the native side as they are passed in.
  /// </summary>
  protected int IntersectPolyline(long key1, float[] transformed_points1) { return HCSMVOPINVOKE.HOpObjectClash_IntersectPolyline(swigCPtr, key1, transformed_points1); }

  /// <summary>
  /// The three overloads map to three distinct native entry points, one for each parameter count.
  /// Each native entry supplies its own handling for the arguments that are omitted.
  /// </summary>
  protected void ProcessSelectionResults(long current_shell, float[] transformed_points) { HCSMVOPINVOKE.HOpObjectClash_ProcessSelectionResults__SWIG_0(swigCPtr, current_shell, transformed_points); }

  protected void ProcessSelectionResults(long current_shell) { HCSMVOPINVOKE.HOpObjectClash_ProcessSelectionResults__SWIG_1(swigCPtr, current_shell); }

  protected void ProcessSelectionResults() { HCSMVOPINVOKE.HOpObjectClash_ProcessSelectionResults__SWIG_2(swigCPtr); }

  protected int TestEnclosure(long current_shell_key, float[] transformed_points) { return HCSMVOPINVOKE.HOpObjectClash_TestEnclosure(swigCPtr, current_shell_key, transformed_points); }

  /// <summary>
  /// The min and max HPoint arguments are passed by handle, so the native call can write into the
  /// caller's point objects. An exception raised on the native side during the call is stored as
  /// pending, and is rethrown here after the call returns.
  /// </summary>
  protected int GetScreenVolume(long seg, HPoint min, HPoint max) {
    int ret = HCSMVOPINVOKE.HOpObjectClash_GetScreenVolume(swigCPtr, seg, HPoint.getCPtr(min), HPoint.getCPtr(max));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This virtual method and the three Select* methods after it are also reachable from native
  /// code, through the delegates registered in SwigDirectorConnect. An exact-type instance calls
  /// the normal entry. A subclass instance uses the explicit entry, so that
  /// base.SelectByScreenVolume inside an override does not loop back into the override.
  /// </summary>
  protected virtual int SelectByScreenVolume(HSmartSelItem sel_item) { return (GetType() == typeof(HOpObjectClash)) ? HCSMVOPINVOKE.HOpObjectClash_SelectByScreenVolume(swigCPtr, HSmartSelItem.getCPtr(sel_item)) : HCSMVOPINVOKE.HOpObjectClash_SelectByScreenVolumeSwigExplicitHOpObjectClash(swigCPtr, HSmartSelItem.getCPtr(sel_item)); }

  protected virtual int SelectByWorldVolume(HSmartSelItem sel_item) { return (GetType() == typeof(HOpObjectClash)) ? HCSMVOPINVOKE.HOpObjectClash_SelectByWorldVolume(swigCPtr, HSmartSelItem.getCPtr(sel_item)) : HCSMVOPINVOKE.HOpObjectClash_SelectByWorldVolumeSwigExplicitHOpObjectClash(swigCPtr, HSmartSelItem.getCPtr(sel_item)); }

  protected virtual int SelectByEnclosure(HSmartSelItem sel_item) { return (GetType() == typeof(HOpObjectClash)) ? HCSMVOPINVOKE.HOpObjectClash_SelectByEnclosure(swigCPtr, HSmartSelItem.getCPtr(sel_item)) : HCSMVOPINVOKE.HOpObjectClash_SelectByEnclosureSwigExplicitHOpObjectClash(swigCPtr, HSmartSelItem.getCPtr(sel_item)); }

  protected virtual int SelectByShell(HSmartSelItem sel_item) { return (GetType() == typeof(HOpObjectClash)) ? HCSMVOPINVOKE.HOpObjectClash_SelectByShell(swigCPtr, HSmartSelItem.getCPtr(sel_item)) : HCSMVOPINVOKE.HOpObjectClash_SelectByShellSwigExplicitHOpObjectClash(swigCPtr, HSmartSelItem.getCPtr(sel_item)); }

  /// <summary>
  /// Writes the mode value through to native code, with no check on the value on the managed side.
  /// </summary>
  protected void SetSelectMode(int mode) { HCSMVOPINVOKE.HOpObjectClash_SetSelectMode(swigCPtr, mode); }

  /// <summary>
  /// Works in the same way as GetScreenVolume: the points are passed by handle, and a pending
  /// native exception is rethrown after the call.
  /// </summary>
  protected int GetWorldVolume(long seg, HPoint min, HPoint max) {
    int ret = HCSMVOPINVOKE.HOpObjectClash_GetWorldVolume(swigCPtr, seg, HPoint.getCPtr(min), HPoint.getCPtr(max));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// GrabSelectionSet and RestoreSelectionSet each forward as a single native call with no
  /// arguments besides the handle. Any state they save or restore is held on the native side.
  /// </summary>
  protected void GrabSelectionSet() { HCSMVOPINVOKE.HOpObjectClash_GrabSelectionSet(swigCPtr); }

  protected void RestoreSelectionSet() { HCSMVOPINVOKE.HOpObjectClash_RestoreSelectionSet(swigCPtr); }

  /// <summary>
  /// Each property from here down reads or writes a field of the native object directly on every
  /// access; nothing is cached on the managed side.
  /// </summary>
  protected bool m_save_spriting_mode {
    set {
      HCSMVOPINVOKE.HOpObjectClash_m_save_spriting_mode_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HOpObjectClash_m_save_spriting_mode_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The getter builds a new non-owning HSelectionSet wrapper on every read, and returns null when
  /// the native pointer is zero. Disposing the returned wrapper does not free the native selection
  /// set. The setter passes the handle of the given set; a null value becomes a zero handle.
  /// </summary>
  protected HSelectionSet m_pClashSelection {
    set {
      HCSMVOPINVOKE.HOpObjectClash_m_pClashSelection_set(swigCPtr, HSelectionSet.getCPtr(value));
    } 
    get {
      System.IntPtr cPtr = HCSMVOPINVOKE.HOpObjectClash_m_pClashSelection_get(swigCPtr);
      return (cPtr == System.IntPtr.Zero) ? null : new HSelectionSet(cPtr, false);
    } 
  }

  protected int m_SelectMode {
    set {
      HCSMVOPINVOKE.HOpObjectClash_m_SelectMode_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HOpObjectClash_m_SelectMode_get(swigCPtr);
    } 
  }

  protected int m_IntersectPolylinesVisible {
    set {
      HCSMVOPINVOKE.HOpObjectClash_m_IntersectPolylinesVisible_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HOpObjectClash_m_IntersectPolylinesVisible_get(swigCPtr);
    } 
  }

  protected long m_TempSegKey {
    set {
      HCSMVOPINVOKE.HOpObjectClash_m_TempSegKey_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HOpObjectClash_m_TempSegKey_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Forwards the event to native code, then rethrows any exception that native code left pending.
  /// </summary>
  protected void ClashDetect(HEventInfo hevent) {
    HCSMVOPINVOKE.HOpObjectClash_ClashDetect(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three constructors differ only in how many arguments reach the native constructor. Each
  /// one creates an owned native object through this(cPtr, true) before connecting the callbacks.
  /// Callbacks can only be registered once the native object exists, so SwigDirectorConnect must
  /// run after that constructor.
  /// </summary>
  public HOpObjectClash(HBaseView view, int doRepeat, int doCapture) : this(HCSMVOPINVOKE.new_HOpObjectClash__SWIG_0(HBaseView.getCPtr(view), doRepeat, doCapture), true) {
    SwigDirectorConnect();
  }

  public HOpObjectClash(HBaseView view, int doRepeat) : this(HCSMVOPINVOKE.new_HOpObjectClash__SWIG_1(HBaseView.getCPtr(view), doRepeat), true) {
    SwigDirectorConnect();
  }

  public HOpObjectClash(HBaseView view) : this(HCSMVOPINVOKE.new_HOpObjectClash__SWIG_2(HBaseView.getCPtr(view)), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// For a subclass, the explicit entry returns the native class's own name, which prevents the
  /// native side from calling back into a GetName override.
  /// </summary>
  public override string GetName() { return (GetType() == typeof(HOpObjectClash)) ? HCSMVOPINVOKE.HOpObjectClash_GetName(swigCPtr) : HCSMVOPINVOKE.HOpObjectClash_GetNameSwigExplicitHOpObjectClash(swigCPtr); }

  /// <summary>
  /// This event handler and the three that follow share one pattern. The runtime-type branch
  /// chooses the entry point, and afterwards any exception that native code left pending is
  /// rethrown, including one raised inside a managed callback.
  /// </summary>
  public override int OnLButtonDown(HEventInfo hevent) {
    int ret = (GetType() == typeof(HOpObjectClash)) ? HCSMVOPINVOKE.HOpObjectClash_OnLButtonDown(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpObjectClash_OnLButtonDownSwigExplicitHOpObjectClash(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int OnLButtonDownAndMove(HEventInfo hevent) {
    int ret = (GetType() == typeof(HOpObjectClash)) ? HCSMVOPINVOKE.HOpObjectClash_OnLButtonDownAndMove(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpObjectClash_OnLButtonDownAndMoveSwigExplicitHOpObjectClash(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int OnLButtonUp(HEventInfo hevent) {
    int ret = (GetType() == typeof(HOpObjectClash)) ? HCSMVOPINVOKE.HOpObjectClash_OnLButtonUp(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpObjectClash_OnLButtonUpSwigExplicitHOpObjectClash(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int OnKeyDown(HEventInfo hevent) {
    int ret = (GetType() == typeof(HOpObjectClash)) ? HCSMVOPINVOKE.HOpObjectClash_OnKeyDown(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpObjectClash_OnKeyDownSwigExplicitHOpObjectClash(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native clone comes back as a raw pointer. A zero pointer gives null; otherwise the pointer
  /// is wrapped as a plain HBaseOperator with ownership false, so disposing the returned wrapper
  /// does not delete the native clone.
  /// </summary>
  public override HBaseOperator Clone() {
    System.IntPtr cPtr = (GetType() == typeof(HOpObjectClash)) ? HCSMVOPINVOKE.HOpObjectClash_Clone(swigCPtr) : HCSMVOPINVOKE.HOpObjectClash_CloneSwigExplicitHOpObjectClash(swigCPtr);
    return (cPtr == System.IntPtr.Zero) ? null : new HBaseOperator(cPtr, false);
  }

  /// <summary>
  /// Checks 30 callback methods one at a time. A delegate field is filled only when the runtime
  /// type overrides that method. For example, a subclass that overrides only OnKeyDown gets a
  /// non-null swigDelegate12, while the other 29 stay null. All 30 fields are passed to native code
  /// in a fixed order, which must match the numbering of the delegate types and the swigMethodTypes
  /// arrays. Storing the delegates in instance fields keeps them from being garbage-collected while
  /// native code holds their function pointers.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("CreateListenerManager", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHOpObjectClash_0(SwigDirectorCreateListenerManager);
    if (SwigDerivedClassHasMethod("OnLButtonDown", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHOpObjectClash_1(SwigDirectorOnLButtonDown);
    if (SwigDerivedClassHasMethod("OnMouseMove", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHOpObjectClash_2(SwigDirectorOnMouseMove);
    if (SwigDerivedClassHasMethod("OnLButtonUp", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHOpObjectClash_3(SwigDirectorOnLButtonUp);
    if (SwigDerivedClassHasMethod("OnLButtonDblClk", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHOpObjectClash_4(SwigDirectorOnLButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMButtonDown", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHOpObjectClash_5(SwigDirectorOnMButtonDown);
    if (SwigDerivedClassHasMethod("OnMButtonUp", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHOpObjectClash_6(SwigDirectorOnMButtonUp);
    if (SwigDerivedClassHasMethod("OnMButtonDblClk", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHOpObjectClash_7(SwigDirectorOnMButtonDblClk);
    if (SwigDerivedClassHasMethod("OnRButtonDown", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHOpObjectClash_8(SwigDirectorOnRButtonDown);
    if (SwigDerivedClassHasMethod("OnRButtonUp", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHOpObjectClash_9(SwigDirectorOnRButtonUp);
    if (SwigDerivedClassHasMethod("OnRButtonDblClk", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateHOpObjectClash_10(SwigDirectorOnRButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMouseWheel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateHOpObjectClash_11(SwigDirectorOnMouseWheel);
    if (SwigDerivedClassHasMethod("OnKeyDown", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateHOpObjectClash_12(SwigDirectorOnKeyDown);
    if (SwigDerivedClassHasMethod("OnKeyUp", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateHOpObjectClash_13(SwigDirectorOnKeyUp);
    if (SwigDerivedClassHasMethod("OnTouchesDown", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateHOpObjectClash_14(SwigDirectorOnTouchesDown);
    if (SwigDerivedClassHasMethod("OnTouchesMove", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateHOpObjectClash_15(SwigDirectorOnTouchesMove);
    if (SwigDerivedClassHasMethod("OnTouchesUp", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateHOpObjectClash_16(SwigDirectorOnTouchesUp);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateHOpObjectClash_17(SwigDirectorClone);
    if (SwigDerivedClassHasMethod("OperatorStarted", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateHOpObjectClash_18(SwigDirectorOperatorStarted);
    if (SwigDerivedClassHasMethod("GetName", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateHOpObjectClash_19(SwigDirectorGetName);
    if (SwigDerivedClassHasMethod("OnLButtonDownAndMove", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateHOpObjectClash_20(SwigDirectorOnLButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnMButtonDownAndMove", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateHOpObjectClash_21(SwigDirectorOnMButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnRButtonDownAndMove", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateHOpObjectClash_22(SwigDirectorOnRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnLRButtonDownAndMove", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateHOpObjectClash_23(SwigDirectorOnLRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnNoButtonDownAndMove", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateHOpObjectClash_24(SwigDirectorOnNoButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnTimer", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateHOpObjectClash_25(SwigDirectorOnTimer);
    if (SwigDerivedClassHasMethod("SelectByScreenVolume", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateHOpObjectClash_26(SwigDirectorSelectByScreenVolume);
    if (SwigDerivedClassHasMethod("SelectByWorldVolume", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateHOpObjectClash_27(SwigDirectorSelectByWorldVolume);
    if (SwigDerivedClassHasMethod("SelectByEnclosure", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateHOpObjectClash_28(SwigDirectorSelectByEnclosure);
    if (SwigDerivedClassHasMethod("SelectByShell", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateHOpObjectClash_29(SwigDirectorSelectByShell);
    HCSMVOPINVOKE.HOpObjectClash_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types, among public and non-public instance
  /// methods of the runtime type. IsSubclassOf is false for HOpObjectClash itself and for its
  /// bases, so the result is true only when the override is declared in a class below
  /// HOpObjectClash.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(HOpObjectClash));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called by native code. It passes back the raw pointer of the listener manager that the managed
  /// CreateListenerManager returns.
  /// </summary>
  private System.IntPtr SwigDirectorCreateListenerManager() {
    return HEventListener.getCPtr(CreateListenerManager()).Handle;
  }

  /// <summary>
  /// Each event trampoline wraps the native event pointer in an HEventInfo with ownership false.
  /// The native event therefore stays owned by the caller, and the wrapper must not be used after
  /// the callback returns. Unlike the selection trampolines below, these do not map a zero pointer
  /// to null.
  /// </summary>
  private int SwigDirectorOnLButtonDown(System.IntPtr hevent) {
    return OnLButtonDown(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnMouseMove(System.IntPtr hevent) {
    return OnMouseMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnLButtonUp(System.IntPtr hevent) {
    return OnLButtonUp(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnLButtonDblClk(System.IntPtr hevent) {
    return OnLButtonDblClk(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnMButtonDown(System.IntPtr hevent) {
    return OnMButtonDown(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnMButtonUp(System.IntPtr hevent) {
    return OnMButtonUp(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnMButtonDblClk(System.IntPtr hevent) {
    return OnMButtonDblClk(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnRButtonDown(System.IntPtr hevent) {
    return OnRButtonDown(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnRButtonUp(System.IntPtr hevent) {
    return OnRButtonUp(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnRButtonDblClk(System.IntPtr hevent) {
    return OnRButtonDblClk(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnMouseWheel(System.IntPtr hevent) {
    return OnMouseWheel(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnKeyDown(System.IntPtr hevent) {
    return OnKeyDown(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnKeyUp(System.IntPtr hevent) {
    return OnKeyUp(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnTouchesDown(System.IntPtr hevent) {
    return OnTouchesDown(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnTouchesMove(System.IntPtr hevent) {
    return OnTouchesMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnTouchesUp(System.IntPtr hevent) {
    return OnTouchesUp(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// Returns the raw handle of the operator produced by the managed Clone, so native code receives
  /// a native pointer and not a managed object.
  /// </summary>
  private System.IntPtr SwigDirectorClone() {
    return HBaseOperator.getCPtr(Clone()).Handle;
  }

  private bool SwigDirectorOperatorStarted() {
    return OperatorStarted();
  }

  /// <summary>
  /// The managed string is marshalled back to native code as the delegate's return value.
  /// </summary>
  private string SwigDirectorGetName() {
    return GetName();
  }

  private int SwigDirectorOnLButtonDownAndMove(System.IntPtr hevent) {
    return OnLButtonDownAndMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnMButtonDownAndMove(System.IntPtr hevent) {
    return OnMButtonDownAndMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnRButtonDownAndMove(System.IntPtr hevent) {
    return OnRButtonDownAndMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnLRButtonDownAndMove(System.IntPtr hevent) {
    return OnLRButtonDownAndMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnNoButtonDownAndMove(System.IntPtr hevent) {
    return OnNoButtonDownAndMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorOnTimer(System.IntPtr hevent) {
    return OnTimer(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// The four selection trampolines map a zero pointer to null before dispatching. A non-zero
  /// pointer is wrapped as non-owning, so the native selection item is not freed when the wrapper
  /// is collected.
  /// </summary>
  private int SwigDirectorSelectByScreenVolume(System.IntPtr sel_item) {
    return SelectByScreenVolume((sel_item == System.IntPtr.Zero) ? null : new HSmartSelItem(sel_item, false));
  }

  private int SwigDirectorSelectByWorldVolume(System.IntPtr sel_item) {
    return SelectByWorldVolume((sel_item == System.IntPtr.Zero) ? null : new HSmartSelItem(sel_item, false));
  }

  private int SwigDirectorSelectByEnclosure(System.IntPtr sel_item) {
    return SelectByEnclosure((sel_item == System.IntPtr.Zero) ? null : new HSmartSelItem(sel_item, false));
  }

  private int SwigDirectorSelectByShell(System.IntPtr sel_item) {
    return SelectByShell((sel_item == System.IntPtr.Zero) ? null : new HSmartSelItem(sel_item, false));
  }
  /// <summary>
  /// Each swigMethodTypes array lists the managed parameter types used by the reflection lookup for
  /// the callback with the same index. The arrays are static and shared by all instances. The empty
  /// arrays are for parameterless methods such as CreateListenerManager, Clone, OperatorStarted and
  /// GetName.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[]{  }; 
  /// <summary>
  /// Each delegate type gives the signature that native code calls: pointers stand in for wrapper
  /// objects. It is paired by index with the types array above it and with the delegate field of
  /// the same number below.
  /// </summary>
  public delegate System.IntPtr SwigDelegateHOpObjectClash_0();
  private static System.Type[] swigMethodTypes1 = new System.Type[]{ typeof(HEventInfo) }; 
  public delegate int SwigDelegateHOpObjectClash_1(System.IntPtr hevent);
  private static System.Type[] swigMethodTypes2 = new System.Type[]{ typeof(HEventInfo) }; 
  public delegate int SwigDelegateHOpObjectClash_2(System.IntPtr hevent);
  private static System.Type[] swigMethodTypes3 = new System.Type[]{ typeof(HEventInfo) }; 
  public delegate int SwigDelegateHOpObjectClash_3(System.IntPtr hevent);
  private static System.Type[] swigMethodTypes4 = new System.Type[]{ typeof(HEventInfo) }; 
  public delegate int SwigDelegateHOpObjectClash_4(System.IntPtr hevent);
  private static System.Type[] swigMethodTypes5 = new System.Type[]{ typeof(HEventInfo) }; 
  public delegate int SwigDelegateHOpObjectClash_5(System.IntPtr hevent);
  private static System.Type[] swigMethodTypes6 = new System.Type[]{ typeof(HEventInfo) }; 
  public delegate int SwigDelegateHOpObjectClash_6(System.IntPtr hevent);
  private static System.Type[] swigMethodTypes7 = new System.Type[]{ typeof(HEventInfo) }; 
  public delegate int SwigDelegateHOpObjectClash_7(System.IntPtr hevent);
  private static System.Type[] swigMethodTypes8 = new System.Type[]{ typeof(HEventInfo) }; 
  public delegate int SwigDelegateHOpObjectClash_8(System.IntPtr hevent);
  private static System.Type[] swigMethodTypes9 = new System.Type[]{ typeof(HEventInfo) }; 
  public delegate int SwigDelegateHOpObjectClash_9(System.IntPtr hevent);
  private static System.Type[] swigMethodTypes10 = new System.Type[]{ typeof(HEventInfo) }; 
  public delegate int SwigDelegateHOpObjectClash_10(System.IntPtr hevent);
  private static System.Type[] swigMethodTypes11 = new System.Type[]{ typeof(HEventInfo) }; 
  public delegate int SwigDelegateHOpObjectClash_11(System.IntPtr hevent);
  private static System.Type[] swigMethodTypes12 = new System.Type[]{ typeof(HEventInfo) }; 
  public delegate int SwigDelegateHOpObjectClash_12(System.IntPtr hevent);
  private static System.Type[] swigMethodTypes13 = new System.Type[]{ typeof(HEventInfo) }; 
  public delegate int SwigDelegateHOpObjectClash_13(System.IntPtr hevent);
  private static System.Type[] swigMethodTypes14 = new System.Type[]{ typeof(HEventInfo) }; 
  public delegate int SwigDelegateHOpObjectClash_14(System.IntPtr hevent);
  private static System.Type[] swigMethodTypes15 = new System.Type[]{ typeof(HEventInfo) }; 
  public delegate int SwigDelegateHOpObjectClash_15(System.IntPtr hevent);
  private static System.Type[] swigMethodTypes16 = new System.Type[]{ typeof(HEventInfo) }; 
  public delegate int SwigDelegateHOpObjectClash_16(System.IntPtr hevent);
  private static System.Type[] swigMethodTypes17 = new System.Type[]{  }; 
  public delegate System.IntPtr SwigDelegateHOpObjectClash_17();
  private static System.Type[] swigMethodTypes18 = new System.Type[]{  }; 
  public delegate bool SwigDelegateHOpObjectClash_18();
  private static System.Type[] swigMethodTypes19 = new System.Type[]{  }; 
  public delegate string SwigDelegateHOpObjectClash_19();
  private static System.Type[] swigMethodTypes20 = new System.Type[]{ typeof(HEventInfo) }; 
  public delegate int SwigDelegateHOpObjectClash_20(System.IntPtr hevent);
  private static System.Type[] swigMethodTypes21 = new System.Type[]{ typeof(HEventInfo) }; 
  public delegate int SwigDelegateHOpObjectClash_21(System.IntPtr hevent);
  private static System.Type[] swigMethodTypes22 = new System.Type[]{ typeof(HEventInfo) }; 
  public delegate int SwigDelegateHOpObjectClash_22(System.IntPtr hevent);
  private static System.Type[] swigMethodTypes23 = new System.Type[]{ typeof(HEventInfo) }; 
  public delegate int SwigDelegateHOpObjectClash_23(System.IntPtr hevent);
  private static System.Type[] swigMethodTypes24 = new System.Type[]{ typeof(HEventInfo) }; 
  public delegate int SwigDelegateHOpObjectClash_24(System.IntPtr hevent);
  private static System.Type[] swigMethodTypes25 = new System.Type[]{ typeof(HEventInfo) }; 
  public delegate int SwigDelegateHOpObjectClash_25(System.IntPtr hevent);
  /// <summary>
  /// The last four pairs are for the selection callbacks, which take an HSmartSelItem on the
  /// managed side and a raw pointer on the native side.
  /// </summary>
  private static System.Type[] swigMethodTypes26 = new System.Type[]{ typeof(HSmartSelItem) }; 
  public delegate int SwigDelegateHOpObjectClash_26(System.IntPtr sel_item);
  private static System.Type[] swigMethodTypes27 = new System.Type[]{ typeof(HSmartSelItem) }; 
  public delegate int SwigDelegateHOpObjectClash_27(System.IntPtr sel_item);
  private static System.Type[] swigMethodTypes28 = new System.Type[]{ typeof(HSmartSelItem) }; 
  public delegate int SwigDelegateHOpObjectClash_28(System.IntPtr sel_item);
  private static System.Type[] swigMethodTypes29 = new System.Type[]{ typeof(HSmartSelItem) }; 
  public delegate int SwigDelegateHOpObjectClash_29(System.IntPtr sel_item);
  /// <summary>
  /// These fields remain null for callbacks the runtime type does not override. They are assigned
  /// only in SwigDirectorConnect and are kept for the object's lifetime, so their function pointers
  /// stay valid while native code holds them.
  /// </summary>
  private SwigDelegateHOpObjectClash_0 swigDelegate0;
  private SwigDelegateHOpObjectClash_1 swigDelegate1;
  private SwigDelegateHOpObjectClash_2 swigDelegate2;
  private SwigDelegateHOpObjectClash_3 swigDelegate3;
  private SwigDelegateHOpObjectClash_4 swigDelegate4;
  private SwigDelegateHOpObjectClash_5 swigDelegate5;
  private SwigDelegateHOpObjectClash_6 swigDelegate6;
  private SwigDelegateHOpObjectClash_7 swigDelegate7;
  private SwigDelegateHOpObjectClash_8 swigDelegate8;
  private SwigDelegateHOpObjectClash_9 swigDelegate9;
  private SwigDelegateHOpObjectClash_10 swigDelegate10;
  private SwigDelegateHOpObjectClash_11 swigDelegate11;
  private SwigDelegateHOpObjectClash_12 swigDelegate12;
  private SwigDelegateHOpObjectClash_13 swigDelegate13;
  private SwigDelegateHOpObjectClash_14 swigDelegate14;
  private SwigDelegateHOpObjectClash_15 swigDelegate15;
  private SwigDelegateHOpObjectClash_16 swigDelegate16;
  private SwigDelegateHOpObjectClash_17 swigDelegate17;
  private SwigDelegateHOpObjectClash_18 swigDelegate18;
  private SwigDelegateHOpObjectClash_19 swigDelegate19;
  private SwigDelegateHOpObjectClash_20 swigDelegate20;
  private SwigDelegateHOpObjectClash_21 swigDelegate21;
  private SwigDelegateHOpObjectClash_22 swigDelegate22;
  private SwigDelegateHOpObjectClash_23 swigDelegate23;
  private SwigDelegateHOpObjectClash_24 swigDelegate24;
  private SwigDelegateHOpObjectClash_25 swigDelegate25;
  private SwigDelegateHOpObjectClash_26 swigDelegate26;
  private SwigDelegateHOpObjectClash_27 swigDelegate27;
  private SwigDelegateHOpObjectClash_28 swigDelegate28;
  private SwigDelegateHOpObjectClash_29 swigDelegate29;
 }
