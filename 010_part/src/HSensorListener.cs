/*
 * Wraps a native sensor-listener object in a managed class and lets managed subclasses override
 * its three callbacks. The public constructor creates the native object with ownership, then
 * registers delegates so native code can call back into overrides; the pointer-taking constructor
 * skips that registration. Each virtual method checks the runtime type: an exact HSensorListener
 * calls the native implementation directly, while a subclass uses the separate SwigExplicit entry
 * point. Dispose deletes the native object only while this wrapper owns it, then continues into
 * the base cleanup.
 */
using System;
using System.Runtime.InteropServices;

public class HSensorListener : HEventListener {
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is upcast before it reaches the base constructor, so the base wrapper holds its
  /// own view of the same native object while swigCPtr keeps the sensor-listener pointer used by
  /// this class's calls.
  /// </summary>
  public HSensorListener(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HSensorListenerUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null listener becomes a zero handle, so callers can pass a missing listener to native code
  /// without checking first.
  /// </summary>
  public static HandleRef getCPtr(HSensorListener obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HSensorListener() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // After the first call the handle is zero, so a repeated Dispose only suppresses
      // finalization and repeats the base call; swigCMemOwn is cleared before the delete so the
      // native object is deleted at most once.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HSensorListener(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static HEventListenerType GetEventType() { return (HEventListenerType)HCSMVOPINVOKE.HSensorListener_GetEventType();}

  /// <summary>
  /// The returned manager is wrapped without ownership, so disposing it never deletes the native
  /// object; a zero pointer gives null.
  /// </summary>
  public override HEventListener CreateListenerManager() { if(this.GetType() == typeof(HSensorListener)) { IntPtr cPtr = HCSMVOPINVOKE.HSensorListener_CreateListenerManager(swigCPtr); return (cPtr == IntPtr.Zero) ? null : new HEventListener(cPtr, false); }else { IntPtr cPtr = HCSMVOPINVOKE.HSensorListener_CreateListenerManagerSwigExplicitHSensorListener(swigCPtr); return (cPtr == IntPtr.Zero) ? null : new HEventListener(cPtr, false); }}

  public virtual int SensorActivatedEvent(SWIGTYPE_p_HBhvSensor param_1) { if(this.GetType() == typeof(HSensorListener)) { return HCSMVOPINVOKE.HSensorListener_SensorActivatedEvent(swigCPtr, SWIGTYPE_p_HBhvSensor.getCPtr(param_1)); }else { return HCSMVOPINVOKE.HSensorListener_SensorActivatedEventSwigExplicitHSensorListener(swigCPtr, SWIGTYPE_p_HBhvSensor.getCPtr(param_1)); }}

  public virtual int SensorActionEvent(string param_1) { if(this.GetType() == typeof(HSensorListener)) { return HCSMVOPINVOKE.HSensorListener_SensorActionEvent(swigCPtr, param_1); }else { return HCSMVOPINVOKE.HSensorListener_SensorActionEventSwigExplicitHSensorListener(swigCPtr, param_1); }}

  /// <summary>
  /// Ownership passes to this wrapper; SwigDirectorConnect runs after the native object exists
  /// because it hands that object's pointer the callback delegates.
  /// </summary>
  public HSensorListener() : this(HCSMVOPINVOKE.new_HSensorListener(), true) {
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    // A delegate is created only for a method a subclass overrides; the others stay null and are
    // passed to native code as null.
    if (SwigDerivedClassHasMethod("CreateListenerManager", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHSensorListener_0(SwigDirectorCreateListenerManager);
    if (SwigDerivedClassHasMethod("SensorActivatedEvent", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHSensorListener_1(SwigDirectorSensorActivatedEvent);
    if (SwigDerivedClassHasMethod("SensorActionEvent", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHSensorListener_2(SwigDirectorSensorActionEvent);
    HCSMVOPINVOKE.HSensorListener_director_connect(swigCPtr,
        swigDelegate0,
        swigDelegate1,
        swigDelegate2);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks up the method with the exact parameter types from the matching swigMethodTypes array.
    // If its declaring type is a subclass of HSensorListener, it is an override; for a plain
    // HSensorListener the declaring type is HSensorListener itself, so the result is false.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(HSensorListener));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorCreateListenerManager() {
    // A null manager becomes IntPtr.Zero through getCPtr before it is returned to native code.
    return HEventListener.getCPtr(CreateListenerManager()).Handle;
  }

  private int SwigDirectorSensorActivatedEvent(IntPtr param_1) {
    // The sensor pointer is wrapped without ownership, so the wrapper built for the callback never
    // deletes it; a zero pointer arrives as null.
    return SensorActivatedEvent((param_1 == IntPtr.Zero) ? null : new SWIGTYPE_p_HBhvSensor(param_1, false));
  }

  private int SwigDirectorSensorActionEvent(string param_1) {
    return SensorActionEvent(param_1);
  }

  /// <summary>
  /// Held in fields so the delegates handed to native code stay referenced as long as this object
  /// is.
  /// </summary>
  private SwigDelegateHSensorListener_0 swigDelegate0;
  private SwigDelegateHSensorListener_1 swigDelegate1;
  private SwigDelegateHSensorListener_2 swigDelegate2;

  /// <summary>
  /// Parameter signatures used to find each override; they must match the parameter lists of the
  /// three virtual methods, in order 0, 1 and 2.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(SWIGTYPE_p_HBhvSensor) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(string) };
  /// <summary>
  /// Callback shapes for native code; pointer arguments and results cross as IntPtr.
  /// </summary>
  public delegate IntPtr SwigDelegateHSensorListener_0();
  public delegate int SwigDelegateHSensorListener_1(IntPtr param_1);
  public delegate int SwigDelegateHSensorListener_2(string param_1);
}
