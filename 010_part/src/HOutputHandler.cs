/*
 * Wraps a native output-handler object in a managed class, and each member forwards to a matching
 * HCSMVOPINVOKE entry point with swigCPtr as the native handle. When built through the
 * parameterless constructor, it also gives the native side delegates, so native calls to the seven
 * virtual methods reach overrides in a derived C# class. swigCMemOwn records whether this wrapper
 * must delete the native object. Dispose releases the object at most once and leaves the handle
 * zero.
 */
using System;
using System.Runtime.InteropServices;

public class HOutputHandler : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; the HandleRef keeps the wrapper reachable while an
  /// interop call is using the pointer. Dispose sets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; Dispose clears it before deleting, so
  /// the native delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer without connecting delegates. With cMemoryOwn false, Dispose never
  /// deletes it, as with the wrappers the director callbacks below create.
  /// </summary>
  public HOutputHandler(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so a missing handler can be passed straight to native calls.
  /// </summary>
  public static HandleRef getCPtr(HOutputHandler obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// With false, Dispose still zeroes the handle but skips the native delete.
  /// </summary>
  public void owns_memory(bool ownMemory) {
    swigCMemOwn = ownMemory;
  }

  ~HOutputHandler() {
    Dispose();
  }

  /// <summary>
  /// The lock keeps concurrent Dispose calls from deleting twice. A nonzero handle is deleted only
  /// if owned, and is zeroed either way, so a second call does nothing. Finalization is suppressed
  /// after the first call.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HOutputHandler(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates an owned native handler first, since SwigDirectorConnect needs swigCPtr already set.
  /// </summary>
  public HOutputHandler() : this(HCSMVOPINVOKE.new_HOutputHandler(), true) {
    SwigDirectorConnect();
  }

  public virtual string GetOutputName() {
    return HCSMVOPINVOKE.HOutputHandler_GetOutputName(swigCPtr);
  }

  public uint GetOutputOps() {
    return HCSMVOPINVOKE.HOutputHandler_GetOutputOps(swigCPtr);
  }

  public virtual void RegisterOutputHandlerTypes() {
    HCSMVOPINVOKE.HOutputHandler_RegisterOutputHandlerTypes(swigCPtr);
  }

  /// <summary>
  /// When the runtime type is exactly HOutputHandler, this uses the plain native entry point. For a
  /// derived type it uses the Explicit variant, so a C# override calling base runs the native base
  /// code instead of being routed back into the override.
  /// </summary>
  public virtual HFileIOResult FileOutputByKey(string filename, long key, HOutputHandlerOptions options) {
    return (GetType() == typeof(HOutputHandler)) ? (HFileIOResult)HCSMVOPINVOKE.HOutputHandler_FileOutputByKey(swigCPtr, filename, key, HOutputHandlerOptions.getCPtr(options)) : (HFileIOResult)HCSMVOPINVOKE.HOutputHandler_FileOutputByKeySwigExplicitHOutputHandler(swigCPtr, filename, key, HOutputHandlerOptions.getCPtr(options));
  }

  /// <summary>
  /// Uses the same exact-type check as FileOutputByKey to choose between the plain and Explicit
  /// entry points.
  /// </summary>
  public virtual HFileIOResult FileOutputFromImageKey(string filename, long image_key, HOutputHandlerOptions options) {
    return (GetType() == typeof(HOutputHandler)) ? (HFileIOResult)HCSMVOPINVOKE.HOutputHandler_FileOutputFromImageKey(swigCPtr, filename, image_key, HOutputHandlerOptions.getCPtr(options)) : (HFileIOResult)HCSMVOPINVOKE.HOutputHandler_FileOutputFromImageKeySwigExplicitHOutputHandler(swigCPtr, filename, image_key, HOutputHandlerOptions.getCPtr(options));
  }

  public virtual string GetOutputTypesString() {
    return HCSMVOPINVOKE.HOutputHandler_GetOutputTypesString(swigCPtr);
  }

  public virtual HOutputHandlerStyle GetOutputStyle() {
    return (HOutputHandlerStyle)HCSMVOPINVOKE.HOutputHandler_GetOutputStyle(swigCPtr);
  }

  /// <summary>
  /// Uses the same exact-type choice of native entry point as FileOutputByKey.
  /// </summary>
  public virtual string GetOutputDefaultHSRA() {
    return (GetType() == typeof(HOutputHandler)) ? HCSMVOPINVOKE.HOutputHandler_GetOutputDefaultHSRA(swigCPtr) : HCSMVOPINVOKE.HOutputHandler_GetOutputDefaultHSRASwigExplicitHOutputHandler(swigCPtr);
  }

  public string GetOutputProgress() {
    return HCSMVOPINVOKE.HOutputHandler_GetOutputProgress(swigCPtr);
  }

  public float GetOutputPercentProgress() {
    return HCSMVOPINVOKE.HOutputHandler_GetOutputPercentProgress(swigCPtr);
  }

  /// <summary>
  /// Native code returns a raw pointer, which PtrToStringUni reads as UTF-16; a zero pointer gives
  /// null.
  /// </summary>
  public string GetOutputInformation() {
	System.IntPtr swig_result_intptr = HCSMVOPINVOKE.HOutputHandler_GetOutputInformation(swigCPtr);
	return Marshal.PtrToStringUni(swig_result_intptr);
  }

  /// <summary>
  /// Installs the new callback and returns the previous one as a non-owning wrapper, or null if
  /// native returns zero. Disposing that wrapper never frees the native callback.
  /// </summary>
  public HIONoticeCallback SetOutputProgressNoticeCallback(HIONoticeCallback notice_callback) {
    IntPtr cPtr = HCSMVOPINVOKE.HOutputHandler_SetOutputProgressNoticeCallback(swigCPtr, HIONoticeCallback.getCPtr(notice_callback));
    return (cPtr == IntPtr.Zero) ? null : new HIONoticeCallback(cPtr, false);
  }

  /// <summary>
  /// Same swap as SetOutputProgressNoticeCallback, for the percent callback.
  /// </summary>
  public HIOPercentNoticeCallback SetOutputPercentProgressNoticeCallback(HIOPercentNoticeCallback percent_notice_callback) {
    IntPtr cPtr = HCSMVOPINVOKE.HOutputHandler_SetOutputPercentProgressNoticeCallback(swigCPtr, HIOPercentNoticeCallback.getCPtr(percent_notice_callback));
    return (cPtr == IntPtr.Zero) ? null : new HIOPercentNoticeCallback(cPtr, false);
  }

  /// <summary>
  /// Same swap as SetOutputProgressNoticeCallback, for the information callback.
  /// </summary>
  public HIONoticeCallback SetOutputInformationNoticeCallback(HIONoticeCallback notice_callback) {
    IntPtr cPtr = HCSMVOPINVOKE.HOutputHandler_SetOutputInformationNoticeCallback(swigCPtr, HIONoticeCallback.getCPtr(notice_callback));
    return (cPtr == IntPtr.Zero) ? null : new HIONoticeCallback(cPtr, false);
  }

  public void ReportOutputProgress(string progress) {
    HCSMVOPINVOKE.HOutputHandler_ReportOutputProgress(swigCPtr, progress);
  }

  public void ReportOutputPercentProgress(float percent_progress) {
    HCSMVOPINVOKE.HOutputHandler_ReportOutputPercentProgress(swigCPtr, percent_progress);
  }

  public void ReportOutputInformation(string information) {
    HCSMVOPINVOKE.HOutputHandler_ReportOutputInformation(swigCPtr, information);
  }

  public void SetModuleDirectory(string module_directory) {
    HCSMVOPINVOKE.HOutputHandler_SetModuleDirectory__SWIG_0(swigCPtr, module_directory);
  }

  /// <summary>
  /// Protected hook that tells the native side an output run is starting.
  /// </summary>
  protected void SetStartingOutput() {
    HCSMVOPINVOKE.HOutputHandler_SetStartingOutput(swigCPtr);
  }

  protected void SetFinishedOutput() {
    HCSMVOPINVOKE.HOutputHandler_SetFinishedOutput(swigCPtr);
  }

  /// <summary>
  /// Protected setter for the operation flags that GetOutputOps reports.
  /// </summary>
  protected void SetOutputOps(uint ops) {
    HCSMVOPINVOKE.HOutputHandler_SetOutputOps(swigCPtr, ops);
  }

  /// <summary>
  /// Has no managed copy; each get or set reads or writes the native field directly.
  /// </summary>
  protected uint m_OutputOps { 
    get {
      return HCSMVOPINVOKE.HOutputHandler_m_OutputOps_get(swigCPtr);
    } 
    set {
      HCSMVOPINVOKE.HOutputHandler_m_OutputOps_set(swigCPtr, value);
    } 
  }

  protected System.Text.StringBuilder m_module_directory { 
    get {
      return HCSMVOPINVOKE.HOutputHandler_m_module_directory_get(swigCPtr);
    } 
    set {
      HCSMVOPINVOKE.HOutputHandler_m_module_directory_set(swigCPtr, value);
    } 
  }

  /// <summary>
  /// Signatures for native-to-managed calls. The two FileOutput delegates receive filename and
  /// options as raw pointers, and the matching SwigDirector methods convert them.
  /// </summary>
  public delegate string SwigDelegateHOutputHandler_0();
  public delegate void SwigDelegateHOutputHandler_1();
  public delegate int SwigDelegateHOutputHandler_2(IntPtr filename, long key, IntPtr options);
  public delegate int SwigDelegateHOutputHandler_3(IntPtr filename, long image_key, IntPtr options);
  public delegate string SwigDelegateHOutputHandler_4();
  public delegate int SwigDelegateHOutputHandler_5();
  public delegate string SwigDelegateHOutputHandler_6();

  /// <summary>
  /// These fields hold the delegates, so the garbage collector cannot free them while native code
  /// may still call them. Any left null are passed to the native side as null.
  /// </summary>
  SwigDelegateHOutputHandler_0 swigDelegate0 = null;
  SwigDelegateHOutputHandler_1 swigDelegate1 = null;
  SwigDelegateHOutputHandler_2 swigDelegate2 = null;
  SwigDelegateHOutputHandler_3 swigDelegate3 = null;
  SwigDelegateHOutputHandler_4 swigDelegate4 = null;
  SwigDelegateHOutputHandler_5 swigDelegate5 = null;
  SwigDelegateHOutputHandler_6 swigDelegate6 = null;

  /// <summary>
  /// For each of the seven virtual methods, creates a delegate only if the runtime type overrides
  /// it. All seven fields, null or not, then go to the native side in one call.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("GetOutputName", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHOutputHandler_0(SwigDirectorGetOutputName);
    if (SwigDerivedClassHasMethod("RegisterOutputHandlerTypes", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHOutputHandler_1(SwigDirectorRegisterOutputHandlerTypes);
    if (SwigDerivedClassHasMethod("FileOutputByKey", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHOutputHandler_2(SwigDirectorFileOutputByKey);
    if (SwigDerivedClassHasMethod("FileOutputFromImageKey", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHOutputHandler_3(SwigDirectorFileOutputFromImageKey);
    if (SwigDerivedClassHasMethod("GetOutputTypesString", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHOutputHandler_4(SwigDirectorGetOutputTypesString);
    if (SwigDerivedClassHasMethod("GetOutputStyle", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHOutputHandler_5(SwigDirectorGetOutputStyle);
    if (SwigDerivedClassHasMethod("GetOutputDefaultHSRA", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHOutputHandler_6(SwigDirectorGetOutputDefaultHSRA);
    HCSMVOPINVOKE.HOutputHandler_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6);
  }

  /// <summary>
  /// Finds the instance method, public or not, with exactly these parameter types, and checks
  /// whether its declaring type derives from HOutputHandler. Example: in a subclass overriding only
  /// GetOutputName, that method resolves to the subclass, giving true. RegisterOutputHandlerTypes
  /// resolves to HOutputHandler, giving false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,
null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(HOutputHandler));
    return hasDerivedMethod;
  }

  private string SwigDirectorGetOutputName() {
    return GetOutputName();
  }

  private void SwigDirectorRegisterOutputHandlerTypes() {
    RegisterOutputHandlerTypes();
  }

  /// <summary>
  /// Reads the UTF-16 filename pointer and wraps options without ownership, or uses null for a zero
  /// pointer. The enum result goes back to native as int.
  /// </summary>
  private int SwigDirectorFileOutputByKey(IntPtr filename, long key, IntPtr options) {
    return (int)FileOutputByKey(Marshal.PtrToStringUni(filename), key, (options == IntPtr.Zero) ? null : new HOutputHandlerOptions(options, false));
  }

  private int SwigDirectorFileOutputFromImageKey(IntPtr filename, long image_key, IntPtr options) {
    return (int)FileOutputFromImageKey(Marshal.PtrToStringUni(filename), image_key, (options == IntPtr.Zero) ? null : new HOutputHandlerOptions(options, false));
  }

  private string SwigDirectorGetOutputTypesString() {
    return GetOutputTypesString();
  }

  /// <summary>
  /// Casts the enum to int to match the delegate signature.
  /// </summary>
  private int SwigDirectorGetOutputStyle() {
    return (int)GetOutputStyle();
  }

  private string SwigDirectorGetOutputDefaultHSRA() {
    return GetOutputDefaultHSRA();
  }

  /// <summary>
  /// Parameter lists for SwigDerivedClassHasMethod; they must match the override signatures
  /// exactly, or the method lookup fails.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{};
  private static Type[] swigMethodTypes1 = new Type[]{};
  private static Type[] swigMethodTypes2 = new Type[]{typeof(string), typeof(long), typeof(HOutputHandlerOptions)};
  private static Type[] swigMethodTypes3 = new Type[]{typeof(string), typeof(long), typeof(HOutputHandlerOptions)};
  private static Type[] swigMethodTypes4 = new Type[]{};
  private static Type[] swigMethodTypes5 = new Type[]{};
  private static Type[] swigMethodTypes6 = new Type[]{};
}
