/// <summary>
/// Wraps a native animation listener so .NET code can call it and also receive its events by
/// subclassing. The public constructor creates and owns the native object. It then uses reflection
/// to find which of the five virtual methods a subclass overrides, and hands a matching delegate
/// for each to the native side. Native callbacks arrive in the private SwigDirector methods, which
/// wrap raw pointers and forward to the overrides. Calls made from .NET pick a native entry point
/// by whether the runtime type is exactly HAnimationListener.
/// </summary>
public class HAnimationListener : HEventListener {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// There is one delegate per overridable method. Each stays null unless a subclass overrides that
  /// method. The fields keep the delegates referenced for as long as native code may call them.
  /// </summary>
  private SwigDelegateHAnimationListener_0 swigDelegate0;
  private SwigDelegateHAnimationListener_1 swigDelegate1;
  private SwigDelegateHAnimationListener_2 swigDelegate2;
  private SwigDelegateHAnimationListener_3 swigDelegate3;
  private SwigDelegateHAnimationListener_4 swigDelegate4;

  
  /// <summary>
  /// Wraps an existing native object without connecting callbacks. The base class gets the
  /// HAnimationListenerUpcast pointer and cMemoryOwn, while this class keeps the original pointer
  /// in its own swigCPtr.
  /// </summary>
  public HAnimationListener(System.IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HAnimationListenerUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// Returns a zero handle for null, so a missing listener can still be passed to native code.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(HAnimationListener obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
  
  ~HAnimationListener() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native object at most once. The inherited ownership flag is cleared before the
  /// delete and the handle is zeroed after it, so a second call from code or the finalizer skips
  /// both. base.Dispose runs after this class's handle is cleared.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HAnimationListener(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static HEventListenerType GetEventType() {
    return (HEventListenerType)HCSMVOPINVOKE.HAnimationListener_GetEventType();
  }

  /// <summary>
  /// The result is a non-owning HEventListener, not an HAnimationListener, or null when the native
  /// side returns no object.
  /// </summary>
  public override HEventListener CreateListenerManager() {
    global::System.IntPtr cPtr = (GetType() == typeof(HAnimationListener)) ? HCSMVOPINVOKE.HAnimationListener_CreateListenerManager(swigCPtr) : HCSMVOPINVOKE.HAnimationListener_CreateListenerManagerSwigExplicitHAnimationListener(swigCPtr);
    return (cPtr == System.IntPtr.Zero) ? null : new HEventListener(cPtr, false);
  }

  /// <summary>
  /// The entry point depends only on exact runtime type, and the other event methods below follow
  /// the same rule. For example, a subclass override that calls base.AnimationFinishedEvent has
  /// GetType() equal to the subclass, so the call goes to the SwigExplicitHAnimationListener entry.
  /// </summary>
  public virtual int AnimationFinishedEvent(HBhvAnimation param_1) {
    return (GetType() == typeof(HAnimationListener)) ? HCSMVOPINVOKE.HAnimationListener_AnimationFinishedEvent(swigCPtr, HBhvAnimation.getCPtr(param_1)) : HCSMVOPINVOKE.HAnimationListener_AnimationFinishedEventSwigExplicitHAnimationListener(swigCPtr, HBhvAnimation.getCPtr(param_1));
  }

  public virtual int KeyframeAddedEvent() {
    return (GetType() == typeof(HAnimationListener)) ? HCSMVOPINVOKE.HAnimationListener_KeyframeAddedEvent(swigCPtr) : HCSMVOPINVOKE.HAnimationListener_KeyframeAddedEventSwigExplicitHAnimationListener(swigCPtr);
  }

  public virtual int ObjectCollisionEvent(HBhvTargetObject param_1) {
    return (GetType() == typeof(HAnimationListener)) ? HCSMVOPINVOKE.HAnimationListener_ObjectCollisionEvent(swigCPtr, HBhvTargetObject.getCPtr(param_1)) : HCSMVOPINVOKE.HAnimationListener_ObjectCollisionEventSwigExplicitHAnimationListener(swigCPtr, HBhvTargetObject.getCPtr(param_1));
  }

  public virtual int ObjectNoCollisionEvent(HBhvTargetObject param_1) {
    return (GetType() == typeof(HAnimationListener)) ? HCSMVOPINVOKE.HAnimationListener_ObjectNoCollisionEvent(swigCPtr, HBhvTargetObject.getCPtr(param_1)) : HCSMVOPINVOKE.HAnimationListener_ObjectNoCollisionEventSwigExplicitHAnimationListener(swigCPtr, HBhvTargetObject.getCPtr(param_1));
  }

  /// <summary>
  /// Creates a native listener owned by this wrapper and then connects callbacks. The connection
  /// needs swigCPtr, which the chained constructor has already set.
  /// </summary>
  public HAnimationListener() : this(HCSMVOPINVOKE.new_HAnimationListener(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Delegates for methods that are not overridden stay null and are passed as null. For example, a
  /// subclass that overrides only ObjectCollisionEvent sends only swigDelegate3.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("CreateListenerManager", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHAnimationListener_0(SwigDirectorCreateListenerManager);
    if (SwigDerivedClassHasMethod("AnimationFinishedEvent", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHAnimationListener_1(SwigDirectorAnimationFinishedEvent);
    if (SwigDerivedClassHasMethod("KeyframeAddedEvent", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHAnimationListener_2(SwigDirectorKeyframeAddedEvent);
    if (SwigDerivedClassHasMethod("ObjectCollisionEvent", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHAnimationListener_3(SwigDirectorObjectCollisionEvent);
    if (SwigDerivedClassHasMethod("ObjectNoCollisionEvent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHAnimationListener_4(SwigDirectorObjectNoCollisionEvent);
    HCSMVOPINVOKE.HAnimationListener_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4);
  }

  /// <summary>
  /// GetMethod with the exact parameter types finds the most derived declaration. IsSubclassOf is
  /// false when that declaration is HAnimationListener itself, so only a real override counts.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(HAnimationListener));
    return hasDerivedMethod;
  }

  /// <summary>
  /// A null result reaches native code as IntPtr.Zero through getCPtr.
  /// </summary>
  private System.IntPtr SwigDirectorCreateListenerManager() {
    return HEventListener.getCPtr(CreateListenerManager()).Handle;
  }

  /// <summary>
  /// Incoming pointers are wrapped with ownership false, so disposing or finalizing the temporary
  /// wrapper never deletes the native object. A zero pointer becomes null.
  /// </summary>
  private int SwigDirectorAnimationFinishedEvent(System.IntPtr param_1) {
    return AnimationFinishedEvent((param_1 == System.IntPtr.Zero) ? null : new HBhvAnimation(param_1, false));
  }

  private int SwigDirectorKeyframeAddedEvent() {
    return KeyframeAddedEvent();
  }

  private int SwigDirectorObjectCollisionEvent(System.IntPtr param_1) {
    return ObjectCollisionEvent((param_1 == System.IntPtr.Zero) ? null : new HBhvTargetObject(param_1, false));
  }

  private int SwigDirectorObjectNoCollisionEvent(System.IntPtr param_1) {
    return ObjectNoCollisionEvent((param_1 == System.IntPtr.Zero) ? null : new HBhvTargetObject(param_1, false));
  }

  /// <summary>
  /// These are the parameter type lists for slots 0 to 4, in the same order as the delegates.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes1 = new System.Type[] { typeof(HBhvAnimation) };
  private static System.Type[] swigMethodTypes2 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes3 = new System.Type[] { typeof(HBhvTargetObject) };
  private static System.Type[] swigMethodTypes4 = new System.Type[] { typeof(HBhvTargetObject) };
  public delegate System.IntPtr SwigDelegateHAnimationListener_0();
  public delegate int SwigDelegateHAnimationListener_1(System.IntPtr param_1);
  public delegate int SwigDelegateHAnimationListener_2();
  public delegate int SwigDelegateHAnimationListener_3(System.IntPtr param_1);
  public delegate int SwigDelegateHAnimationListener_4(System.IntPtr param_1);
}
