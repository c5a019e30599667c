/*
 * Wraps one native HDB object behind a HandleRef and exposes process-wide native settings through
 * static calls to HCSMVOPINVOKE: instance counts, the instance base and driver type strings, the
 * manager and material library objects, error reporting, locking and publish flags. The instance
 * members cover construction, disposal and Init. The native side can call Init back into a C#
 * subclass through a delegate that the parameterless constructor registers. Dispose deletes the
 * native object only when this wrapper owns it. Objects returned by the static getters and setters
 * are wrapped with ownership false, so disposing them leaves the native managers in place.
 */
using System;
using System.Runtime.InteropServices;

public class HDB : IDisposable {
  /// <summary>
  /// Holding the pointer in a HandleRef keeps this wrapper alive for the length of each native
  /// call. Dispose replaces it with a zero handle.
  /// </summary>
  internal HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object. It is set by the constructor and can be
  /// changed later with owns_memory.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Kept in a field so the delegate handed to native code stays reachable while native code may
  /// call it. It stays null when no subclass overrides Init.
  /// </summary>
  private SwigDelegateHDB_0 swigDelegate0;

  /// <summary>
  /// Adopts an existing native pointer. Pass cMemoryOwn true only if this wrapper should delete
  /// that object on Dispose.
  /// </summary>
  public HDB(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HDB obj) {
    // A null wrapper maps to a zero handle, so static setters such as SetHIOManager can be given
    // null.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Decides what a later Dispose does. For example, calling owns_memory(false) before Dispose
  /// leaves the native object alive.
  /// </summary>
  public void owns_memory(bool ownMemory) { swigCMemOwn = ownMemory; }

  /// <summary>
  /// Runs Dispose when the caller never did, so an owned native object is still deleted.
  /// </summary>
  ~HDB() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on the wrapper makes concurrent Dispose calls delete the native object at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HDB(swigCPtr);
        }
        // Zeroing the handle makes every later Dispose skip the native work, whether or not the
        // object was owned.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The native side is already handled, so the finalizer need not run again.
      GC.SuppressFinalize(this);
    }
  }

  static public void IncrementInstanceCount() {
    HCSMVOPINVOKE.HDB_IncrementInstanceCount();
  }

  static public void DecrementInstanceCount() {
    HCSMVOPINVOKE.HDB_DecrementInstanceCount();
  }

  static public void SetInstanceBase(string s) {
    HCSMVOPINVOKE.HDB_SetInstanceBase(s);
  }

  static public string GetInstanceBase() {
    string ret = HCSMVOPINVOKE.HDB_GetInstanceBase();
    return ret;
  }

  static public void SetDriverType(string s) {
    HCSMVOPINVOKE.HDB_SetDriverType(s);
  }

  static public string GetDriverType() {
    string ret = HCSMVOPINVOKE.HDB_GetDriverType();
    return ret;
  }

  static public bool GetCleanInclude() {
    bool ret = HCSMVOPINVOKE.HDB_GetCleanInclude();
    return ret;
  }

  static public void SetCleanInclude(bool value) {
    HCSMVOPINVOKE.HDB_SetCleanInclude(value);
  }

  static public int GetInstanceCount() {
    int ret = HCSMVOPINVOKE.HDB_GetInstanceCount();
    return ret;
  }

  static public int GetUniqueID() {
    int ret = HCSMVOPINVOKE.HDB_GetUniqueID();
    return ret;
  }

  static public void SetInstanceCount(int count) {
    HCSMVOPINVOKE.HDB_SetInstanceCount(count);
  }

  static public HImManager GetHImManager() {
    IntPtr cPtr = HCSMVOPINVOKE.HDB_GetHImManager();
    // A zero pointer yields null. Otherwise the wrapper is non-owning, so disposing it never
    // deletes the native manager.
    HImManager ret = (cPtr == IntPtr.Zero) ? null : new HImManager(cPtr, false);
    return ret;
  }

  static public HImManager SetHImManager(HImManager manager) {
    // A null manager goes to native code as a zero handle. The pointer the native setter returns
    // is wrapped non-owning, or becomes null when it is zero.
    IntPtr cPtr = HCSMVOPINVOKE.HDB_SetHImManager(HImManager.getCPtr(manager));
    HImManager ret = (cPtr == IntPtr.Zero) ? null : new HImManager(cPtr, false);
    return ret;
  }

  static public HIOManager GetHIOManager() {
    IntPtr cPtr = HCSMVOPINVOKE.HDB_GetHIOManager();
    HIOManager ret = (cPtr == IntPtr.Zero) ? null : new HIOManager(cPtr, false);
    return ret;
  }

  static public HIOManager SetHIOManager(HIOManager manager) {
    IntPtr cPtr = HCSMVOPINVOKE.HDB_SetHIOManager(HIOManager.getCPtr(manager));
    HIOManager ret = (cPtr == IntPtr.Zero) ? null : new HIOManager(cPtr, false);
    return ret;
  }

  static public HMaterialLibrary GetMaterialLibrary() {
    IntPtr cPtr = HCSMVOPINVOKE.HDB_GetMaterialLibrary();
    HMaterialLibrary ret = (cPtr == IntPtr.Zero) ? null : new HMaterialLibrary(cPtr, false);
    return ret;
  }

  static public void SetMaterialLibrary(HMaterialLibrary library) {
    HCSMVOPINVOKE.HDB_SetMaterialLibrary(HMaterialLibrary.getCPtr(library));
  }

  static public HTManager GetHTManager() {
    IntPtr cPtr = HCSMVOPINVOKE.HDB_GetHTManager();
    HTManager ret = (cPtr == IntPtr.Zero) ? null : new HTManager(cPtr, false);
    return ret;
  }

  static public HTManager SetHTManager(HTManager manager) {
    IntPtr cPtr = HCSMVOPINVOKE.HDB_SetHTManager(HTManager.getCPtr(manager));
    HTManager ret = (cPtr == IntPtr.Zero) ? null : new HTManager(cPtr, false);
    return ret;
  }

  static public long GetUniqueIncludeKey() {
    long ret = HCSMVOPINVOKE.HDB_GetUniqueIncludeKey();
    return ret;
  }

  static public uint GetNextCookie() {
    uint ret = HCSMVOPINVOKE.HDB_GetNextCookie();
    return ret;
  }

  static public void ReportError(string message, int severity, int category, int specific) {
    // Each overload calls its own native entry point, so the values used for omitted severity,
    // category and specific arguments are chosen on the native side.
    HCSMVOPINVOKE.HDB_ReportError__SWIG_0(message, severity, category, specific);
  }

  static public void ReportError(string message, int severity, int category) {
    HCSMVOPINVOKE.HDB_ReportError__SWIG_1(message, severity, category);
  }

  static public void ReportError(string message, int severity) {
    HCSMVOPINVOKE.HDB_ReportError__SWIG_2(message, severity);
  }

  static public void ReportError(string message) {
    HCSMVOPINVOKE.HDB_ReportError__SWIG_3(message);
  }

  static public void EnableErrorManager() {
    HCSMVOPINVOKE.HDB_EnableErrorManager();
  }

  static public void DisableErrorManager() {
    HCSMVOPINVOKE.HDB_DisableErrorManager();
  }

  static public void SetOwnsSystem(bool owns) {
    HCSMVOPINVOKE.HDB_SetOwnsSystem(owns);
  }

  static public bool GetOwnsSystem() {
    bool ret = HCSMVOPINVOKE.HDB_GetOwnsSystem();
    return ret;
  }

  static public void SetIsolatedDrivers(bool isolated) {
    HCSMVOPINVOKE.HDB_SetIsolatedDrivers(isolated);
  }

  static public bool GetIsolatedDrivers() {
    bool ret = HCSMVOPINVOKE.HDB_GetIsolatedDrivers();
    return ret;
  }

  static public void SetRetainIOManager(bool retain) {
    HCSMVOPINVOKE.HDB_SetRetainIOManager(retain);
  }

  static public bool GetRetainIOManager() {
    bool ret = HCSMVOPINVOKE.HDB_GetRetainIOManager();
    return ret;
  }

  static public void ReleaseIOManager() {
    HCSMVOPINVOKE.HDB_ReleaseIOManager();
  }

  static public void Lock() {
    // Lock and UnLock are separate native calls that nothing here pairs. A caller that locks must
    // call UnLock itself, including when an exception is thrown.
    HCSMVOPINVOKE.HDB_Lock();
  }

  static public void UnLock() {
    HCSMVOPINVOKE.HDB_UnLock();
  }

  static public bool GetPublishExchangeLicenseSet() {
    bool ret = HCSMVOPINVOKE.HDB_GetPublishExchangeLicenseSet();
    return ret;
  }

  static public void SetPublishExchangeLicenseSet(bool isSet) {
    HCSMVOPINVOKE.HDB_SetPublishExchangeLicenseSet(isSet);
  }

  static public bool GetPublishInitialized() {
    bool ret = HCSMVOPINVOKE.HDB_GetPublishInitialized();
    return ret;
  }

  static public void SetPublishInitialized(bool initialized) {
    HCSMVOPINVOKE.HDB_SetPublishInitialized(initialized);
  }

  virtual public void Init() {
    // A plain HDB calls the native Init. A subclass calls the explicit base version instead, so an
    // override that calls base.Init() reaches the native code rather than looping back through the
    // callback.
    if (this.GetType() == typeof(HDB)) HCSMVOPINVOKE.HDB_Init(swigCPtr); else HCSMVOPINVOKE.HDB_InitSwigExplicitHDB(swigCPtr);
  }

  static public HDB GetHDB() {
    IntPtr cPtr = HCSMVOPINVOKE.HDB_GetHDB();
    HDB ret = (cPtr == IntPtr.Zero) ? null : new HDB(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The chained constructor sets swigCPtr to a new, owned native object before SwigDirectorConnect
  /// uses it.
  /// </summary>
  public HDB() : this(HCSMVOPINVOKE.new_HDB(), true) {
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    // The Init callback is registered only when the runtime type declares its own Init. Otherwise
    // swigDelegate0 stays null and is passed as null.
    if (SwigDerivedClassHasMethod("Init", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHDB_0(SwigDirectorInit);
    HCSMVOPINVOKE.HDB_director_connect(swigCPtr, swigDelegate0);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Finds the parameterless instance Init on the runtime type. For class MyDb : HDB overriding
    // Init, DeclaringType is MyDb and IsSubclassOf(HDB) is true. For plain HDB, DeclaringType is
    // HDB and the result is false.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(HDB));
    return hasDerivedMethod;
  }

  private void SwigDirectorInit() {
    // Native code reaches this through the delegate, and the virtual call dispatches to the
    // subclass override.
    Init();
  }

  public delegate void SwigDelegateHDB_0();

  /// <summary>
  /// The empty type list selects the parameterless Init overload in the reflection lookup.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{  };
}
