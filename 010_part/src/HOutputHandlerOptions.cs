/*
 * Wraps a native output-options object in a managed class. Each instance keeps a HandleRef to the
 * native pointer and a flag that says whether it owns that pointer, and every property and method
 * passes that handle to a matching HCSMVOPINVOKE entry point. The parameterless and copy
 * constructors allocate a native object and own it; Dispose, or else the finalizer, deletes it
 * once and then zeroes the handle. The m_... properties and the paired accessor methods, such as
 * View() and View(v), reach the native side through separate entry points. Object-typed results
 * come back as fresh wrappers built with an ownership flag of false.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Disposable wrapper whose whole state is a native pointer plus an ownership flag; no option
/// values are cached on the managed side, so every read goes to native code.
/// </summary>
public class HOutputHandlerOptions : IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, which keeps the wrapper from being
  /// collected while a call that uses it is running. Dispose sets it to a zero handle, so calls
  /// made after Dispose pass IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object. It is protected so that derived wrappers can
  /// read or change ownership.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer without allocating anything. The getters in this class pass
  /// false for cMemoryOwn, so the wrappers they return never call the native delete from their own
  /// Dispose in this class's pattern; pass true only when this wrapper is to become the one that
  /// frees the pointer.
  /// </summary>
  public HOutputHandlerOptions(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn         = cMemoryOwn;
    swigCPtr            = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Turns a possibly null wrapper into the handle that native calls expect. A null argument
  /// becomes a zero handle instead of throwing, so Init(null) or the copy constructor with null
  /// hands IntPtr.Zero to the native side.
  /// </summary>
  public static HandleRef getCPtr(HOutputHandlerOptions obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Changes ownership after construction. With false, Dispose only clears the handle and skips the
  /// native delete. With true, this wrapper takes on the duty of freeing the pointer exactly once.
  /// </summary>
  public void owns_memory(bool ownMemory) {
    swigCMemOwn = ownMemory;
  }

  /// <summary>
  /// Runs when the GC collects an undisposed wrapper. Dispose calls GC.SuppressFinalize, so an
  /// object disposed explicitly is not finalized again.
  /// </summary>
  ~HOutputHandlerOptions() {
    Dispose();
  }

  /// <summary>
  /// Safe to call repeatedly. The first call with an owned pointer clears swigCMemOwn before the
  /// native delete, then zeroes the handle; any later call sees a zero handle and skips both steps.
  /// Borrowed pointers are only zeroed, never deleted. The lock stops two threads from racing
  /// through the delete.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HOutputHandlerOptions(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Allocates a fresh native options object and owns it, so this wrapper must be disposed or
  /// finalized to free it.
  /// </summary>
  public HOutputHandlerOptions() : this(HCSMVOPINVOKE.new_HOutputHandlerOptions__SWIG_0(), true) {
  }

  /// <summary>
  /// Virtual, so a derived wrapper can override it. The base version returns whatever string the
  /// native side reports for this object.
  /// </summary>
  public virtual string GetHType() {
    return HCSMVOPINVOKE.HOutputHandlerOptions_GetHType(swigCPtr);
  }

  /// <summary>
  /// Forwards to native code and returns its bool result unchanged; this wrapper does not inspect
  /// or act on the result.
  /// </summary>
  public virtual bool PopulateOptions() {
    bool ret = HCSMVOPINVOKE.HOutputHandlerOptions_PopulateOptions(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Creates a new native object from o and owns it, like the parameterless constructor. A null o
  /// goes through getCPtr, so the native copy routine receives a zero pointer.
  /// </summary>
  public HOutputHandlerOptions(HOutputHandlerOptions o) : this(HCSMVOPINVOKE.new_HOutputHandlerOptions__SWIG_1(HOutputHandlerOptions.getCPtr(o)), true) {
  }

  /// <summary>
  /// Passes both handles to native code and changes the object this wrapper already holds; it does
  /// not allocate a new one, unlike the copy constructor.
  /// </summary>
  public void Init(HOutputHandlerOptions o) {
    HCSMVOPINVOKE.HOutputHandlerOptions_Init(swigCPtr, HOutputHandlerOptions.getCPtr(o));
  }

  /// <summary>
  /// The setter stores value's pointer, or zero for null. Each get builds a new non-owning
  /// HBaseView, so two reads give different C# objects for the same native view, and reference
  /// equality between them is false.
  /// </summary>
  public HBaseView m_pHBaseView {
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_pHBaseView_set(swigCPtr, HBaseView.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HOutputHandlerOptions_m_pHBaseView_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new HBaseView(cPtr, false);
    }
  }

  /// <summary>
  /// Accessor pair that reaches the view through its own entry points, separate from the
  /// m_pHBaseView field property. A zero pointer from native code maps to null.
  /// </summary>
  public HBaseView View() {
    IntPtr cPtr = HCSMVOPINVOKE.HOutputHandlerOptions_View__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new HBaseView(cPtr, false);
  }

  public void View(HBaseView v) {
    HCSMVOPINVOKE.HOutputHandlerOptions_View__SWIG_1(swigCPtr, HBaseView.getCPtr(v));
  }

  /// <summary>
  /// Same pattern as m_pHBaseView: a null setter sends zero, and each get returns a new non-owning
  /// wrapper or null.
  /// </summary>
  public HBaseModel m_pHBaseModel {
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_pHBaseModel_set(swigCPtr, HBaseModel.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HOutputHandlerOptions_m_pHBaseModel_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new HBaseModel(cPtr, false);
    }
  }

  /// <summary>
  /// Getter and setter overloads for the model, resolved by arity: no argument reads, one argument
  /// writes.
  /// </summary>
  public HBaseModel Model() {
    IntPtr cPtr = HCSMVOPINVOKE.HOutputHandlerOptions_Model__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new HBaseModel(cPtr, false);
  }

  public void Model(HBaseModel m) {
    HCSMVOPINVOKE.HOutputHandlerOptions_Model__SWIG_1(swigCPtr, HBaseModel.getCPtr(m));
  }

  /// <summary>
  /// Camera field access. The getter wraps the native pointer without ownership and maps zero to
  /// null.
  /// </summary>
  public HCamera m_pCamera {
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_pCamera_set(swigCPtr, HCamera.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HOutputHandlerOptions_m_pCamera_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new HCamera(cPtr, false);
    }
  }

  /// <summary>
  /// Reads the camera through the accessor entry point; the result is non-owning and may be null.
  /// </summary>
  public HCamera Camera() {
    IntPtr cPtr = HCSMVOPINVOKE.HOutputHandlerOptions_Camera__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new HCamera(cPtr, false);
  }

  public void Camera(HCamera c) {
    HCSMVOPINVOKE.HOutputHandlerOptions_Camera__SWIG_1(swigCPtr, HCamera.getCPtr(c));
  }

  /// <summary>
  /// A 64-bit value passed by value in both directions; no conversion happens in this wrapper.
  /// </summary>
  public long m_Key {
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_Key_set(swigCPtr, value);
    } 
    get {
      long ret = HCSMVOPINVOKE.HOutputHandlerOptions_m_Key_get(swigCPtr);
      return ret;
    }
  }

  public long Key() {
    long ret = HCSMVOPINVOKE.HOutputHandlerOptions_Key__SWIG_0(swigCPtr);
    return ret;
  }

  public void Key(long k) {
    HCSMVOPINVOKE.HOutputHandlerOptions_Key__SWIG_1(swigCPtr, k);
  }

  /// <summary>
  /// String exchanged with native code by the interop layer's default string marshalling; a new
  /// managed string is produced on every get.
  /// </summary>
  public string m_pHSRAOptions {
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_pHSRAOptions_set(swigCPtr, value);
    } 
    get {
      string ret = HCSMVOPINVOKE.HOutputHandlerOptions_m_pHSRAOptions_get(swigCPtr);
      return ret;
    }
  }

  public string HSRAOptions() {
    string ret = HCSMVOPINVOKE.HOutputHandlerOptions_HSRAOptions__SWIG_0(swigCPtr);
    return ret;
  }

  public void HSRAOptions(string tf) {
    HCSMVOPINVOKE.HOutputHandlerOptions_HSRAOptions__SWIG_1(swigCPtr, tf);
  }

  /// <summary>
  /// The setter passes the HPoint's pointer, or zero for null. The getter returns a non-owning
  /// HPoint, or null when the native pointer is zero.
  /// </summary>
  public HPoint m_pWindowColor {
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_pWindowColor_set(swigCPtr, HPoint.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HOutputHandlerOptions_m_pWindowColor_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new HPoint(cPtr, false);
    }
  }

  public HPoint WindowColor() {
    IntPtr cPtr = HCSMVOPINVOKE.HOutputHandlerOptions_WindowColor__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new HPoint(cPtr, false);
  }

  public void WindowColor(HPoint tf) {
    HCSMVOPINVOKE.HOutputHandlerOptions_WindowColor__SWIG_1(swigCPtr, HPoint.getCPtr(tf));
  }

  /// <summary>
  /// The bool flag is read and written directly on the native object. The WindowColor accessors
  /// reach the colour through separate entry points.
  /// </summary>
  public bool m_bUseWindowColor {
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_bUseWindowColor_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HOutputHandlerOptions_m_bUseWindowColor_get(swigCPtr);
      return ret;
    }
  }

  public bool UseWindowColor() {
    bool ret = HCSMVOPINVOKE.HOutputHandlerOptions_UseWindowColor__SWIG_0(swigCPtr);
    return ret;
  }

  public void UseWindowColor(bool tf) {
    HCSMVOPINVOKE.HOutputHandlerOptions_UseWindowColor__SWIG_1(swigCPtr, tf);
  }

  /// <summary>
  /// The width and height floats are passed by value, and this wrapper applies no range check, so
  /// zero or negative values reach native code unchanged.
  /// </summary>
  public float m_Window_Width {
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_Window_Width_set(swigCPtr, value);
    } 
    get {
      float ret = HCSMVOPINVOKE.HOutputHandlerOptions_m_Window_Width_get(swigCPtr);
      return ret;
    }
  }

  public float WindowWidth() {
    float ret = HCSMVOPINVOKE.HOutputHandlerOptions_WindowWidth__SWIG_0(swigCPtr);
    return ret;
  }

  public void WindowWidth(float f) {
    HCSMVOPINVOKE.HOutputHandlerOptions_WindowWidth__SWIG_1(swigCPtr, f);
  }

  public float m_Window_Height {
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_Window_Height_set(swigCPtr, value);
    } 
    get {
      float ret = HCSMVOPINVOKE.HOutputHandlerOptions_m_Window_Height_get(swigCPtr);
      return ret;
    }
  }

  public float WindowHeight() {
    float ret = HCSMVOPINVOKE.HOutputHandlerOptions_WindowHeight__SWIG_0(swigCPtr);
    return ret;
  }

  public void WindowHeight(float f) {
    HCSMVOPINVOKE.HOutputHandlerOptions_WindowHeight__SWIG_1(swigCPtr, f);
  }

  /// <summary>
  /// The paper size floats follow the same pattern as the window size: plain pass-through with no
  /// validation.
  /// </summary>
  public float m_Paper_Width {
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_Paper_Width_set(swigCPtr, value);
    } 
    get {
      float ret = HCSMVOPINVOKE.HOutputHandlerOptions_m_Paper_Width_get(swigCPtr);
      return ret;
    }
  }

  public float PaperWidth() {
    float ret = HCSMVOPINVOKE.HOutputHandlerOptions_PaperWidth__SWIG_0(swigCPtr);
    return ret;
  }

  public void PaperWidth(float f) {
    HCSMVOPINVOKE.HOutputHandlerOptions_PaperWidth__SWIG_1(swigCPtr, f);
  }

  public float m_Paper_Height {
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_Paper_Height_set(swigCPtr, value);
    } 
    get {
      float ret = HCSMVOPINVOKE.HOutputHandlerOptions_m_Paper_Height_get(swigCPtr);
      return ret;
    }
  }

  public float PaperHeight() {
    float ret = HCSMVOPINVOKE.HOutputHandlerOptions_PaperHeight__SWIG_0(swigCPtr);
    return ret;
  }

  public void PaperHeight(float f) {
    HCSMVOPINVOKE.HOutputHandlerOptions_PaperHeight__SWIG_1(swigCPtr, f);
  }

  /// <summary>
  /// Paired bool field and accessor; neither one caches anything, so a read always reflects the
  /// latest native state.
  /// </summary>
  public bool m_ForceGrayscale {
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_ForceGrayscale_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HOutputHandlerOptions_m_ForceGrayscale_get(swigCPtr);
      return ret;
    }
  }

  public bool ForceGrayscale() {
    bool ret = HCSMVOPINVOKE.HOutputHandlerOptions_ForceGrayscale__SWIG_0(swigCPtr);
    return ret;
  }

  public void ForceGrayscale(bool tf) {
    HCSMVOPINVOKE.HOutputHandlerOptions_ForceGrayscale__SWIG_1(swigCPtr, tf);
  }

  /// <summary>
  /// The threshold is unsigned, so the C# compiler rejects negative constants; a cast like
  /// (uint)(-1) still arrives as 4294967295.
  /// </summary>
  public uint m_lineFuseThreshold {
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_lineFuseThreshold_set(swigCPtr, value);
    } 
    get {
      uint ret = HCSMVOPINVOKE.HOutputHandlerOptions_m_lineFuseThreshold_get(swigCPtr);
      return ret;
    }
  }

  public uint LineFuseThreshold() {
    uint ret = HCSMVOPINVOKE.HOutputHandlerOptions_LineFuseThreshold__SWIG_0(swigCPtr);
    return ret;
  }

  public void LineFuseThreshold(uint tf) {
    HCSMVOPINVOKE.HOutputHandlerOptions_LineFuseThreshold__SWIG_1(swigCPtr, tf);
  }

  /// <summary>
  /// A bool pass-through; the FastPrint methods below use separate native entry points.
  /// </summary>
  public bool m_bFastPrint {
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_bFastPrint_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HOutputHandlerOptions_m_bFastPrint_get(swigCPtr);
      return ret;
    }
  }

  public bool FastPrint() {
    bool ret = HCSMVOPINVOKE.HOutputHandlerOptions_FastPrint__SWIG_0(swigCPtr);
    return ret;
  }

  public void FastPrint(bool tf) {
    HCSMVOPINVOKE.HOutputHandlerOptions_FastPrint__SWIG_1(swigCPtr, tf);
  }

  /// <summary>
  /// A bool pass-through with matching ConserveMemory accessors.
  /// </summary>
  public bool m_bConserveMemory {
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_bConserveMemory_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HOutputHandlerOptions_m_bConserveMemory_get(swigCPtr);
      return ret;
    }
  }

  public bool ConserveMemory() {
    bool ret = HCSMVOPINVOKE.HOutputHandlerOptions_ConserveMemory__SWIG_0(swigCPtr);
    return ret;
  }

  public void ConserveMemory(bool tf) {
    HCSMVOPINVOKE.HOutputHandlerOptions_ConserveMemory__SWIG_1(swigCPtr, tf);
  }

  /// <summary>
  /// A bool pass-through with matching WriteAnimations accessors.
  /// </summary>
  public bool m_bWriteAnimations {
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_bWriteAnimations_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HOutputHandlerOptions_m_bWriteAnimations_get(swigCPtr);
      return ret;
    }
  }

  public bool WriteAnimations() {
    bool ret = HCSMVOPINVOKE.HOutputHandlerOptions_WriteAnimations__SWIG_0(swigCPtr);
    return ret;
  }

  public void WriteAnimations(bool tf) {
    HCSMVOPINVOKE.HOutputHandlerOptions_WriteAnimations__SWIG_1(swigCPtr, tf);
  }

  /// <summary>
  /// A bool pass-through with matching WindowFrame accessors.
  /// </summary>
  public bool m_bWindowFrame {
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_bWindowFrame_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HOutputHandlerOptions_m_bWindowFrame_get(swigCPtr);
      return ret;
    }
  }

  public bool WindowFrame() {
    bool ret = HCSMVOPINVOKE.HOutputHandlerOptions_WindowFrame__SWIG_0(swigCPtr);
    return ret;
  }

  public void WindowFrame(bool tf) {
    HCSMVOPINVOKE.HOutputHandlerOptions_WindowFrame__SWIG_1(swigCPtr, tf);
  }

  /// <summary>
  /// A bool pass-through with matching UseSubscreen accessors.
  /// </summary>
  public bool m_bUseSubscreen {
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_bUseSubscreen_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HOutputHandlerOptions_m_bUseSubscreen_get(swigCPtr);
      return ret;
    }
  }

  public bool UseSubscreen() {
    bool ret = HCSMVOPINVOKE.HOutputHandlerOptions_UseSubscreen__SWIG_0(swigCPtr);
    return ret;
  }

  public void UseSubscreen(bool tf) {
    HCSMVOPINVOKE.HOutputHandlerOptions_UseSubscreen__SWIG_1(swigCPtr, tf);
  }

  /// <summary>
  /// Signed int with no check here, so a negative or zero dpi is forwarded as is.
  /// </summary>
  public int m_Image_Dpi {
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_Image_Dpi_set(swigCPtr, value);
    } 
    get {
      int ret = HCSMVOPINVOKE.HOutputHandlerOptions_m_Image_Dpi_get(swigCPtr);
      return ret;
    }
  }

  public int ImageDpi() {
    int ret = HCSMVOPINVOKE.HOutputHandlerOptions_ImageDpi__SWIG_0(swigCPtr);
    return ret;
  }

  public void ImageDpi(int dpi) {
    HCSMVOPINVOKE.HOutputHandlerOptions_ImageDpi__SWIG_1(swigCPtr, dpi);
  }

  /// <summary>
  /// Paper dpi int pass-through; it follows the same rules as m_Image_Dpi.
  /// </summary>
  public int m_Paper_Dpi {
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_Paper_Dpi_set(swigCPtr, value);
    } 
    get {
      int ret = HCSMVOPINVOKE.HOutputHandlerOptions_m_Paper_Dpi_get(swigCPtr);
      return ret;
    }
  }

  public int PaperDpi() {
    int ret = HCSMVOPINVOKE.HOutputHandlerOptions_PaperDpi__SWIG_0(swigCPtr);
    return ret;
  }

  public void PaperDpi(int dpi) {
    HCSMVOPINVOKE.HOutputHandlerOptions_PaperDpi__SWIG_1(swigCPtr, dpi);
  }

  /// <summary>
  /// Opaque pointer that this wrapper never frees or reads. The getter widens the result to long
  /// and builds an IntPtr from it; in a 32-bit process, new IntPtr(long) throws OverflowException
  /// for values outside the 32-bit range.
  /// </summary>
  public IntPtr m_pExtendedData {
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_pExtendedData_set(swigCPtr, (IntPtr)value);
    } 
    get {
      IntPtr ret = new IntPtr((long) HCSMVOPINVOKE.HOutputHandlerOptions_m_pExtendedData_get(swigCPtr));
      return ret;
    }
  }

  /// <summary>
  /// The same long round trip as the m_pExtendedData getter, through the accessor entry point.
  /// </summary>
  public IntPtr ExtendedData() {
    IntPtr ret = new IntPtr((long) HCSMVOPINVOKE.HOutputHandlerOptions_ExtendedData__SWIG_0(swigCPtr));
    return ret;
  }

  public void ExtendedData(IntPtr vp) {
    HCSMVOPINVOKE.HOutputHandlerOptions_ExtendedData__SWIG_1(swigCPtr, (IntPtr)vp);
  }

  /// <summary>
  /// A method pair with no matching property at this spot; the field form is m_bActivateOnPageOpen
  /// further down, and it uses different entry points.
  /// </summary>
  public bool ActivateOnPageOpen() {
    bool ret = HCSMVOPINVOKE.HOutputHandlerOptions_ActivateOnPageOpen__SWIG_0(swigCPtr);
    return ret;
  }

  public void ActivateOnPageOpen(bool onoff) {
    HCSMVOPINVOKE.HOutputHandlerOptions_ActivateOnPageOpen__SWIG_1(swigCPtr, onoff);
  }

  /// <summary>
  /// The four Annot edge accessors each pass one float by value. The field forms m_fAnnotLeft
  /// through m_fAnnotTop come later.
  /// </summary>
  public float AnnotLeft() {
    float ret = HCSMVOPINVOKE.HOutputHandlerOptions_AnnotLeft__SWIG_0(swigCPtr);
    return ret;
  }

  public void AnnotLeft(float f) {
    HCSMVOPINVOKE.HOutputHandlerOptions_AnnotLeft__SWIG_1(swigCPtr, f);
  }

  public float AnnotRight() {
    float ret = HCSMVOPINVOKE.HOutputHandlerOptions_AnnotRight__SWIG_0(swigCPtr);
    return ret;
  }

  public void AnnotRight(float f) {
    HCSMVOPINVOKE.HOutputHandlerOptions_AnnotRight__SWIG_1(swigCPtr, f);
  }

  public float AnnotBottom() {
    float ret = HCSMVOPINVOKE.HOutputHandlerOptions_AnnotBottom__SWIG_0(swigCPtr);
    return ret;
  }

  public void AnnotBottom(float f) {
    HCSMVOPINVOKE.HOutputHandlerOptions_AnnotBottom__SWIG_1(swigCPtr, f);
  }

  public float AnnotTop() {
    float ret = HCSMVOPINVOKE.HOutputHandlerOptions_AnnotTop__SWIG_0(swigCPtr);
    return ret;
  }

  public void AnnotTop(float f) {
    HCSMVOPINVOKE.HOutputHandlerOptions_AnnotTop__SWIG_1(swigCPtr, f);
  }

  /// <summary>
  /// A field-only string property; no accessor method pair exists for it in this class.
  /// </summary>
  public string m_license {
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_license_set(swigCPtr, value);
    } 
    get {
      string ret = HCSMVOPINVOKE.HOutputHandlerOptions_m_license_get(swigCPtr);
      return ret;
    }
  }

  /// <summary>
  /// A field-only int with no range check on the managed side.
  /// </summary>
  public int m_antialiasLevel {
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_antialiasLevel_set(swigCPtr, value);
    } 
    get {
      int ret = HCSMVOPINVOKE.HOutputHandlerOptions_m_antialiasLevel_get(swigCPtr);
      return ret;
    }
  }

  /// <summary>
  /// A field-only int; whatever value is set reaches native code unchanged.
  /// </summary>
  public int m_jpeg_quality {
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_jpeg_quality_set(swigCPtr, value);
    } 
    get {
      int ret = HCSMVOPINVOKE.HOutputHandlerOptions_m_jpeg_quality_get(swigCPtr);
      return ret;
    }
  }

  /// <summary>
  /// A field-only unsigned size value.
  /// </summary>
  public uint m_imageOutputBufferSize {
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_imageOutputBufferSize_set(swigCPtr, value);
    } 
    get {
      uint ret = HCSMVOPINVOKE.HOutputHandlerOptions_m_imageOutputBufferSize_get(swigCPtr);
      return ret;
    }
  }

  /// <summary>
  /// The int field and the Version accessor pair use separate entry points.
  /// </summary>
  public int m_Version {
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_Version_set(swigCPtr, value);
    } 
    get {
      int ret = HCSMVOPINVOKE.HOutputHandlerOptions_m_Version_get(swigCPtr);
      return ret;
    }
  }

  public int Version() {
    int ret = HCSMVOPINVOKE.HOutputHandlerOptions_Version__SWIG_0(swigCPtr);
    return ret;
  }

  public void Version(int v) {
    HCSMVOPINVOKE.HOutputHandlerOptions_Version__SWIG_1(swigCPtr, v);
  }

  /// <summary>
  /// The enum crosses the boundary as an int. The getter casts back without Enum.IsDefined, so an
  /// unknown native value becomes an undefined H_OUTPUT_TYPE instead of raising an exception.
  /// </summary>
  public H_OUTPUT_TYPE m_OutputType {
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_OutputType_set(swigCPtr, (int)value);
    } 
    get {
      H_OUTPUT_TYPE ret = (H_OUTPUT_TYPE)HCSMVOPINVOKE.HOutputHandlerOptions_m_OutputType_get(swigCPtr);
      return ret;
    }
  }

  /// <summary>
  /// Reads through the accessor entry point with the same unchecked int-to-enum cast.
  /// </summary>
  public H_OUTPUT_TYPE OutputType() {
    H_OUTPUT_TYPE ret = (H_OUTPUT_TYPE)HCSMVOPINVOKE.HOutputHandlerOptions_OutputType__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Sends the enum's underlying int; any int cast to H_OUTPUT_TYPE is forwarded unchecked.
  /// </summary>
  public void OutputType(H_OUTPUT_TYPE ot) {
    HCSMVOPINVOKE.HOutputHandlerOptions_OutputType__SWIG_1(swigCPtr, (int)ot);
  }

  /// <summary>
  /// The bool field, with Output3d accessors below it.
  /// </summary>
  public bool m_b3dOutput {
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_b3dOutput_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HOutputHandlerOptions_m_b3dOutput_get(swigCPtr);
      return ret;
    }
  }

  public bool Output3d() {
    bool ret = HCSMVOPINVOKE.HOutputHandlerOptions_Output3d__SWIG_0(swigCPtr);
    return ret;
  }

  public void Output3d(bool tf) {
    HCSMVOPINVOKE.HOutputHandlerOptions_Output3d__SWIG_1(swigCPtr, tf);
  }

  /// <summary>
  /// A bool pass-through with matching Ascii accessors.
  /// </summary>
  public bool m_bAscii {
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_bAscii_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HOutputHandlerOptions_m_bAscii_get(swigCPtr);
      return ret;
    }
  }

  public bool Ascii() {
    bool ret = HCSMVOPINVOKE.HOutputHandlerOptions_Ascii__SWIG_0(swigCPtr);
    return ret;
  }

  public void Ascii(bool tf) {
    HCSMVOPINVOKE.HOutputHandlerOptions_Ascii__SWIG_1(swigCPtr, tf);
  }

  /// <summary>
  /// A bool pass-through with matching StlNormals accessors.
  /// </summary>
  public bool m_bStlNormals {
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_bStlNormals_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HOutputHandlerOptions_m_bStlNormals_get(swigCPtr);
      return ret;
    }
  }

  public bool StlNormals() {
    bool ret = HCSMVOPINVOKE.HOutputHandlerOptions_StlNormals__SWIG_0(swigCPtr);
    return ret;
  }

  public void StlNormals(bool tf) {
    HCSMVOPINVOKE.HOutputHandlerOptions_StlNormals__SWIG_1(swigCPtr, tf);
  }

  /// <summary>
  /// A double pass-through with no conversion or check in this wrapper; a value of 0.0 is forwarded
  /// as is.
  /// </summary>
  public double m_ratio_cm_to_internal_units {
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_ratio_cm_to_internal_units_set(swigCPtr, value);
    } 
    get {
      double ret = HCSMVOPINVOKE.HOutputHandlerOptions_m_ratio_cm_to_internal_units_get(swigCPtr);
      return ret;
    }
  }

  /// <summary>
  /// The PrintToScale accessors exchange a double through their own entry points; this wrapper does
  /// not link them to the ratio field above.
  /// </summary>
  public double PrintToScale() {
    double ret = HCSMVOPINVOKE.HOutputHandlerOptions_PrintToScale__SWIG_0(swigCPtr);
    return ret;
  }

  public void PrintToScale(double r) {
    HCSMVOPINVOKE.HOutputHandlerOptions_PrintToScale__SWIG_1(swigCPtr, r);
  }

  /// <summary>
  /// Get-only. It returns a non-owning SWIGTYPE_p_float around the native address, or null, and
  /// that type carries no length, so this class offers no way to index or set the margins.
  /// </summary>
  public SWIGTYPE_p_float m_PageMargins {
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HOutputHandlerOptions_m_PageMargins_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_float(cPtr, false);
    }
  }

  /// <summary>
  /// The setter passes the manager's pointer, or zero for null. The getter returns a new non-owning
  /// wrapper, or null.
  /// </summary>
  public HBhvBehaviorManager m_pBehaviorManager {
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_pBehaviorManager_set(swigCPtr, HBhvBehaviorManager.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HOutputHandlerOptions_m_pBehaviorManager_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new HBhvBehaviorManager(cPtr, false);
    }
  }

  /// <summary>
  /// Field-only strings; a null assignment goes to the interop marshaller as null.
  /// </summary>
  public string m_pDWFModelName {
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_pDWFModelName_set(swigCPtr, value);
    } 
    get {
      string ret = HCSMVOPINVOKE.HOutputHandlerOptions_m_pDWFModelName_get(swigCPtr);
      return ret;
    }
  }

  public string m_pPDFResourceDirectory {
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_pPDFResourceDirectory_set(swigCPtr, value);
    } 
    get {
      string ret = HCSMVOPINVOKE.HOutputHandlerOptions_m_pPDFResourceDirectory_get(swigCPtr);
      return ret;
    }
  }

  /// <summary>
  /// Opaque pointer with the same long-based round trip and the same 32-bit overflow rule as
  /// m_pExtendedData.
  /// </summary>
  public IntPtr m_pPRCAsmModelFile {
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_pPRCAsmModelFile_set(swigCPtr, (IntPtr)value);
    } 
    get {
      IntPtr ret = new IntPtr((long) HCSMVOPINVOKE.HOutputHandlerOptions_m_pPRCAsmModelFile_get(swigCPtr));
      return ret;
    }
  }

  /// <summary>
  /// The field form of the ActivateOnPageOpen accessors, reached through separate entry points.
  /// </summary>
  public bool m_bActivateOnPageOpen {
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_bActivateOnPageOpen_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HOutputHandlerOptions_m_bActivateOnPageOpen_get(swigCPtr);
      return ret;
    }
  }

  /// <summary>
  /// The m_fAnnot... floats are the field forms of the AnnotLeft, AnnotRight, AnnotBottom and
  /// AnnotTop methods, with no validation.
  /// </summary>
  public float m_fAnnotLeft {
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_fAnnotLeft_set(swigCPtr, value);
    } 
    get {
      float ret = HCSMVOPINVOKE.HOutputHandlerOptions_m_fAnnotLeft_get(swigCPtr);
      return ret;
    }
  }

  public float m_fAnnotRight {
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_fAnnotRight_set(swigCPtr, value);
    } 
    get {
      float ret = HCSMVOPINVOKE.HOutputHandlerOptions_m_fAnnotRight_get(swigCPtr);
      return ret;
    }
  }

  public float m_fAnnotBottom {
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_fAnnotBottom_set(swigCPtr, value);
    } 
    get {
      float ret = HCSMVOPINVOKE.HOutputHandlerOptions_m_fAnnotBottom_get(swigCPtr);
      return ret;
    }
  }

  public float m_fAnnotTop {
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_fAnnotTop_set(swigCPtr, value);
    } 
    get {
      float ret = HCSMVOPINVOKE.HOutputHandlerOptions_m_fAnnotTop_get(swigCPtr);
      return ret;
    }
  }

  /// <summary>
  /// This enum also crosses as an int and is cast back unchecked, so an unknown native value
  /// becomes an undefined HPrcBrepCompression.
  /// </summary>
  public HPrcBrepCompression m_ePrcBrepCompression {
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_ePrcBrepCompression_set(swigCPtr, (int)value);
    } 
    get {
      HPrcBrepCompression ret = (HPrcBrepCompression)HCSMVOPINVOKE.HOutputHandlerOptions_m_ePrcBrepCompression_get(swigCPtr);
      return ret;
    }
  }

  /// <summary>
  /// The PRC flags here are independent bools; this class enforces no combination between them.
  /// </summary>
  public bool m_bPrcRemoveBRep {
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_bPrcRemoveBRep_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HOutputHandlerOptions_m_bPrcRemoveBRep_get(swigCPtr);
      return ret;
    }
  }

  public bool m_bPrcRemoveAttributes {
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_bPrcRemoveAttributes_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HOutputHandlerOptions_m_bPrcRemoveAttributes_get(swigCPtr);
      return ret;
    }
  }

  public bool m_bPrcUseNameUserData {
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_bPrcUseNameUserData_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HOutputHandlerOptions_m_bPrcUseNameUserData_get(swigCPtr);
      return ret;
    }
  }

  /// <summary>
  /// A 64-bit index passed through unchanged; the wrapper does not check negative values.
  /// </summary>
  public long m_iPrcNameUserDataIndex {
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_iPrcNameUserDataIndex_set(swigCPtr, value);
    } 
    get {
      long ret = HCSMVOPINVOKE.HOutputHandlerOptions_m_iPrcNameUserDataIndex_get(swigCPtr);
      return ret;
    }
  }

  public bool m_bPrcCompressTessellation {
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_bPrcCompressTessellation_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HOutputHandlerOptions_m_bPrcCompressTessellation_get(swigCPtr);
      return ret;
    }
  }

  public bool m_bAVIShowCompressionDialog {
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_bAVIShowCompressionDialog_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HOutputHandlerOptions_m_bAVIShowCompressionDialog_get(swigCPtr);
      return ret;
    }
  }

  /// <summary>
  /// Holds a string even though the other m_b... members in this class are bools.
  /// </summary>
  public string m_bAVICodec {
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_bAVICodec_set(swigCPtr, value);
    } 
    get {
      string ret = HCSMVOPINVOKE.HOutputHandlerOptions_m_bAVICodec_get(swigCPtr);
      return ret;
    }
  }

  public bool m_bExporting2DDwf {
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_bExporting2DDwf_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HOutputHandlerOptions_m_bExporting2DDwf_get(swigCPtr);
      return ret;
    }
  }

  /// <summary>
  /// The template path is exchanged as a string with no existence check on the managed side.
  /// </summary>
  public string m_pHTMLTemplateFile {
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_pHTMLTemplateFile_set(swigCPtr, value);
    } 
    get {
      string ret = HCSMVOPINVOKE.HOutputHandlerOptions_m_pHTMLTemplateFile_get(swigCPtr);
      return ret;
    }
  }

  public bool m_bHTMLIncludeMeasurementInformation {
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_bHTMLIncludeMeasurementInformation_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HOutputHandlerOptions_m_bHTMLIncludeMeasurementInformation_get(swigCPtr);
      return ret;
    }
  }

  /// <summary>
  /// The last bool pass-through; like every other member, it needs a live handle, so do not call it
  /// after Dispose.
  /// </summary>
  public bool m_bPDFEmbedFonts {
    set {
      HCSMVOPINVOKE.HOutputHandlerOptions_m_bPDFEmbedFonts_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HOutputHandlerOptions_m_bPDFEmbedFonts_get(swigCPtr);
      return ret;
    }
  }

}
