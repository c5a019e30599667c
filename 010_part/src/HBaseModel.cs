/*
 * Wraps a native model object behind a stored handle so managed code can call its operations, and
 * lets managed subclasses override selected virtual methods that the native side then calls back
 * into. Each public method passes the stored handle and its arguments to an HCSMVOPINVOKE entry
 * point, and wraps any returned pointer in a new managed object built with the ownership argument
 * false. The public constructors create the native object and then call SwigDirectorConnect, which
 * uses reflection to find which virtual methods the runtime type overrides and registers a
 * delegate for each. Native code reaches those overrides through the private SwigDirector methods,
 * which turn raw pointers back into managed arguments. Dispose, called directly or from the
 * finalizer, calls delete_HBaseModel only while this wrapper holds ownership.
 */
using System;
using System.Runtime.InteropServices;
/// <summary>
/// IDisposable lets callers release the native object at a known point instead of waiting for the
/// finalizer.
/// </summary>
public class HBaseModel : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable until a platform call that uses it returns, so the
  /// finalizer cannot run in the middle of a call. Dispose replaces it with a zero handle, and
  /// after that every forwarding method passes a zero pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Gates the delete call in Dispose: when true Dispose passes the handle to delete_HBaseModel,
  /// and when false it only drops the handle. It is protected so subclasses can read it, and
  /// owns_memory changes it.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Adopts an existing pointer without creating anything. The two public constructors chain here
  /// with cMemoryOwn true. This constructor does not call SwigDirectorConnect, so a wrapper built
  /// directly through it registers no overrides with the native side.
  /// </summary>
  public HBaseModel(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Pulls out the handle for native calls. A null model yields a zero pointer instead of throwing,
  /// so a null HBaseModel can be passed where the native side accepts a null pointer.
  /// </summary>
  public static HandleRef getCPtr(HBaseModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Changes only the flag and keeps the handle. After owns_memory(false), a later Dispose clears
  /// the handle without calling delete_HBaseModel. After owns_memory(true), Dispose will issue the
  /// delete.
  /// </summary>
  public void owns_memory(bool ownMemory) { swigCMemOwn = ownMemory; }

  /// <summary>
  /// Runs only if the wrapper is collected while still undisposed, because Dispose calls
  /// SuppressFinalize and so takes this path off the finalization queue.
  /// </summary>
  ~HBaseModel() {
    Dispose();
  }

  /// <summary>
  /// A subclass override that does not call this method leaves the handle set and the native object
  /// undeleted.
  /// </summary>
  public virtual void Dispose() {
    // Locking on the wrapper serialises Dispose calls on the same instance, so the handle test and
    // the reset happen as one step.
    lock(this) {
      // A zero handle means Dispose already ran or the wrapper held no pointer, so a repeated
      // Dispose skips straight to SuppressFinalize.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so a re-entrant Dispose on the same thread
          // finds it false and cannot issue a second delete for the same pointer.
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HBaseModel(swigCPtr);
        }
        // The pointer is dropped whether or not it was owned, so the wrapper never again refers to
        // the native object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Sits outside the handle test, so it runs on every Dispose, including ones that found the
      // handle already zero.
      GC.SuppressFinalize(this);
    }
  }

    /// <summary>
    /// Creates the native model from the string, takes ownership with true, and then registers
    /// overrides. The chained constructor runs first, so the handle is already set when
    /// SwigDirectorConnect passes it to director_connect.
    /// </summary>
    public HBaseModel(string model) : this(HCSMVOPINVOKE.new_HBaseModel__SWIG_0(model), true) {
    SwigDirectorConnect();
  }

    /// <summary>
    /// Same sequence as the string constructor, using the parameterless native creation entry.
    /// </summary>
    public HBaseModel() : this(HCSMVOPINVOKE.new_HBaseModel__SWIG_1(), true) {
    SwigDirectorConnect();
  }

    /// <summary>
    /// Virtual methods choose their entry point by runtime type. A plain HBaseModel uses
    /// HBaseModel_Init, and any subclass instance uses the SwigExplicitHBaseModel entry, which runs
    /// the base native behaviour directly. Because of this, a subclass override that calls
    /// base.Init() does not loop back into itself through the registered callback. Every virtual
    /// forwarding method below except Dispose repeats this rule.
    /// </summary>
    public virtual void Init() {
      if (GetType() != typeof(HBaseModel)) HCSMVOPINVOKE.HBaseModel_InitSwigExplicitHBaseModel(swigCPtr); else HCSMVOPINVOKE.HBaseModel_Init(swigCPtr);
  }

    /// <summary>
    /// The test is on the type, not on whether Flush is overridden. A subclass that overrides only
    /// Init still sends Flush to the explicit entry.
    /// </summary>
    public virtual void Flush() {
      if (GetType() != typeof(HBaseModel)) HCSMVOPINVOKE.HBaseModel_FlushSwigExplicitHBaseModel(swigCPtr); else HCSMVOPINVOKE.HBaseModel_Flush(swigCPtr);
  }

    /// <summary>
    /// Non-virtual methods such as this one always use the plain entry point. SwigDirectorConnect
    /// has no slot for them, so native calls to them cannot reach managed code.
    /// </summary>
    public bool GetFileLoadComplete() {
    return HCSMVOPINVOKE.HBaseModel_GetFileLoadComplete(swigCPtr);
  }

    /// <summary>
    /// Passes the view's handle along with the flag. The one-argument overload below goes to a
    /// separate entry point that takes no view.
    /// </summary>
    public void SetFileLoadComplete(bool value, HBaseView pHView) {
    HCSMVOPINVOKE.HBaseModel_SetFileLoadComplete__SWIG_0(swigCPtr, value, HBaseView.getCPtr(pHView));
  }

    public void SetFileLoadComplete(bool value) {
    HCSMVOPINVOKE.HBaseModel_SetFileLoadComplete__SWIG_1(swigCPtr, value);
  }

    public bool GetObjectCheck() {
    return HCSMVOPINVOKE.HBaseModel_GetObjectCheck(swigCPtr);
  }

    public void SetObjectCheck(bool value) {
    HCSMVOPINVOKE.HBaseModel_SetObjectCheck(swigCPtr, value);
  }

    /// <summary>
    /// SetStaticModel, GetStaticModel and GetStaticModelOn are three separate native calls. The
    /// wrapper does not relate the two getters to each other.
    /// </summary>
    public void SetStaticModel(bool value) {
    HCSMVOPINVOKE.HBaseModel_SetStaticModel(swigCPtr, value);
  }

    public bool GetStaticModel() {
    return HCSMVOPINVOKE.HBaseModel_GetStaticModel(swigCPtr);
  }

    public bool GetStaticModelOn() {
    return HCSMVOPINVOKE.HBaseModel_GetStaticModelOn(swigCPtr);
  }

    /// <summary>
    /// Plain boolean pass-through with no managed state; the getter below reads the value back from
    /// the native side.
    /// </summary>
    public void SetLMVModel(bool value) {
    HCSMVOPINVOKE.HBaseModel_SetLMVModel(swigCPtr, value);
  }

    public bool GetLMVModel() {
    return HCSMVOPINVOKE.HBaseModel_GetLMVModel(swigCPtr);
  }

    public bool GetFirstFitComplete() {
    return HCSMVOPINVOKE.HBaseModel_GetFirstFitComplete(swigCPtr);
  }

    public void SetFirstFitComplete(bool value) {
    HCSMVOPINVOKE.HBaseModel_SetFirstFitComplete(swigCPtr, value);
  }

    /// <summary>
    /// Like the other flag accessors, this pair has no callback slot, so subclasses cannot change
    /// what native code sees for it.
    /// </summary>
    public bool GetContainsDouble() {
    return HCSMVOPINVOKE.HBaseModel_GetContainsDouble(swigCPtr);
  }

    public void SetContainsDouble(bool value) {
    HCSMVOPINVOKE.HBaseModel_SetContainsDouble(swigCPtr, value);
  }

    /// <summary>
    /// The native int result is cast to HFileIOResult. The cast does not check that the value is a
    /// defined member, so an unknown code comes back as an unnamed enum value.
    /// </summary>
    public virtual HFileIOResult Read(string FileName, HBaseView pHView, bool clean_include, HInputHandlerOptions options) {
      return (HFileIOResult)((GetType() != typeof(HBaseModel)) ? HCSMVOPINVOKE.HBaseModel_ReadSwigExplicitHBaseModel__SWIG_0(swigCPtr, FileName, HBaseView.getCPtr(pHView), clean_include, HInputHandlerOptions.getCPtr(options)) : HCSMVOPINVOKE.HBaseModel_Read__SWIG_0(swigCPtr, FileName, HBaseView.getCPtr(pHView), clean_include, HInputHandlerOptions.getCPtr(options)));
  }

    /// <summary>
    /// Each shorter overload calls its own pair of entry points and does not forward to the longer
    /// managed overload. If a subclass overrides only the four-argument Read, managed callers of
    /// this form are unaffected.
    /// </summary>
    public virtual HFileIOResult Read(string FileName, HBaseView pHView, bool clean_include) {
      return (HFileIOResult)((GetType() != typeof(HBaseModel)) ? HCSMVOPINVOKE.HBaseModel_ReadSwigExplicitHBaseModel__SWIG_1(swigCPtr, FileName, HBaseView.getCPtr(pHView), clean_include) : HCSMVOPINVOKE.HBaseModel_Read__SWIG_1(swigCPtr, FileName, HBaseView.getCPtr(pHView), clean_include));
  }

    /// <summary>
    /// Two-argument form, dispatched with the same runtime-type rule and its own entry pair.
    /// </summary>
    public virtual HFileIOResult Read(string FileName, HBaseView pHView) {
      return (HFileIOResult)((GetType() != typeof(HBaseModel)) ? HCSMVOPINVOKE.HBaseModel_ReadSwigExplicitHBaseModel__SWIG_2(swigCPtr, FileName, HBaseView.getCPtr(pHView)) : HCSMVOPINVOKE.HBaseModel_Read__SWIG_2(swigCPtr, FileName, HBaseView.getCPtr(pHView)));
  }

    /// <summary>
    /// File-name-only form; like the others, it returns the native result cast to HFileIOResult.
    /// </summary>
    public virtual HFileIOResult Read(string FileName) {
      return (HFileIOResult)((GetType() != typeof(HBaseModel)) ? HCSMVOPINVOKE.HBaseModel_ReadSwigExplicitHBaseModel__SWIG_3(swigCPtr, FileName) : HCSMVOPINVOKE.HBaseModel_Read__SWIG_3(swigCPtr, FileName));
  }

    /// <summary>
    /// Follows Read's scheme with output options in place of input options and no clean_include
    /// flag, and has three arities instead of four.
    /// </summary>
    public virtual HFileIOResult WriteWithOptions(string FileName, HBaseView pHView, HOutputHandlerOptions options) {
      return (HFileIOResult)((GetType() != typeof(HBaseModel)) ? HCSMVOPINVOKE.HBaseModel_WriteWithOptionsSwigExplicitHBaseModel__SWIG_0(swigCPtr, FileName, HBaseView.getCPtr(pHView), HOutputHandlerOptions.getCPtr(options)) : HCSMVOPINVOKE.HBaseModel_WriteWithOptions__SWIG_0(swigCPtr, FileName, HBaseView.getCPtr(pHView), HOutputHandlerOptions.getCPtr(options)));
  }

    public virtual HFileIOResult WriteWithOptions(string FileName, HBaseView pHView) {
      return (HFileIOResult)((GetType() != typeof(HBaseModel)) ? HCSMVOPINVOKE.HBaseModel_WriteWithOptionsSwigExplicitHBaseModel__SWIG_1(swigCPtr, FileName, HBaseView.getCPtr(pHView)) : HCSMVOPINVOKE.HBaseModel_WriteWithOptions__SWIG_1(swigCPtr, FileName, HBaseView.getCPtr(pHView)));
  }

    public virtual HFileIOResult WriteWithOptions(string FileName) {
      return (HFileIOResult)((GetType() != typeof(HBaseModel)) ? HCSMVOPINVOKE.HBaseModel_WriteWithOptionsSwigExplicitHBaseModel__SWIG_2(swigCPtr, FileName) : HCSMVOPINVOKE.HBaseModel_WriteWithOptions__SWIG_2(swigCPtr, FileName));
  }

    /// <summary>
    /// width and height are forwarded unchanged as floats, with no range check in the wrapper.
    /// </summary>
    public virtual HFileIOResult Write(string FileName, HBaseView pHView, float width, float height) {
      return (HFileIOResult)((GetType() != typeof(HBaseModel)) ? HCSMVOPINVOKE.HBaseModel_WriteSwigExplicitHBaseModel__SWIG_0(swigCPtr, FileName, HBaseView.getCPtr(pHView), width, height) : HCSMVOPINVOKE.HBaseModel_Write__SWIG_0(swigCPtr, FileName, HBaseView.getCPtr(pHView), width, height));
  }

    /// <summary>
    /// Dropping height selects a different native entry; the wrapper does not fill in a value for
    /// it.
    /// </summary>
    public virtual HFileIOResult Write(string FileName, HBaseView pHView, float width) {
      return (HFileIOResult)((GetType() != typeof(HBaseModel)) ? HCSMVOPINVOKE.HBaseModel_WriteSwigExplicitHBaseModel__SWIG_1(swigCPtr, FileName, HBaseView.getCPtr(pHView), width) : HCSMVOPINVOKE.HBaseModel_Write__SWIG_1(swigCPtr, FileName, HBaseView.getCPtr(pHView), width));
  }

    public virtual HFileIOResult Write(string FileName, HBaseView pHView) {
      return (HFileIOResult)((GetType() != typeof(HBaseModel)) ? HCSMVOPINVOKE.HBaseModel_WriteSwigExplicitHBaseModel__SWIG_2(swigCPtr, FileName, HBaseView.getCPtr(pHView)) : HCSMVOPINVOKE.HBaseModel_Write__SWIG_2(swigCPtr, FileName, HBaseView.getCPtr(pHView)));
  }

    public virtual HFileIOResult Write(string FileName) {
      return (HFileIOResult)((GetType() != typeof(HBaseModel)) ? HCSMVOPINVOKE.HBaseModel_WriteSwigExplicitHBaseModel__SWIG_3(swigCPtr, FileName) : HCSMVOPINVOKE.HBaseModel_Write__SWIG_3(swigCPtr, FileName));
  }

    /// <summary>
    /// A zero pointer comes back as null. Otherwise a new wrapper is built with ownership false on
    /// every call, so two calls return distinct objects over the same native pointer; compare them
    /// by handle, not by reference.
    /// </summary>
    public HModelInfo GetHModelInfo() {
    IntPtr cPtr = HCSMVOPINVOKE.HBaseModel_GetHModelInfo(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new HModelInfo(cPtr, false);
  }

    /// <summary>
    /// Virtual, with callback slot 24, so native code asking this model for its toolkit gets a
    /// subclass override's result.
    /// </summary>
    public virtual HStreamFileToolkit GetStreamFileTK() {
    IntPtr cPtr = (GetType() != typeof(HBaseModel)) ? HCSMVOPINVOKE.HBaseModel_GetStreamFileTKSwigExplicitHBaseModel(swigCPtr) : HCSMVOPINVOKE.HBaseModel_GetStreamFileTK(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new HStreamFileToolkit(cPtr, false);
  }

    /// <summary>
    /// The three key getters are virtual with slots 25 to 27. An override's value is what native
    /// code receives through the callbacks.
    /// </summary>
    public virtual long GetModelKey() {
    return (GetType() != typeof(HBaseModel)) ? HCSMVOPINVOKE.HBaseModel_GetModelKeySwigExplicitHBaseModel(swigCPtr) : HCSMVOPINVOKE.HBaseModel_GetModelKey(swigCPtr);
  }

    public virtual long GetModelIncludeKey() {
    return (GetType() != typeof(HBaseModel)) ? HCSMVOPINVOKE.HBaseModel_GetModelIncludeKeySwigExplicitHBaseModel(swigCPtr) : HCSMVOPINVOKE.HBaseModel_GetModelIncludeKey(swigCPtr);
  }

    public virtual long GetBBoxKey() {
    return (GetType() != typeof(HBaseModel)) ? HCSMVOPINVOKE.HBaseModel_GetBBoxKeySwigExplicitHBaseModel(swigCPtr) : HCSMVOPINVOKE.HBaseModel_GetBBoxKey(swigCPtr);
  }

    /// <summary>
    /// The geometry flags come in virtual get/set pairs with slots 28 to 33. Overriding a getter
    /// alone does not change what its setter stores.
    /// </summary>
    public virtual bool IsBRepGeometry() {
    return (GetType() != typeof(HBaseModel)) ? HCSMVOPINVOKE.HBaseModel_IsBRepGeometrySwigExplicitHBaseModel(swigCPtr) : HCSMVOPINVOKE.HBaseModel_IsBRepGeometry(swigCPtr);
  }

    /// <summary>
    /// Forwards the flag unchanged. In a subclass, base.SetBRepGeometry reaches the explicit native
    /// entry instead of calling back into the override.
    /// </summary>
    public virtual void SetBRepGeometry(bool brep) {
      if (GetType() != typeof(HBaseModel)) HCSMVOPINVOKE.HBaseModel_SetBRepGeometrySwigExplicitHBaseModel(swigCPtr, brep); else HCSMVOPINVOKE.HBaseModel_SetBRepGeometry(swigCPtr, brep);
  }

    /// <summary>
    /// Same get/set pattern as the BRep pair, using slots 30 and 31.
    /// </summary>
    public virtual bool IsFEAGeometry() {
    return (GetType() != typeof(HBaseModel)) ? HCSMVOPINVOKE.HBaseModel_IsFEAGeometrySwigExplicitHBaseModel(swigCPtr) : HCSMVOPINVOKE.HBaseModel_IsFEAGeometry(swigCPtr);
  }

    public virtual void SetFEAGeometry(bool fea) {
      if (GetType() != typeof(HBaseModel)) HCSMVOPINVOKE.HBaseModel_SetFEAGeometrySwigExplicitHBaseModel(swigCPtr, fea); else HCSMVOPINVOKE.HBaseModel_SetFEAGeometry(swigCPtr, fea);
  }

    /// <summary>
    /// Same pattern again, using slots 32 and 33.
    /// </summary>
    public virtual bool IsVectorGeometry() {
    return (GetType() != typeof(HBaseModel)) ? HCSMVOPINVOKE.HBaseModel_IsVectorGeometrySwigExplicitHBaseModel(swigCPtr) : HCSMVOPINVOKE.HBaseModel_IsVectorGeometry(swigCPtr);
  }

    public virtual void SetVectorGeometry(bool vector) {
      if (GetType() != typeof(HBaseModel)) HCSMVOPINVOKE.HBaseModel_SetVectorGeometrySwigExplicitHBaseModel(swigCPtr, vector); else HCSMVOPINVOKE.HBaseModel_SetVectorGeometry(swigCPtr, vector);
  }

    /// <summary>
    /// Takes no arguments and returns nothing. Dispatch follows the runtime-type rule, and slot 34
    /// lets a subclass override run when native code calls it.
    /// </summary>
    public virtual void CleanIncludes() {
      if (GetType() != typeof(HBaseModel)) HCSMVOPINVOKE.HBaseModel_CleanIncludesSwigExplicitHBaseModel(swigCPtr); else HCSMVOPINVOKE.HBaseModel_CleanIncludes(swigCPtr);
  }

    /// <summary>
    /// Slot 35 carries overrides of this method back from the native side.
    /// </summary>
    public virtual void DeleteIncludedSegments() {
      if (GetType() != typeof(HBaseModel)) HCSMVOPINVOKE.HBaseModel_DeleteIncludedSegmentsSwigExplicitHBaseModel(swigCPtr); else HCSMVOPINVOKE.HBaseModel_DeleteIncludedSegments(swigCPtr);
  }

    /// <summary>
    /// Virtual, with slot 36, while the matching setter below is not. A subclass can change what is
    /// returned here, but SetBhvBehaviorManager still writes straight to the native side.
    /// </summary>
    public virtual HBhvBehaviorManager GetBhvBehaviorManager() {
    IntPtr cPtr = (GetType() != typeof(HBaseModel)) ? HCSMVOPINVOKE.HBaseModel_GetBhvBehaviorManagerSwigExplicitHBaseModel(swigCPtr) : HCSMVOPINVOKE.HBaseModel_GetBhvBehaviorManager(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new HBhvBehaviorManager(cPtr, false);
  }

    /// <summary>
    /// Only the manager's pointer is stored natively, not the managed object passed in.
    /// </summary>
    public void SetBhvBehaviorManager(HBhvBehaviorManager BehaviorManager) {
    HCSMVOPINVOKE.HBaseModel_SetBhvBehaviorManager(swigCPtr, HBhvBehaviorManager.getCPtr(BehaviorManager));
  }

    /// <summary>
    /// Non-virtual; each call wraps the returned pointer anew with ownership false, or returns null
    /// for a zero pointer.
    /// </summary>
    public HEventManager GetEventManager() {
    IntPtr cPtr = HCSMVOPINVOKE.HBaseModel_GetEventManager(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new HEventManager(cPtr, false);
  }

    /// <summary>
    /// The three Update overloads map to three distinct native entries, and the shorter ones pass
    /// fewer arguments instead of defaults chosen here.
    /// </summary>
    public void Update(bool antialias, bool forceUpdate) {
    HCSMVOPINVOKE.HBaseModel_Update__SWIG_0(swigCPtr, antialias, forceUpdate);
  }

    public void Update(bool antialias) {
    HCSMVOPINVOKE.HBaseModel_Update__SWIG_1(swigCPtr, antialias);
  }

    public void Update() {
    HCSMVOPINVOKE.HBaseModel_Update__SWIG_2(swigCPtr);
  }

    /// <summary>
    /// tick is passed through as an int without validation.
    /// </summary>
    public void MakeAnimationSnapshot(int tick) {
    HCSMVOPINVOKE.HBaseModel_MakeAnimationSnapshot(swigCPtr, tick);
  }

    /// <summary>
    /// Mirrors the four Write overloads, each with its own entry pair and with callback slots 37 to
    /// 44.
    /// </summary>
    public virtual HFileIOResult WriteWithAnimation(string FileName, HBaseView pHView, float width, float height) {
      return (HFileIOResult)((GetType() != typeof(HBaseModel)) ? HCSMVOPINVOKE.HBaseModel_WriteWithAnimationSwigExplicitHBaseModel__SWIG_0(swigCPtr, FileName, HBaseView.getCPtr(pHView), width, height) : HCSMVOPINVOKE.HBaseModel_WriteWithAnimation__SWIG_0(swigCPtr, FileName, HBaseView.getCPtr(pHView), width, height));
  }

    public virtual HFileIOResult WriteWithAnimation(string FileName, HBaseView pHView, float width) {
      return (HFileIOResult)((GetType() != typeof(HBaseModel)) ? HCSMVOPINVOKE.HBaseModel_WriteWithAnimationSwigExplicitHBaseModel__SWIG_1(swigCPtr, FileName, HBaseView.getCPtr(pHView), width) : HCSMVOPINVOKE.HBaseModel_WriteWithAnimation__SWIG_1(swigCPtr, FileName, HBaseView.getCPtr(pHView), width));
  }

    public virtual HFileIOResult WriteWithAnimation(string FileName, HBaseView pHView) {
      return (HFileIOResult)((GetType() != typeof(HBaseModel)) ? HCSMVOPINVOKE.HBaseModel_WriteWithAnimationSwigExplicitHBaseModel__SWIG_2(swigCPtr, FileName, HBaseView.getCPtr(pHView)) : HCSMVOPINVOKE.HBaseModel_WriteWithAnimation__SWIG_2(swigCPtr, FileName, HBaseView.getCPtr(pHView)));
  }

    public virtual HFileIOResult WriteWithAnimation(string FileName) {
      return (HFileIOResult)((GetType() != typeof(HBaseModel)) ? HCSMVOPINVOKE.HBaseModel_WriteWithAnimationSwigExplicitHBaseModel__SWIG_3(swigCPtr, FileName) : HCSMVOPINVOKE.HBaseModel_WriteWithAnimation__SWIG_3(swigCPtr, FileName));
  }

    /// <summary>
    /// Virtual, with slot 45, the last one registered in SwigDirectorConnect.
    /// </summary>
    public virtual void CreateIncludeSegment() {
      if (GetType() != typeof(HBaseModel)) HCSMVOPINVOKE.HBaseModel_CreateIncludeSegmentSwigExplicitHBaseModel(swigCPtr); else HCSMVOPINVOKE.HBaseModel_CreateIncludeSegment(swigCPtr);
  }

    /// <summary>
    /// Non-virtual getter that returns a new wrapper built with ownership false, or null for a zero
    /// pointer.
    /// </summary>
    public TK_Dispatch_XML GetDispatchXML() {
    IntPtr cPtr = HCSMVOPINVOKE.HBaseModel_GetDispatchXML(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new TK_Dispatch_XML(cPtr, false);
  }

  /// <summary>
  /// These protected properties have no managed storage. Every get and set is a native call on the
  /// current handle, so subclasses always see the native value, and after Dispose they pass a zero
  /// handle.
  /// </summary>
  protected long m_ModelKey {
    set { HCSMVOPINVOKE.HBaseModel_m_ModelKey_set(swigCPtr, value); } 
    get { return HCSMVOPINVOKE.HBaseModel_m_ModelKey_get(swigCPtr); } 
  }

  protected long m_ModelIncludeKey {
    set { HCSMVOPINVOKE.HBaseModel_m_ModelIncludeKey_set(swigCPtr, value); } 
    get { return HCSMVOPINVOKE.HBaseModel_m_ModelIncludeKey_get(swigCPtr); } 
  }

  protected long m_BBoxKey {
    set { HCSMVOPINVOKE.HBaseModel_m_BBoxKey_set(swigCPtr, value); } 
    get { return HCSMVOPINVOKE.HBaseModel_m_BBoxKey_get(swigCPtr); } 
  }

  /// <summary>
  /// The setter stores only the pointer taken from the wrapper. The getter builds a new wrapper
  /// with ownership false each time, so the object assigned and the object read back are different
  /// instances.
  /// </summary>
  protected HStreamFileToolkit m_pHFile {
    set { HCSMVOPINVOKE.HBaseModel_m_pHFile_set(swigCPtr, HStreamFileToolkit.getCPtr(value)); } 
    get { IntPtr cPtr = HCSMVOPINVOKE.HBaseModel_m_pHFile_get(swigCPtr); return (cPtr == IntPtr.Zero) ? null : new HStreamFileToolkit(cPtr, false); } 
  }

  /// <summary>
  /// Same store-pointer, wrap-on-read behaviour as m_pHFile.
  /// </summary>
  protected HModelInfo m_pModelInfo {
    set { HCSMVOPINVOKE.HBaseModel_m_pModelInfo_set(swigCPtr, HModelInfo.getCPtr(value)); } 
    get { IntPtr cPtr = HCSMVOPINVOKE.HBaseModel_m_pModelInfo_get(swigCPtr); return (cPtr == IntPtr.Zero) ? null : new HModelInfo(cPtr, false); } 
  }

  /// <summary>
  /// Plain bool round trip; IsBRepGeometry and SetBRepGeometry reach the same flag only through
  /// native entry points.
  /// </summary>
  protected bool m_bBRepGeometry {
    set { HCSMVOPINVOKE.HBaseModel_m_bBRepGeometry_set(swigCPtr, value); } 
    get { return HCSMVOPINVOKE.HBaseModel_m_bBRepGeometry_get(swigCPtr); } 
  }

  protected bool m_bFEAGeometry {
    set { HCSMVOPINVOKE.HBaseModel_m_bFEAGeometry_set(swigCPtr, value); } 
    get { return HCSMVOPINVOKE.HBaseModel_m_bFEAGeometry_get(swigCPtr); } 
  }

  protected bool m_bVectorGeometry {
    set { HCSMVOPINVOKE.HBaseModel_m_bVectorGeometry_set(swigCPtr, value); } 
    get { return HCSMVOPINVOKE.HBaseModel_m_bVectorGeometry_get(swigCPtr); } 
  }

  /// <summary>
  /// No public method in this class touches this flag, so subclasses reach it only through this
  /// property.
  /// </summary>
  protected bool m_bNeedsStencilBuffer {
    set { HCSMVOPINVOKE.HBaseModel_m_bNeedsStencilBuffer_set(swigCPtr, value); } 
    get { return HCSMVOPINVOKE.HBaseModel_m_bNeedsStencilBuffer_get(swigCPtr); } 
  }

  /// <summary>
  /// Protected route to the flag that GetFileLoadComplete and SetFileLoadComplete also use through
  /// the native side.
  /// </summary>
  protected bool m_bFileLoadComplete {
    set { HCSMVOPINVOKE.HBaseModel_m_bFileLoadComplete_set(swigCPtr, value); } 
    get { return HCSMVOPINVOKE.HBaseModel_m_bFileLoadComplete_get(swigCPtr); } 
  }

  protected bool m_bObjectCheck {
    set { HCSMVOPINVOKE.HBaseModel_m_bObjectCheck_set(swigCPtr, value); } 
    get { return HCSMVOPINVOKE.HBaseModel_m_bObjectCheck_get(swigCPtr); } 
  }

  protected bool m_bFirstFitComplete {
    set { HCSMVOPINVOKE.HBaseModel_m_bFirstFitComplete_set(swigCPtr, value); } 
    get { return HCSMVOPINVOKE.HBaseModel_m_bFirstFitComplete_get(swigCPtr); } 
  }

  protected bool m_containsDouble {
    set { HCSMVOPINVOKE.HBaseModel_m_containsDouble_set(swigCPtr, value); } 
    get { return HCSMVOPINVOKE.HBaseModel_m_containsDouble_get(swigCPtr); } 
  }

  /// <summary>
  /// Assigning here goes through HBhvBehaviorManager.getCPtr, so only the native pointer is kept.
  /// </summary>
  protected HBhvBehaviorManager m_pBhvBehaviorManager {
    set { HCSMVOPINVOKE.HBaseModel_m_pBhvBehaviorManager_set(swigCPtr, HBhvBehaviorManager.getCPtr(value)); } 
    get { IntPtr cPtr = HCSMVOPINVOKE.HBaseModel_m_pBhvBehaviorManager_get(swigCPtr); return (cPtr == IntPtr.Zero) ? null : new HBhvBehaviorManager(cPtr, false); } 
  }

  /// <summary>
  /// Like the other pointer properties, the getter yields null for a zero pointer and otherwise a
  /// new wrapper built with ownership false.
  /// </summary>
  protected HEventManager m_pEventManager {
    set { HCSMVOPINVOKE.HBaseModel_m_pEventManager_set(swigCPtr, HEventManager.getCPtr(value)); } 
    get { IntPtr cPtr = HCSMVOPINVOKE.HBaseModel_m_pEventManager_get(swigCPtr); return (cPtr == IntPtr.Zero) ? null : new HEventManager(cPtr, false); } 
  }

  /// <summary>
  /// Callback signatures, one per slot, numbered in the order SwigDirectorConnect fills them and
  /// director_connect receives them. Slots 0 and 1 serve Init and Flush.
  /// </summary>
  public delegate void SwigDelegateHBaseModel_0();
  public delegate void SwigDelegateHBaseModel_1();
  /// <summary>
  /// Read callbacks come in two sets. Slots 2 to 5 receive the file name as a raw pointer that is
  /// decoded with Marshal.PtrToStringUni, and slots 6 to 9 receive it already marshalled to string.
  /// </summary>
  public delegate int SwigDelegateHBaseModel_2(IntPtr FileName, IntPtr pHView, bool clean_include, IntPtr options);
  public delegate int SwigDelegateHBaseModel_3(IntPtr FileName, IntPtr pHView, bool clean_include);
  public delegate int SwigDelegateHBaseModel_4(IntPtr FileName, IntPtr pHView);
  public delegate int SwigDelegateHBaseModel_5(IntPtr FileName);
  public delegate int SwigDelegateHBaseModel_6(string FileName, IntPtr pHView, bool clean_include, IntPtr options);
  public delegate int SwigDelegateHBaseModel_7(string FileName, IntPtr pHView, bool clean_include);
  public delegate int SwigDelegateHBaseModel_8(string FileName, IntPtr pHView);
  public delegate int SwigDelegateHBaseModel_9(string FileName);
  /// <summary>
  /// WriteWithOptions follows the same split: slots 10 to 12 take pointer names and slots 13 to 15
  /// take string names.
  /// </summary>
  public delegate int SwigDelegateHBaseModel_10(IntPtr FileName, IntPtr pHView, IntPtr options);
  public delegate int SwigDelegateHBaseModel_11(IntPtr FileName, IntPtr pHView);
  public delegate int SwigDelegateHBaseModel_12(IntPtr FileName);
  public delegate int SwigDelegateHBaseModel_13(string FileName, IntPtr pHView, IntPtr options);
  public delegate int SwigDelegateHBaseModel_14(string FileName, IntPtr pHView);
  public delegate int SwigDelegateHBaseModel_15(string FileName);
  /// <summary>
  /// Write uses slots 16 to 19 for pointer names and 20 to 23 for string names.
  /// </summary>
  public delegate int SwigDelegateHBaseModel_16(IntPtr FileName, IntPtr pHView, float width, float height);
  public delegate int SwigDelegateHBaseModel_17(IntPtr FileName, IntPtr pHView, float width);
  public delegate int SwigDelegateHBaseModel_18(IntPtr FileName, IntPtr pHView);
  public delegate int SwigDelegateHBaseModel_19(IntPtr FileName);
  public delegate int SwigDelegateHBaseModel_20(string FileName, IntPtr pHView, float width, float height);
  public delegate int SwigDelegateHBaseModel_21(string FileName, IntPtr pHView, float width);
  public delegate int SwigDelegateHBaseModel_22(string FileName, IntPtr pHView);
  public delegate int SwigDelegateHBaseModel_23(string FileName);
  /// <summary>
  /// Slot 24 returns the toolkit as a raw pointer, not as a managed wrapper.
  /// </summary>
  public delegate IntPtr SwigDelegateHBaseModel_24();
  /// <summary>
  /// Slots 25 to 27 return the three keys as long values.
  /// </summary>
  public delegate long SwigDelegateHBaseModel_25();
  public delegate long SwigDelegateHBaseModel_26();
  public delegate long SwigDelegateHBaseModel_27();
  /// <summary>
  /// Slots 28 to 33 alternate getter and setter for the BRep, FEA and vector flags.
  /// </summary>
  public delegate bool SwigDelegateHBaseModel_28();
  public delegate void SwigDelegateHBaseModel_29(bool brep);
  public delegate bool SwigDelegateHBaseModel_30();
  public delegate void SwigDelegateHBaseModel_31(bool fea);
  public delegate bool SwigDelegateHBaseModel_32();
  public delegate void SwigDelegateHBaseModel_33(bool vector);
  public delegate void SwigDelegateHBaseModel_34();
  public delegate void SwigDelegateHBaseModel_35();
  /// <summary>
  /// Slot 36 returns the behaviour manager as a raw pointer.
  /// </summary>
  public delegate IntPtr SwigDelegateHBaseModel_36();
  /// <summary>
  /// WriteWithAnimation uses slots 37 to 40 for pointer names and 41 to 44 for string names.
  /// </summary>
  public delegate int SwigDelegateHBaseModel_37(IntPtr FileName, IntPtr pHView, float width, float height);
  public delegate int SwigDelegateHBaseModel_38(IntPtr FileName, IntPtr pHView, float width);
  public delegate int SwigDelegateHBaseModel_39(IntPtr FileName, IntPtr pHView);
  public delegate int SwigDelegateHBaseModel_40(IntPtr FileName);
  public delegate int SwigDelegateHBaseModel_41(string FileName, IntPtr pHView, float width, float height);
  public delegate int SwigDelegateHBaseModel_42(string FileName, IntPtr pHView, float width);
  public delegate int SwigDelegateHBaseModel_43(string FileName, IntPtr pHView);
  public delegate int SwigDelegateHBaseModel_44(string FileName);
  public delegate void SwigDelegateHBaseModel_45();

  /// <summary>
  /// The delegates are kept in fields for the wrapper's lifetime so the garbage collector does not
  /// reclaim them while native code holds function pointers made from them. A field stays null when
  /// the runtime type does not override the matching method.
  /// </summary>
  SwigDelegateHBaseModel_0 swigDelegate0;
  SwigDelegateHBaseModel_1 swigDelegate1;
  SwigDelegateHBaseModel_2 swigDelegate2;
  SwigDelegateHBaseModel_3 swigDelegate3;
  SwigDelegateHBaseModel_4 swigDelegate4;
  SwigDelegateHBaseModel_5 swigDelegate5;
  SwigDelegateHBaseModel_6 swigDelegate6;
  SwigDelegateHBaseModel_7 swigDelegate7;
  SwigDelegateHBaseModel_8 swigDelegate8;
  SwigDelegateHBaseModel_9 swigDelegate9;
  SwigDelegateHBaseModel_10 swigDelegate10;
  SwigDelegateHBaseModel_11 swigDelegate11;
  SwigDelegateHBaseModel_12 swigDelegate12;
  SwigDelegateHBaseModel_13 swigDelegate13;
  SwigDelegateHBaseModel_14 swigDelegate14;
  SwigDelegateHBaseModel_15 swigDelegate15;
  SwigDelegateHBaseModel_16 swigDelegate16;
  SwigDelegateHBaseModel_17 swigDelegate17;
  SwigDelegateHBaseModel_18 swigDelegate18;
  SwigDelegateHBaseModel_19 swigDelegate19;
  SwigDelegateHBaseModel_20 swigDelegate20;
  SwigDelegateHBaseModel_21 swigDelegate21;
  SwigDelegateHBaseModel_22 swigDelegate22;
  SwigDelegateHBaseModel_23 swigDelegate23;
  SwigDelegateHBaseModel_24 swigDelegate24;
  SwigDelegateHBaseModel_25 swigDelegate25;
  SwigDelegateHBaseModel_26 swigDelegate26;
  SwigDelegateHBaseModel_27 swigDelegate27;
  SwigDelegateHBaseModel_28 swigDelegate28;
  SwigDelegateHBaseModel_29 swigDelegate29;
  SwigDelegateHBaseModel_30 swigDelegate30;
  SwigDelegateHBaseModel_31 swigDelegate31;
  SwigDelegateHBaseModel_32 swigDelegate32;
  SwigDelegateHBaseModel_33 swigDelegate33;
  SwigDelegateHBaseModel_34 swigDelegate34;
  SwigDelegateHBaseModel_35 swigDelegate35;
  SwigDelegateHBaseModel_36 swigDelegate36;
  SwigDelegateHBaseModel_37 swigDelegate37;
  SwigDelegateHBaseModel_38 swigDelegate38;
  SwigDelegateHBaseModel_39 swigDelegate39;
  SwigDelegateHBaseModel_40 swigDelegate40;
  SwigDelegateHBaseModel_41 swigDelegate41;
  SwigDelegateHBaseModel_42 swigDelegate42;
  SwigDelegateHBaseModel_43 swigDelegate43;
  SwigDelegateHBaseModel_44 swigDelegate44;
  SwigDelegateHBaseModel_45 swigDelegate45;

  /// <summary>
  /// GetType() inside a constructor already reports the most derived type, so this check sees
  /// subclass overrides before the subclass constructor body has run. Each of the 46 slots is
  /// tested against its parameter list, and all 46 fields, null or not, then go to director_connect
  /// in slot order. That order must stay aligned with the delegate numbering and the
  /// swigMethodTypes arrays.
  /// </summary>
  private void SwigDirectorConnect() {
    // Example: for class M : HBaseModel that overrides only Flush(), the Init lookup finds
    // HBaseModel.Init, so swigDelegate0 stays null. The Flush lookup finds M.Flush, so
    // swigDelegate1 is bound to SwigDirectorFlush.
    if (SwigDerivedClassHasMethod("Init", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHBaseModel_0(SwigDirectorInit);
    if (SwigDerivedClassHasMethod("Flush", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHBaseModel_1(SwigDirectorFlush);
    // Slots 2 and 6 use identical parameter lists, as do 3 and 7, 4 and 8, and 5 and 9. One
    // override of Read therefore fills both slots of its pair; overriding Read(string) sets both
    // swigDelegate5 and swigDelegate9.
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHBaseModel_2(SwigDirectorRead__SWIG_0);
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHBaseModel_3(SwigDirectorRead__SWIG_1);
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHBaseModel_4(SwigDirectorRead__SWIG_2);
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHBaseModel_5(SwigDirectorRead__SWIG_3);
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHBaseModel_6(SwigDirectorRead__SWIG_4);
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHBaseModel_7(SwigDirectorRead__SWIG_5);
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHBaseModel_8(SwigDirectorRead__SWIG_6);
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHBaseModel_9(SwigDirectorRead__SWIG_7);
    // The same pairing applies here: 10 with 13, 11 with 14, and 12 with 15.
    if (SwigDerivedClassHasMethod("WriteWithOptions", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateHBaseModel_10(SwigDirectorWriteWithOptions__SWIG_0);
    if (SwigDerivedClassHasMethod("WriteWithOptions", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateHBaseModel_11(SwigDirectorWriteWithOptions__SWIG_1);
    if (SwigDerivedClassHasMethod("WriteWithOptions", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateHBaseModel_12(SwigDirectorWriteWithOptions__SWIG_2);
    if (SwigDerivedClassHasMethod("WriteWithOptions", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateHBaseModel_13(SwigDirectorWriteWithOptions__SWIG_3);
    if (SwigDerivedClassHasMethod("WriteWithOptions", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateHBaseModel_14(SwigDirectorWriteWithOptions__SWIG_4);
    if (SwigDerivedClassHasMethod("WriteWithOptions", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateHBaseModel_15(SwigDirectorWriteWithOptions__SWIG_5);
    // Write pairs 16 with 20, 17 with 21, 18 with 22, and 19 with 23.
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateHBaseModel_16(SwigDirectorWrite__SWIG_0);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateHBaseModel_17(SwigDirectorWrite__SWIG_1);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateHBaseModel_18(SwigDirectorWrite__SWIG_2);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateHBaseModel_19(SwigDirectorWrite__SWIG_3);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateHBaseModel_20(SwigDirectorWrite__SWIG_4);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateHBaseModel_21(SwigDirectorWrite__SWIG_5);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateHBaseModel_22(SwigDirectorWrite__SWIG_6);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateHBaseModel_23(SwigDirectorWrite__SWIG_7);
    // Slots 24 to 36 each map to a single method with no duplicate parameter list.
    if (SwigDerivedClassHasMethod("GetStreamFileTK", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateHBaseModel_24(SwigDirectorGetStreamFileTK);
    if (SwigDerivedClassHasMethod("GetModelKey", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateHBaseModel_25(SwigDirectorGetModelKey);
    if (SwigDerivedClassHasMethod("GetModelIncludeKey", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateHBaseModel_26(SwigDirectorGetModelIncludeKey);
    if (SwigDerivedClassHasMethod("GetBBoxKey", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateHBaseModel_27(SwigDirectorGetBBoxKey);
    if (SwigDerivedClassHasMethod("IsBRepGeometry", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateHBaseModel_28(SwigDirectorIsBRepGeometry);
    if (SwigDerivedClassHasMethod("SetBRepGeometry", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateHBaseModel_29(SwigDirectorSetBRepGeometry);
    if (SwigDerivedClassHasMethod("IsFEAGeometry", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateHBaseModel_30(SwigDirectorIsFEAGeometry);
    if (SwigDerivedClassHasMethod("SetFEAGeometry", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateHBaseModel_31(SwigDirectorSetFEAGeometry);
    if (SwigDerivedClassHasMethod("IsVectorGeometry", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateHBaseModel_32(SwigDirectorIsVectorGeometry);
    if (SwigDerivedClassHasMethod("SetVectorGeometry", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateHBaseModel_33(SwigDirectorSetVectorGeometry);
    if (SwigDerivedClassHasMethod("CleanIncludes", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateHBaseModel_34(SwigDirectorCleanIncludes);
    if (SwigDerivedClassHasMethod("DeleteIncludedSegments", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateHBaseModel_35(SwigDirectorDeleteIncludedSegments);
    if (SwigDerivedClassHasMethod("GetBhvBehaviorManager", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateHBaseModel_36(SwigDirectorGetBhvBehaviorManager);
    // WriteWithAnimation pairs 37 with 41, 38 with 42, 39 with 43, and 40 with 44.
    if (SwigDerivedClassHasMethod("WriteWithAnimation", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateHBaseModel_37(SwigDirectorWriteWithAnimation__SWIG_0);
    if (SwigDerivedClassHasMethod("WriteWithAnimation", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateHBaseModel_38(SwigDirectorWriteWithAnimation__SWIG_1);
    if (SwigDerivedClassHasMethod("WriteWithAnimation", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateHBaseModel_39(SwigDirectorWriteWithAnimation__SWIG_2);
    if (SwigDerivedClassHasMethod("WriteWithAnimation", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateHBaseModel_40(SwigDirectorWriteWithAnimation__SWIG_3);
    if (SwigDerivedClassHasMethod("WriteWithAnimation", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateHBaseModel_41(SwigDirectorWriteWithAnimation__SWIG_4);
    if (SwigDerivedClassHasMethod("WriteWithAnimation", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateHBaseModel_42(SwigDirectorWriteWithAnimation__SWIG_5);
    if (SwigDerivedClassHasMethod("WriteWithAnimation", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateHBaseModel_43(SwigDirectorWriteWithAnimation__SWIG_6);
    if (SwigDerivedClassHasMethod("WriteWithAnimation", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateHBaseModel_44(SwigDirectorWriteWithAnimation__SWIG_7);
    if (SwigDerivedClassHasMethod("CreateIncludeSegment", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateHBaseModel_45(SwigDirectorCreateIncludeSegment);
    // Runs once per wrapper made by a public constructor and passes the handle together with every
    // slot at once.
    HCSMVOPINVOKE.HBaseModel_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45);
  }

  /// <summary>
  /// Looks up an instance method, public or not, with exactly these parameter types on the runtime
  /// type. For an overridden virtual method the lookup returns the most derived override, so
  /// DeclaringType is that subclass; otherwise it is HBaseModel. IsSubclassOf is false for
  /// HBaseModel itself, so a plain HBaseModel registers no delegates.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(HBaseModel));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls the director methods through the registered delegates. Each one calls the
  /// virtual member, so the subclass override runs.
  /// </summary>
  private void SwigDirectorInit() {
    Init();
  }

  private void SwigDirectorFlush() {
    Flush();
  }

  /// <summary>
  /// A zero view or options pointer becomes null, and any other pointer becomes a new wrapper built
  /// with ownership false. The file name is read from its pointer as UTF-16. The HFileIOResult
  /// returned by the override goes back to native code as its int value.
  /// </summary>
  private int SwigDirectorRead__SWIG_0(IntPtr FileName, IntPtr pHView, bool clean_include, IntPtr options) {
    return (int)Read(Marshal.PtrToStringUni(FileName), (pHView == IntPtr.Zero) ? null : new HBaseView(pHView, false), clean_include, (options == IntPtr.Zero) ? null : new HInputHandlerOptions(options, false));
  }

  /// <summary>
  /// Same conversions as the four-argument form, minus options.
  /// </summary>
  private int SwigDirectorRead__SWIG_1(IntPtr FileName, IntPtr pHView, bool clean_include) {
    return (int)Read(Marshal.PtrToStringUni(FileName), (pHView == IntPtr.Zero) ? null : new HBaseView(pHView, false), clean_include);
  }

  private int SwigDirectorRead__SWIG_2(IntPtr FileName, IntPtr pHView) {
    return (int)Read(Marshal.PtrToStringUni(FileName), (pHView == IntPtr.Zero) ? null : new HBaseView(pHView, false));
  }

  /// <summary>
  /// Only the file name needs converting; the result is cast back to int.
  /// </summary>
  private int SwigDirectorRead__SWIG_3(IntPtr FileName) {
    return (int)Read(Marshal.PtrToStringUni(FileName));
  }

  /// <summary>
  /// Identical to Read__SWIG_0 except that the file name arrives as a managed string.
  /// </summary>
  private int SwigDirectorRead__SWIG_4(string FileName, IntPtr pHView, bool clean_include, IntPtr options) {
    return (int)Read(FileName, (pHView == IntPtr.Zero) ? null : new HBaseView(pHView, false), clean_include, (options == IntPtr.Zero) ? null : new HInputHandlerOptions(options, false));
  }

  private int SwigDirectorRead__SWIG_5(string FileName, IntPtr pHView, bool clean_include) {
    return (int)Read(FileName, (pHView == IntPtr.Zero) ? null : new HBaseView(pHView, false), clean_include);
  }

  private int SwigDirectorRead__SWIG_6(string FileName, IntPtr pHView) {
    return (int)Read(FileName, (pHView == IntPtr.Zero) ? null : new HBaseView(pHView, false));
  }

  /// <summary>
  /// String-name counterpart of Read__SWIG_3, for slot 9.
  /// </summary>
  private int SwigDirectorRead__SWIG_7(string FileName) {
    return (int)Read(FileName);
  }

  /// <summary>
  /// Same conversions as the Read callbacks, with HOutputHandlerOptions wrapped for a nonzero
  /// options pointer.
  /// </summary>
  private int SwigDirectorWriteWithOptions__SWIG_0(IntPtr FileName, IntPtr pHView, IntPtr options) {
    return (int)WriteWithOptions(Marshal.PtrToStringUni(FileName), (pHView == IntPtr.Zero) ? null : new HBaseView(pHView, false), (options == IntPtr.Zero) ? null : new HOutputHandlerOptions(options, false));
  }

  private int SwigDirectorWriteWithOptions__SWIG_1(IntPtr FileName, IntPtr pHView) {
    return (int)WriteWithOptions(Marshal.PtrToStringUni(FileName), (pHView == IntPtr.Zero) ? null : new HBaseView(pHView, false));
  }

  private int SwigDirectorWriteWithOptions__SWIG_2(IntPtr FileName) {
    return (int)WriteWithOptions(Marshal.PtrToStringUni(FileName));
  }

  /// <summary>
  /// String-name form of the three-argument WriteWithOptions callback, for slot 13.
  /// </summary>
  private int SwigDirectorWriteWithOptions__SWIG_3(string FileName, IntPtr pHView, IntPtr options) {
    return (int)WriteWithOptions(FileName, (pHView == IntPtr.Zero) ? null : new HBaseView(pHView, false), (options == IntPtr.Zero) ? null : new HOutputHandlerOptions(options, false));
  }

  private int SwigDirectorWriteWithOptions__SWIG_4(string FileName, IntPtr pHView) {
    return (int)WriteWithOptions(FileName, (pHView == IntPtr.Zero) ? null : new HBaseView(pHView, false));
  }

  private int SwigDirectorWriteWithOptions__SWIG_5(string FileName) {
    return (int)WriteWithOptions(FileName);
  }

  /// <summary>
  /// width and height pass straight through; only the name and view need conversion.
  /// </summary>
  private int SwigDirectorWrite__SWIG_0(IntPtr FileName, IntPtr pHView, float width, float height) {
    return (int)Write(Marshal.PtrToStringUni(FileName), (pHView == IntPtr.Zero) ? null : new HBaseView(pHView, false), width, height);
  }

  private int SwigDirectorWrite__SWIG_1(IntPtr FileName, IntPtr pHView, float width) {
    return (int)Write(Marshal.PtrToStringUni(FileName), (pHView == IntPtr.Zero) ? null : new HBaseView(pHView, false), width);
  }

  private int SwigDirectorWrite__SWIG_2(IntPtr FileName, IntPtr pHView) {
    return (int)Write(Marshal.PtrToStringUni(FileName), (pHView == IntPtr.Zero) ? null : new HBaseView(pHView, false));
  }

  private int SwigDirectorWrite__SWIG_3(IntPtr FileName) {
    return (int)Write(Marshal.PtrToStringUni(FileName));
  }

  /// <summary>
  /// String-name counterpart of Write__SWIG_0, for slot 20.
  /// </summary>
  private int SwigDirectorWrite__SWIG_4(string FileName, IntPtr pHView, float width, float height) {
    return (int)Write(FileName, (pHView == IntPtr.Zero) ? null : new HBaseView(pHView, false), width, height);
  }

  private int SwigDirectorWrite__SWIG_5(string FileName, IntPtr pHView, float width) {
    return (int)Write(FileName, (pHView == IntPtr.Zero) ? null : new HBaseView(pHView, false), width);
  }

  private int SwigDirectorWrite__SWIG_6(string FileName, IntPtr pHView) {
    return (int)Write(FileName, (pHView == IntPtr.Zero) ? null : new HBaseView(pHView, false));
  }

  private int SwigDirectorWrite__SWIG_7(string FileName) {
    return (int)Write(FileName);
  }

  /// <summary>
  /// Hands native code only the raw pointer taken from the override's toolkit wrapper.
  /// </summary>
  private IntPtr SwigDirectorGetStreamFileTK() {
    return HStreamFileToolkit.getCPtr(GetStreamFileTK()).Handle;
  }

  /// <summary>
  /// Key callbacks return the override's long unchanged.
  /// </summary>
  private long SwigDirectorGetModelKey() {
    return GetModelKey();
  }

  private long SwigDirectorGetModelIncludeKey() {
    return GetModelIncludeKey();
  }

  private long SwigDirectorGetBBoxKey() {
    return GetBBoxKey();
  }

  /// <summary>
  /// The BRep getter and setter callbacks forward the bool both ways without conversion.
  /// </summary>
  private bool SwigDirectorIsBRepGeometry() {
    return IsBRepGeometry();
  }

  private void SwigDirectorSetBRepGeometry(bool brep) {
    SetBRepGeometry(brep);
  }

  private bool SwigDirectorIsFEAGeometry() {
    return IsFEAGeometry();
  }

  private void SwigDirectorSetFEAGeometry(bool fea) {
    SetFEAGeometry(fea);
  }

  private bool SwigDirectorIsVectorGeometry() {
    return IsVectorGeometry();
  }

  private void SwigDirectorSetVectorGeometry(bool vector) {
    SetVectorGeometry(vector);
  }

  /// <summary>
  /// Parameterless callbacks simply invoke the override.
  /// </summary>
  private void SwigDirectorCleanIncludes() {
    CleanIncludes();
  }

  private void SwigDirectorDeleteIncludedSegments() {
    DeleteIncludedSegments();
  }

  /// <summary>
  /// Same pointer hand-back as SwigDirectorGetStreamFileTK, for the behaviour manager.
  /// </summary>
  private IntPtr SwigDirectorGetBhvBehaviorManager() {
    return HBhvBehaviorManager.getCPtr(GetBhvBehaviorManager()).Handle;
  }

  /// <summary>
  /// Same argument conversions as the Write callbacks; the HFileIOResult is returned as an int.
  /// </summary>
  private int SwigDirectorWriteWithAnimation__SWIG_0(IntPtr FileName, IntPtr pHView, float width, float height) {
    return (int)WriteWithAnimation(Marshal.PtrToStringUni(FileName), (pHView == IntPtr.Zero) ? null : new HBaseView(pHView, false), width, height);
  }

  private int SwigDirectorWriteWithAnimation__SWIG_1(IntPtr FileName, IntPtr pHView, float width) {
    return (int)WriteWithAnimation(Marshal.PtrToStringUni(FileName), (pHView == IntPtr.Zero) ? null : new HBaseView(pHView, false), width);
  }

  private int SwigDirectorWriteWithAnimation__SWIG_2(IntPtr FileName, IntPtr pHView) {
    return (int)WriteWithAnimation(Marshal.PtrToStringUni(FileName), (pHView == IntPtr.Zero) ? null : new HBaseView(pHView, false));
  }

  private int SwigDirectorWriteWithAnimation__SWIG_3(IntPtr FileName) {
    return (int)WriteWithAnimation(Marshal.PtrToStringUni(FileName));
  }

  /// <summary>
  /// String-name counterpart for slot 41.
  /// </summary>
  private int SwigDirectorWriteWithAnimation__SWIG_4(string FileName, IntPtr pHView, float width, float height) {
    return (int)WriteWithAnimation(FileName, (pHView == IntPtr.Zero) ? null : new HBaseView(pHView, false), width, height);
  }

  private int SwigDirectorWriteWithAnimation__SWIG_5(string FileName, IntPtr pHView, float width) {
    return (int)WriteWithAnimation(FileName, (pHView == IntPtr.Zero) ? null : new HBaseView(pHView, false), width);
  }

  private int SwigDirectorWriteWithAnimation__SWIG_6(string FileName, IntPtr pHView) {
    return (int)WriteWithAnimation(FileName, (pHView == IntPtr.Zero) ? null : new HBaseView(pHView, false));
  }

  private int SwigDirectorWriteWithAnimation__SWIG_7(string FileName) {
    return (int)WriteWithAnimation(FileName);
  }

  /// <summary>
  /// Callback for slot 45, the last slot in the registration order.
  /// </summary>
  private void SwigDirectorCreateIncludeSegment() {
    CreateIncludeSegment();
  }

  /// <summary>
  /// Parameter lists used by SwigDerivedClassHasMethod, indexed to match the delegate slots; an
  /// empty array selects the parameterless overload. They are static because they depend only on
  /// declared signatures, not on the instance.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(string), typeof(HBaseView), typeof(bool), typeof(HInputHandlerOptions) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(string), typeof(HBaseView), typeof(bool) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(string), typeof(HBaseView) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(string) };
  /// <summary>
  /// These repeat the lists for slots 2 to 5 because the managed Read has one signature per arity,
  /// so both the pointer-name and the string-name callbacks test the same method.
  /// </summary>
  private static Type[] swigMethodTypes6 = new Type[] { typeof(string), typeof(HBaseView), typeof(bool), typeof(HInputHandlerOptions) };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(string), typeof(HBaseView), typeof(bool) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(string), typeof(HBaseView) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(string), typeof(HBaseView), typeof(HOutputHandlerOptions) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(string), typeof(HBaseView) };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(string), typeof(HBaseView), typeof(HOutputHandlerOptions) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string), typeof(HBaseView) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(string), typeof(HBaseView), typeof(float), typeof(float) };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(string), typeof(HBaseView), typeof(float) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string), typeof(HBaseView) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(string), typeof(HBaseView), typeof(float), typeof(float) };
  private static Type[] swigMethodTypes21 = new Type[] { typeof(string), typeof(HBaseView), typeof(float) };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(HBaseView) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes24 = new Type[] {  };
  private static Type[] swigMethodTypes25 = new Type[] {  };
  private static Type[] swigMethodTypes26 = new Type[] {  };
  private static Type[] swigMethodTypes27 = new Type[] {  };
  private static Type[] swigMethodTypes28 = new Type[] {  };
  /// <summary>
  /// Single-bool lists select the three flag setters.
  /// </summary>
  private static Type[] swigMethodTypes29 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes30 = new Type[] {  };
  private static Type[] swigMethodTypes31 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes32 = new Type[] {  };
  private static Type[] swigMethodTypes33 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes34 = new Type[] {  };
  private static Type[] swigMethodTypes35 = new Type[] {  };
  private static Type[] swigMethodTypes36 = new Type[] {  };
  /// <summary>
  /// WriteWithAnimation lists, repeated for slots 41 to 44 for the same reason as Read's.
  /// </summary>
  private static Type[] swigMethodTypes37 = new Type[] { typeof(string), typeof(HBaseView), typeof(float), typeof(float) };
  private static Type[] swigMethodTypes38 = new Type[] { typeof(string), typeof(HBaseView), typeof(float) };
  private static Type[] swigMethodTypes39 = new Type[] { typeof(string), typeof(HBaseView) };
  private static Type[] swigMethodTypes40 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes41 = new Type[] { typeof(string), typeof(HBaseView), typeof(float), typeof(float) };
  private static Type[] swigMethodTypes42 = new Type[] { typeof(string), typeof(HBaseView), typeof(float) };
  private static Type[] swigMethodTypes43 = new Type[] { typeof(string), typeof(HBaseView) };
  private static Type[] swigMethodTypes44 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes45 = new Type[] {  };
}
