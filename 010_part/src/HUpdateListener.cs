/*
 * Wraps a native update listener that derives from HEventListener. A managed subclass can override
 * its event methods so that native events reach managed code. The default constructor creates an
 * owned native listener and then registers delegates, but only for the five methods the runtime
 * type redeclares. Each callback turns raw pointers into non-owning HBaseView wrappers, calls the
 * virtual method, and returns its int result to native code. Direct calls pick the plain native
 * entry for an exact HUpdateListener and the explicit entry for a subclass. Dispose deletes
 * through this class's entry, then chains to HEventListener.Dispose.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

public class HUpdateListener : HEventListener {
  /// <summary>
  /// This field hides the base field. It holds the listener pointer, while the base holds the
  /// upcast one.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base is given the pointer converted to HEventListener.
  /// </summary>
  public HUpdateListener(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HUpdateListenerUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HUpdateListener obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HUpdateListener() {
    Dispose();
  }

  /// <summary>
  /// The flag is cleared before the base Dispose runs, so the base skips its own delete and only
  /// zeroes its handle.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HUpdateListener(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// This is static, so it needs no instance. The native int is cast straight to
  /// HEventListenerType.
  /// </summary>
  public static HEventListenerType GetEventType() {
    return (HEventListenerType)HCSMVOPINVOKE.HUpdateListener_GetEventType();
  }

  public override HEventListener CreateListenerManager() {
    // The returned manager wrapper does not own its native object. A zero pointer comes back as
    // null.
    IntPtr cPtr = (GetType() == typeof(HUpdateListener)) ? HCSMVOPINVOKE.HUpdateListener_CreateListenerManager(swigCPtr) : HCSMVOPINVOKE.HUpdateListener_CreateListenerManagerSwigExplicitHUpdateListener(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new HEventListener(cPtr, false);
  }

  public virtual int CameraChangedEvent(HBaseView param_1) {
    // A null view reaches native code as a zero pointer, through HBaseView.getCPtr.
    return (GetType() == typeof(HUpdateListener)) ? HCSMVOPINVOKE.HUpdateListener_CameraChangedEvent(swigCPtr, HBaseView.getCPtr(param_1)) : HCSMVOPINVOKE.HUpdateListener_CameraChangedEventSwigExplicitHUpdateListener(swigCPtr, HBaseView.getCPtr(param_1));
  }

  public virtual int UpdateEvent(bool antialias, bool forceUpdate) {
    // The two flags are passed through unchanged, and the native int is returned.
    return (GetType() == typeof(HUpdateListener)) ? HCSMVOPINVOKE.HUpdateListener_UpdateEvent(swigCPtr, antialias, forceUpdate) : HCSMVOPINVOKE.HUpdateListener_UpdateEventSwigExplicitHUpdateListener(swigCPtr, antialias, forceUpdate);
  }

  public virtual int ViewDestroyedEvent(HBaseView param_1) {
    return (GetType() == typeof(HUpdateListener)) ? HCSMVOPINVOKE.HUpdateListener_ViewDestroyedEvent(swigCPtr, HBaseView.getCPtr(param_1)) : HCSMVOPINVOKE.HUpdateListener_ViewDestroyedEventSwigExplicitHUpdateListener(swigCPtr, HBaseView.getCPtr(param_1));
  }

  public virtual int SmoothTransitionFinishedEvent(HBaseView param_1) {
    return (GetType() == typeof(HUpdateListener)) ? HCSMVOPINVOKE.HUpdateListener_SmoothTransitionFinishedEvent(swigCPtr, HBaseView.getCPtr(param_1)) : HCSMVOPINVOKE.HUpdateListener_SmoothTransitionFinishedEventSwigExplicitHUpdateListener(swigCPtr, HBaseView.getCPtr(param_1));
  }

  /// <summary>
  /// The chained constructor sets swigCPtr before the connect call, and that call depends on it.
  /// </summary>
  public HUpdateListener() : this(HCSMVOPINVOKE.new_HUpdateListener(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Unregistered events get a null delegate. The fields keep each registered delegate reachable
  /// while this object lives.
  /// </summary>
  void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("CreateListenerManager", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHUpdateListener_0(SwigDirectorCreateListenerManager);
    if (SwigDerivedClassHasMethod("CameraChangedEvent", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHUpdateListener_1(SwigDirectorCameraChangedEvent);
    if (SwigDerivedClassHasMethod("UpdateEvent", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHUpdateListener_2(SwigDirectorUpdateEvent);
    if (SwigDerivedClassHasMethod("ViewDestroyedEvent", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHUpdateListener_3(SwigDirectorViewDestroyedEvent);
    if (SwigDerivedClassHasMethod("SmoothTransitionFinishedEvent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHUpdateListener_4(SwigDirectorSmoothTransitionFinishedEvent);
    HCSMVOPINVOKE.HUpdateListener_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4);
  }

  /// <summary>
  /// Returns true only when the method found for the runtime type is declared in a subclass of
  /// HUpdateListener.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    MethodInfo methodInfo = this.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(HUpdateListener));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Example: an override returns null. getCPtr then yields a zero handle, so native code receives
  /// a null pointer.
  /// </summary>
  private IntPtr SwigDirectorCreateListenerManager() {
    return HEventListener.getCPtr(CreateListenerManager()).Handle;
  }

  private int SwigDirectorCameraChangedEvent(IntPtr param_1) {
    // Each callback builds a new wrapper that does not own the view. Disposing it therefore never
    // deletes the native view, and a zero pointer becomes null.
    return CameraChangedEvent((param_1 == IntPtr.Zero) ? null : new HBaseView(param_1, false));
  }

  private int SwigDirectorUpdateEvent(bool antialias, bool forceUpdate) {
    return UpdateEvent(antialias, forceUpdate);
  }

  private int SwigDirectorViewDestroyedEvent(IntPtr param_1) {
    return ViewDestroyedEvent((param_1 == IntPtr.Zero) ? null : new HBaseView(param_1, false));
  }

  private int SwigDirectorSmoothTransitionFinishedEvent(IntPtr param_1) {
    return SmoothTransitionFinishedEvent((param_1 == IntPtr.Zero) ? null : new HBaseView(param_1, false));
  }

  public delegate IntPtr SwigDelegateHUpdateListener_0();
  public delegate int SwigDelegateHUpdateListener_1(IntPtr param_1);
  public delegate int SwigDelegateHUpdateListener_2(bool antialias, bool forceUpdate);
  public delegate int SwigDelegateHUpdateListener_3(IntPtr param_1);
  public delegate int SwigDelegateHUpdateListener_4(IntPtr param_1);

  private SwigDelegateHUpdateListener_0 swigDelegate0;
  private SwigDelegateHUpdateListener_1 swigDelegate1;
  private SwigDelegateHUpdateListener_2 swigDelegate2;
  private SwigDelegateHUpdateListener_3 swigDelegate3;
  private SwigDelegateHUpdateListener_4 swigDelegate4;

  /// <summary>
  /// Parameter lists matched by index to swigDelegate0 through swigDelegate4. The three
  /// single-argument events all look for an HBaseView parameter.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(HBaseView) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(HBaseView) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(HBaseView) };
}
