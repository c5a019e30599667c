/// <summary>
/// Wraps a native object-manipulation listener so C# code can call it and subclass it. Each
/// instance holds a handle to the native object, and every call goes through HCSMVOPINVOKE. Each
/// virtual event method checks the runtime type. If it is exactly this class, the method calls the
/// plain native entry point. Otherwise it calls the matching SwigExplicit entry point. The public
/// constructor creates and owns a native object, then registers callback delegates, so native code
/// can reach any C# overrides declared in a subclass.
/// </summary>
public class HObjectManipulationListener : HEventListener {
  /// <summary>
  /// Native pointer paired with this wrapper, which keeps the wrapper reachable during a native
  /// call. Dispose resets it to zero, and a zero handle makes later Dispose calls skip the native
  /// delete.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// These fields keep each callback delegate referenced for the wrapper's lifetime, because the
  /// native side holds only a function pointer to it. A field stays null when the subclass does not
  /// override the matching method.
  /// </summary>
  private SwigDelegateHObjectManipulationListener_0 swigDelegate0;
  private SwigDelegateHObjectManipulationListener_1 swigDelegate1;
  private SwigDelegateHObjectManipulationListener_2 swigDelegate2;
  private SwigDelegateHObjectManipulationListener_3 swigDelegate3;
  private SwigDelegateHObjectManipulationListener_4 swigDelegate4;

  /// <summary>
  /// The base class receives the pointer upcast to the native base type, while this class keeps the
  /// original pointer. When cMemoryOwn is true, Dispose deletes the native object.
  /// </summary>
  public HObjectManipulationListener(System.IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HObjectManipulationListenerUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so the native function receives a null pointer instead
  /// of throwing here.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(HObjectManipulationListener obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~HObjectManipulationListener() {
    Dispose();
  }

  public override void Dispose() {
    // Clearing swigCMemOwn before the delete means a second Dispose, for example from the
    // finalizer, cannot delete the same native object twice.
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HObjectManipulationListener(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      // The finalizer is suppressed only after the native side is released. The base class then
      // releases its own state under the same lock.
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static HEventListenerType GetEventType() {
    HEventListenerType ret = (HEventListenerType)HCSMVOPINVOKE.HObjectManipulationListener_GetEventType();
    return ret;
  }

  public override HEventListener CreateListenerManager() {
    // The runtime type picks the entry point. A C# subclass gets the SwigExplicit variant rather
    // than the plain native call.
    System.IntPtr cPtr = (GetType() == typeof(HObjectManipulationListener)) ? HCSMVOPINVOKE.HObjectManipulationListener_CreateListenerManager(swigCPtr) : HCSMVOPINVOKE.HObjectManipulationListener_CreateListenerManagerSwigExplicitHObjectManipulationListener(swigCPtr);
    // The result wraps a native pointer without taking ownership (false), so disposing it never
    // deletes the native manager. A zero pointer becomes null.
    HEventListener ret = (cPtr == System.IntPtr.Zero) ? null : new HEventListener(cPtr, false);
    return ret;
  }

  public virtual int SetupHandlesEvent(HBaseView view, long key, bool complex) {
    int ret = (GetType() == typeof(HObjectManipulationListener)) ? HCSMVOPINVOKE.HObjectManipulationListener_SetupHandlesEvent(swigCPtr, HBaseView.getCPtr(view), key, complex) : HCSMVOPINVOKE.HObjectManipulationListener_SetupHandlesEventSwigExplicitHObjectManipulationListener(swigCPtr, HBaseView.getCPtr(view), key, complex);
    return ret;
  }

  public virtual int ObjectBeforeMoveEvent(HBaseView view, long key, HPoint p) {
    int ret = (GetType() == typeof(HObjectManipulationListener)) ? HCSMVOPINVOKE.HObjectManipulationListener_ObjectBeforeMoveEvent(swigCPtr, HBaseView.getCPtr(view), key, HPoint.getCPtr(p)) : HCSMVOPINVOKE.HObjectManipulationListener_ObjectBeforeMoveEventSwigExplicitHObjectManipulationListener(swigCPtr, HBaseView.getCPtr(view), key, HPoint.getCPtr(p));
    return ret;
  }

  public virtual int ObjectMovedEvent(HBaseView view, long key, HPoint p) {
    int ret = (GetType() == typeof(HObjectManipulationListener)) ? HCSMVOPINVOKE.HObjectManipulationListener_ObjectMovedEvent(swigCPtr, HBaseView.getCPtr(view), key, HPoint.getCPtr(p)) : HCSMVOPINVOKE.HObjectManipulationListener_ObjectMovedEventSwigExplicitHObjectManipulationListener(swigCPtr, HBaseView.getCPtr(view), key, HPoint.getCPtr(p));
    return ret;
  }

  public virtual int ObjectScaledEvent(HBaseView view, long key, HPoint p) {
    int ret = (GetType() == typeof(HObjectManipulationListener)) ? HCSMVOPINVOKE.HObjectManipulationListener_ObjectScaledEvent(swigCPtr, HBaseView.getCPtr(view), key, HPoint.getCPtr(p)) : HCSMVOPINVOKE.HObjectManipulationListener_ObjectScaledEventSwigExplicitHObjectManipulationListener(swigCPtr, HBaseView.getCPtr(view), key, HPoint.getCPtr(p));
    // An exception recorded during the native call is rethrown here as a C# exception.
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an owned native object first. SwigDirectorConnect needs swigCPtr and GetType(), so it
  /// runs after the constructor chain completes.
  /// </summary>
  public HObjectManipulationListener() : this(HCSMVOPINVOKE.new_HObjectManipulationListener(), true) {
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    // A delegate is created only when the runtime type overrides the method, so calls to methods
    // that are not overridden stay entirely native.
    if (SwigDerivedClassHasMethod("CreateListenerManager", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHObjectManipulationListener_0(SwigDirectorCreateListenerManager);
    if (SwigDerivedClassHasMethod("SetupHandlesEvent", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHObjectManipulationListener_1(SwigDirectorSetupHandlesEvent);
    if (SwigDerivedClassHasMethod("ObjectBeforeMoveEvent", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHObjectManipulationListener_2(SwigDirectorObjectBeforeMoveEvent);
    if (SwigDerivedClassHasMethod("ObjectMovedEvent", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHObjectManipulationListener_3(SwigDirectorObjectMovedEvent);
    if (SwigDerivedClassHasMethod("ObjectScaledEvent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHObjectManipulationListener_4(SwigDirectorObjectScaledEvent);
    // All five delegates are passed every time, and any entry that is still null tells the native
    // side not to call back for that method.
    HCSMVOPINVOKE.HObjectManipulationListener_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4);
  }

  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    // The lookup matches exact parameter types from the swigMethodTypes arrays and includes
    // non-public instance methods.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // A method declared on this class itself gives false, because a type is not a subclass of
    // itself. Only a declaration in a derived class counts.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(HObjectManipulationListener));
    return hasDerivedMethod;
  }

  private System.IntPtr SwigDirectorCreateListenerManager() {
    // Native code receives the raw pointer behind the C# result, or zero if the override returned
    // null.
    return HEventListener.getCPtr(CreateListenerManager()).Handle;
  }

  private int SwigDirectorSetupHandlesEvent(System.IntPtr view, long key, bool complex) {
    // Pointers from native code are wrapped without ownership, and a zero pointer becomes null.
    // For example, view = IntPtr.Zero with key 5 calls SetupHandlesEvent(null, 5, complex).
    return SetupHandlesEvent(view == System.IntPtr.Zero ? null : new HBaseView(view, false), key, complex);
  }

  private int SwigDirectorObjectBeforeMoveEvent(System.IntPtr view, long key, System.IntPtr p) {
    return ObjectBeforeMoveEvent(view == System.IntPtr.Zero ? null : new HBaseView(view, false), key, p == System.IntPtr.Zero ? null : new HPoint(p, false));
  }

  private int SwigDirectorObjectMovedEvent(System.IntPtr view, long key, System.IntPtr p) {
    return ObjectMovedEvent(view == System.IntPtr.Zero ? null : new HBaseView(view, false), key, p == System.IntPtr.Zero ? null : new HPoint(p, false));
  }

  private int SwigDirectorObjectScaledEvent(System.IntPtr view, long key, System.IntPtr p) {
    return ObjectScaledEvent(view == System.IntPtr.Zero ? null : new HBaseView(view, false), key, new HPoint(p, false));
  }

  /// <summary>
  /// Callback signatures mirror the virtual methods, with raw pointers in place of the wrapper
  /// types.
  /// </summary>
  public delegate System.IntPtr SwigDelegateHObjectManipulationListener_0();
  public delegate int SwigDelegateHObjectManipulationListener_1(System.IntPtr view, long key, bool complex);
  public delegate int SwigDelegateHObjectManipulationListener_2(System.IntPtr view, long key, System.IntPtr p);
  public delegate int SwigDelegateHObjectManipulationListener_3(System.IntPtr view, long key, System.IntPtr p);
  public delegate int SwigDelegateHObjectManipulationListener_4(System.IntPtr view, long key, System.IntPtr p);

  /// <summary>
  /// Parameter lists used by SwigDerivedClassHasMethod. Index n belongs to delegate n, and the
  /// empty array matches the parameterless CreateListenerManager.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes1 = new System.Type[] { typeof(HBaseView), typeof(long), typeof(bool) };
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(HBaseView), typeof(long), typeof(HPoint) };
  private static System.Type[] swigMethodTypes3 = new System.Type[] { typeof(HBaseView), typeof(long), typeof(HPoint) };
  private static System.Type[] swigMethodTypes4 = new System.Type[] { typeof(HBaseView), typeof(long), typeof(HPoint) };
}
