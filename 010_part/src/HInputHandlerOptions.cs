/*
 * Wraps one native options object behind a handle, and every property reads or writes a field of
 * that native object through an HCSMVOPINVOKE call, so the managed side stores only the handle and
 * an ownership flag. The parameterless and copy constructors create a new native object that this
 * wrapper owns. getCPtr hands the handle to other wrappers and to the native calls. Dispose, which
 * the finalizer also calls, deletes the native object only when it is owned and then zeroes the
 * handle. Object-valued getters return new non-owning wrappers on each call, or null when the
 * native pointer is zero.
 */
using System;
using System.Runtime.InteropServices;

public class HInputHandlerOptions : IDisposable {
  /// <summary>
  /// Holds the native pointer. HandleRef keeps this wrapper reachable for the length of each
  /// interop call that receives it, so the finalizer cannot free the native object while a call is
  /// still running. Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object. Dispose clears it before deleting, so a later
  /// Dispose or finalizer run does not delete the same pointer again.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer without copying it. The object getters below pass false
  /// here, so those wrappers never delete what they point to.
  /// </summary>
  public HInputHandlerOptions(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static, so a null wrapper maps to a zero handle instead of throwing. Example: getCPtr(null)
  /// gives HandleRef(null, IntPtr.Zero), which the copy constructor and the object setters then
  /// pass to native code.
  /// </summary>
  public static HandleRef getCPtr(HInputHandlerOptions obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Changes only the flag that Dispose checks. With false, Dispose leaves the native object alive
  /// and merely drops the handle. With true, Dispose deletes it.
  /// </summary>
  public void owns_memory(bool ownMemory)
  { swigCMemOwn = ownMemory; }

  /// <summary>
  /// The finalizer goes through the same Dispose path, so an owned native object is still deleted
  /// if the caller never disposes the wrapper.
  /// </summary>
  ~HInputHandlerOptions() {
    Dispose();
  }

  /// <summary>
  /// Locks on the instance so that two Dispose calls, or a Dispose and the finalizer, cannot both
  /// reach the delete call. The steps run in order: clear the flag, delete, then zero the handle. A
  /// second call finds a zero handle and does nothing more. SuppressFinalize runs on every call, so
  /// the finalizer is skipped once Dispose has been called.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HInputHandlerOptions(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates a fresh native object with default settings and marks it as owned, so disposing this
  /// wrapper deletes it.
  /// </summary>
  public HInputHandlerOptions() : this(HCSMVOPINVOKE.new_HInputHandlerOptions__SWIG_0(), true) {
  }

  /// <summary>
  /// Creates an owned native copy of o. A null o passes a zero handle to the native copy call
  /// through getCPtr.
  /// </summary>
  public HInputHandlerOptions(HInputHandlerOptions o) : this(HCSMVOPINVOKE.new_HInputHandlerOptions__SWIG_1(HInputHandlerOptions.getCPtr(o)), true) {
  }

  /// <summary>
  /// The setter stores the native pointer of value, which is zero for null. The getter wraps
  /// whatever pointer is stored without ownership, so disposing the returned object leaves the
  /// native view alive. Each get builds a new wrapper, so two reads are not reference-equal even
  /// when they hold the same pointer.
  /// </summary>
  public HBaseView m_pHBaseView {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_pHBaseView_set(swigCPtr, HBaseView.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HInputHandlerOptions_m_pHBaseView_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new HBaseView(cPtr, false);
    } 
  }

  /// <summary>
  /// Strings are marshalled across on every access. A get returns a new managed string, and
  /// changing that string does not change the native field until the setter is called.
  /// </summary>
  public string m_pImageName {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_pImageName_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HInputHandlerOptions_m_pImageName_get(swigCPtr);
    } 
  }

  public string m_pImageFormat {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_pImageFormat_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HInputHandlerOptions_m_pImageFormat_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Boolean, numeric and string properties follow one pattern: no managed copy exists, so each
  /// read reflects the native field's current value, including changes made by native code.
  /// </summary>
  public bool m_bLocal {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_bLocal_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HInputHandlerOptions_m_bLocal_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Same pattern as m_pHBaseView: the getter returns a non-owning wrapper, or null when the native
  /// field holds a zero pointer.
  /// </summary>
  public HStreamFileToolkit m_tk {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_tk_set(swigCPtr, HStreamFileToolkit.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HInputHandlerOptions_m_tk_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new HStreamFileToolkit(cPtr, false);
    } 
  }

  public bool m_bLogging {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_bLogging_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HInputHandlerOptions_m_bLogging_get(swigCPtr);
    } 
  }

  public HIOConnector m_pConnector {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_pConnector_set(swigCPtr, HIOConnector.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HInputHandlerOptions_m_pConnector_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new HIOConnector(cPtr, false);
    } 
  }

  /// <summary>
  /// Opaque pointer. The getter converts the raw native return value through long into an IntPtr.
  /// This wrapper neither owns nor frees what it points to, and the setter stores value unchanged.
  /// </summary>
  public IntPtr m_pExtendedData {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_pExtendedData_set(swigCPtr, value);
    } 
    get {
      return new IntPtr((long)HCSMVOPINVOKE.HInputHandlerOptions_m_pExtendedData_get(swigCPtr));
    } 
  }

  public bool m_bImportMetadata {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_bImportMetadata_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HInputHandlerOptions_m_bImportMetadata_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Stored and returned as a plain marshalled string; nothing on this side validates its content.
  /// </summary>
  public string m_license {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_license_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HInputHandlerOptions_m_license_get(swigCPtr);
    } 
  }

  public bool m_bIgnoreOffEntities {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_bIgnoreOffEntities_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HInputHandlerOptions_m_bIgnoreOffEntities_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Doubles are passed through unchanged; no range check happens on the managed side.
  /// </summary>
  public double m_coneFactor {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_coneFactor_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HInputHandlerOptions_m_coneFactor_get(swigCPtr);
    } 
  }

  public double m_factorForSmartSolids {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_factorForSmartSolids_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HInputHandlerOptions_m_factorForSmartSolids_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Plain int passed through unchecked. The constants at the end with CELLHEADER in their names
  /// share this field's naming, and any int is accepted.
  /// </summary>
  public int m_iDGNCellHeaderOption {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_iDGNCellHeaderOption_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HInputHandlerOptions_m_iDGNCellHeaderOption_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Same IntPtr handling as m_pExtendedData: the value is converted through long and not owned
  /// here.
  /// </summary>
  public IntPtr m_pPRCAsmModelFile {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_pPRCAsmModelFile_set(swigCPtr, value);
    } 
    get {
      return new IntPtr((long)HCSMVOPINVOKE.HInputHandlerOptions_m_pPRCAsmModelFile_get(swigCPtr));
    } 
  }

  public bool m_pPRCDeleteModelFile {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_pPRCDeleteModelFile_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HInputHandlerOptions_m_pPRCDeleteModelFile_get(swigCPtr);
    } 
  }

  /// <summary>
  /// A second connector slot, separate from m_pConnector, with the same non-owning getter and a
  /// setter that accepts null.
  /// </summary>
  public HIOConnector m_pPRCPMIConnector {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_pPRCPMIConnector_set(swigCPtr, HIOConnector.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HInputHandlerOptions_m_pPRCPMIConnector_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new HIOConnector(cPtr, false);
    } 
  }

  /// <summary>
  /// The getter wraps the stored topology pointer without ownership. Setting null stores a zero
  /// pointer.
  /// </summary>
  public BREP_Topology m_pPRCTopologyManager {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_pPRCTopologyManager_set(swigCPtr, BREP_Topology.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HInputHandlerOptions_m_pPRCTopologyManager_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new BREP_Topology(cPtr, false);
    } 
  }

  public bool m_bPRCMergeFaces {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_bPRCMergeFaces_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HInputHandlerOptions_m_bPRCMergeFaces_get(swigCPtr);
    } 
  }

  public bool m_bPRCImportNonBrepFaces {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_bPRCImportNonBrepFaces_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HInputHandlerOptions_m_bPRCImportNonBrepFaces_get(swigCPtr);
    } 
  }

  public bool m_bPRCCreatePRCFileOnly {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_bPRCCreatePRCFileOnly_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HInputHandlerOptions_m_bPRCCreatePRCFileOnly_get(swigCPtr);
    } 
  }

  public bool m_bPRCInstanceShells {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_bPRCInstanceShells_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HInputHandlerOptions_m_bPRCInstanceShells_get(swigCPtr);
    } 
  }

  public bool m_bPRCCalculatePhysicalProperties {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_bPRCCalculatePhysicalProperties_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HInputHandlerOptions_m_bPRCCalculatePhysicalProperties_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Holds a native function pointer wrapped in an opaque type. Only a wrapper obtained from
  /// elsewhere can be stored, because this code builds none from a managed delegate. Null stores a
  /// zero pointer.
  /// </summary>
  public SWIGTYPE_p_f_p_q_const__char_int_a___p_q_const__char_r_int__void m_pPRCMultiModelSelectionCallback {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_pPRCMultiModelSelectionCallback_set(swigCPtr, SWIGTYPE_p_f_p_q_const__char_int_a___p_q_const__char_r_int__void.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HInputHandlerOptions_m_pPRCMultiModelSelectionCallback_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_f_p_q_const__char_int_a___p_q_const__char_r_int__void(cPtr, false);
    } 
  }

  public bool m_bPRCStoreUserAttributes {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_bPRCStoreUserAttributes_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HInputHandlerOptions_m_bPRCStoreUserAttributes_get(swigCPtr);
    } 
  }

  public bool m_bPRCImportHiddenObjects {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_bPRCImportHiddenObjects_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HInputHandlerOptions_m_bPRCImportHiddenObjects_get(swigCPtr);
    } 
  }

  public bool m_bPRCLoadAsDrawings {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_bPRCLoadAsDrawings_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HInputHandlerOptions_m_bPRCLoadAsDrawings_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Float, not double: values set here are narrowed to single precision.
  /// </summary>
  public float m_PRCModelUnits {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_PRCModelUnits_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HInputHandlerOptions_m_PRCModelUnits_get(swigCPtr);
    } 
  }

  public bool m_bPRCExtractLargeTranslations {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_bPRCExtractLargeTranslations_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HInputHandlerOptions_m_bPRCExtractLargeTranslations_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The key is passed as a 64-bit long in both directions.
  /// </summary>
  public long m_PRCReferenceSegmentKey {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_PRCReferenceSegmentKey_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HInputHandlerOptions_m_PRCReferenceSegmentKey_get(swigCPtr);
    } 
  }

  public bool m_bDGNRebaselineModel {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_bDGNRebaselineModel_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HInputHandlerOptions_m_bDGNRebaselineModel_get(swigCPtr);
    } 
  }

  public bool m_bDGNImportAllModels {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_bDGNImportAllModels_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HInputHandlerOptions_m_bDGNImportAllModels_get(swigCPtr);
    } 
  }

  public bool m_bDisableDWFDrawOrder {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_bDisableDWFDrawOrder_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HInputHandlerOptions_m_bDisableDWFDrawOrder_get(swigCPtr);
    } 
  }

  public bool m_bImportThumbnail {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_bImportThumbnail_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HInputHandlerOptions_m_bImportThumbnail_get(swigCPtr);
    } 
  }

  public bool m_bDWFRebaselineModel {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_bDWFRebaselineModel_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HInputHandlerOptions_m_bDWFRebaselineModel_get(swigCPtr);
    } 
  }

  public bool m_bOptimizeSegmentTree {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_bOptimizeSegmentTree_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HInputHandlerOptions_m_bOptimizeSegmentTree_get(swigCPtr);
    } 
  }

  public bool m_bForceRenderedModeColors {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_bForceRenderedModeColors_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HInputHandlerOptions_m_bForceRenderedModeColors_get(swigCPtr);
    } 
  }

  public bool m_bLegacyOptimize {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_bLegacyOptimize_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HInputHandlerOptions_m_bLegacyOptimize_get(swigCPtr);
    } 
  }

  public bool m_bDwgSkipUnreferencedBlocks {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_bDwgSkipUnreferencedBlocks_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HInputHandlerOptions_m_bDwgSkipUnreferencedBlocks_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Double passed through unchanged, like m_depth_range below.
  /// </summary>
  public double m_z_separation {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_z_separation_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HInputHandlerOptions_m_z_separation_get(swigCPtr);
    } 
  }

  public double m_depth_range {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_depth_range_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HInputHandlerOptions_m_depth_range_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Same opaque, non-owning IntPtr handling as m_pExtendedData.
  /// </summary>
  public IntPtr m_pOOCNodeDeltas {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_pOOCNodeDeltas_set(swigCPtr, value);
    } 
    get {
      return new IntPtr((long)HCSMVOPINVOKE.HInputHandlerOptions_m_pOOCNodeDeltas_get(swigCPtr));
    } 
  }

  public bool m_bOOCAutoUpdate {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_bOOCAutoUpdate_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HInputHandlerOptions_m_bOOCAutoUpdate_get(swigCPtr);
    } 
  }

  public bool m_bOOCAutoCleanup {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_bOOCAutoCleanup_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HInputHandlerOptions_m_bOOCAutoCleanup_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Plain int. The constants AUTOMATIC through FORCE_DOUBLE at the end follow this naming, but the
  /// setter does not check that the value matches any of them.
  /// </summary>
  public int m_attributePrecisionMode {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_attributePrecisionMode_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HInputHandlerOptions_m_attributePrecisionMode_get(swigCPtr);
    } 
  }

  public bool m_generatedDouble {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_generatedDouble_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HInputHandlerOptions_m_generatedDouble_get(swigCPtr);
    } 
  }

  public bool m_bIsTestingSettings {
    set {
      HCSMVOPINVOKE.HInputHandlerOptions_m_bIsTestingSettings_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HInputHandlerOptions_m_bIsTestingSettings_get(swigCPtr);
    } 
  }

  /// <summary>
  /// These values are read from the native side when the type is initialised, so they are not
  /// visible as literals here. Compare against these fields rather than hard-coded numbers.
  /// </summary>
  public static readonly int SINGLE_ENTITY_CELLHEADER = HCSMVOPINVOKE.HInputHandlerOptions_SINGLE_ENTITY_CELLHEADER_get();
  public static readonly int BREAK_CELLHEADER = HCSMVOPINVOKE.HInputHandlerOptions_BREAK_CELLHEADER_get();
  public static readonly int OPT_CELLHEADER = HCSMVOPINVOKE.HInputHandlerOptions_OPT_CELLHEADER_get();
  /// <summary>
  /// A second group of constants, also fetched natively at type initialisation and kept separate
  /// from the CELLHEADER group above.
  /// </summary>
  public static readonly int AUTOMATIC = HCSMVOPINVOKE.HInputHandlerOptions_AUTOMATIC_get();
  public static readonly int RETAIN_AS_IS = HCSMVOPINVOKE.HInputHandlerOptions_RETAIN_AS_IS_get();
  public static readonly int FLOAT_IF_SAFE = HCSMVOPINVOKE.HInputHandlerOptions_FLOAT_IF_SAFE_get();
  public static readonly int FORCE_FLOAT = HCSMVOPINVOKE.HInputHandlerOptions_FORCE_FLOAT_get();
  public static readonly int FORCE_DOUBLE = HCSMVOPINVOKE.HInputHandlerOptions_FORCE_DOUBLE_get();

}
