/*
 * Specializes the annotation wrapper for measurements. It keeps its own pointer to the derived
 * native object, while the base class receives an upcast pointer, so inherited methods use the
 * base handle and overridden ones use the derived handle. Insert, InsertWithEncoding, GetHType and
 * one SetNote overload are overridden to reach measurement entry points. The two MoveText methods
 * hide the base ones rather than override them. Ownership is tracked by the single inherited flag,
 * and Dispose frees the object through the derived delete before the base drops its pointer.
 */
using System;
using System.Runtime.InteropServices;

public class HUtilityAnnotationMeasure : HUtilityAnnotation {
  /// <summary>
  /// Separate from the base class's private handle of the same name. It holds the derived-type
  /// pointer given to the constructor.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base constructor runs first with the upcast pointer and the ownership flag, and then this
  /// class keeps the original pointer. Two handles therefore refer to the same native object.
  /// </summary>
  public HUtilityAnnotationMeasure(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HUtilityAnnotationMeasureUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the derived-type handle, not the base one; a null wrapper gives a zero handle.
  /// </summary>
  public static HandleRef getCPtr(HUtilityAnnotationMeasure obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HUtilityAnnotationMeasure() {
    Dispose();
  }

  /// <summary>
  /// Clearing swigCMemOwn before the derived delete is what stops base.Dispose from deleting the
  /// same object again, because the base then sees the flag as false and only zeroes its own
  /// handle. For example, an owning wrapper disposed once deletes through
  /// delete_HUtilityAnnotationMeasure, and the base call then skips delete_HUtilityAnnotation. A
  /// second Dispose finds both handles zero and does nothing.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HUtilityAnnotationMeasure(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Because this is an override, the type string comes from the measurement entry point even when
  /// called through a base reference.
  /// </summary>
  public override string GetHType() {
    string ret = HCSMVOPINVOKE.HUtilityAnnotationMeasure_GetHType(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Every base Insert form is overridden, so a call through an HUtilityAnnotation reference still
  /// reaches the measurement entry points with the derived handle. The same ladder of dropped
  /// trailing parameters applies.
  /// </summary>
  public override long Insert(HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type, bool useArrow, long[] key_path, int key_path_length) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotationMeasure_Insert__SWIG_0(swigCPtr, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type, useArrow, key_path, key_path_length);
    return ret;
  }

  public override long Insert(HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type, bool useArrow, long[] key_path) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotationMeasure_Insert__SWIG_1(swigCPtr, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type, useArrow, key_path);
    return ret;
  }

  public override long Insert(HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type, bool useArrow) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotationMeasure_Insert__SWIG_2(swigCPtr, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type, useArrow);
    return ret;
  }

  public override long Insert(HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotationMeasure_Insert__SWIG_3(swigCPtr, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type);
    return ret;
  }

  public override long Insert(HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotationMeasure_Insert__SWIG_4(swigCPtr, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key);
    return ret;
  }

  public override long Insert(HPoint target, HPoint position, long AnnotateThis, HBaseView pView) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotationMeasure_Insert__SWIG_5(swigCPtr, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView));
    return ret;
  }

  /// <summary>
  /// The string-text forms are routed the same way.
  /// </summary>
  public override long Insert(string text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type, bool useArrow, long[] key_path, int key_path_length) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotationMeasure_Insert__SWIG_6(swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type, useArrow, key_path, key_path_length);
    return ret;
  }

  public override long Insert(string text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type, bool useArrow, long[] key_path) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotationMeasure_Insert__SWIG_7(swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type, useArrow, key_path);
    return ret;
  }

  public override long Insert(string text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type, bool useArrow) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotationMeasure_Insert__SWIG_8(swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type, useArrow);
    return ret;
  }

  public override long Insert(string text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotationMeasure_Insert__SWIG_9(swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type);
    return ret;
  }

  public override long Insert(string text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotationMeasure_Insert__SWIG_10(swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key);
    return ret;
  }

  public override long Insert(string text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotationMeasure_Insert__SWIG_11(swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView));
    return ret;
  }

  /// <summary>
  /// The ushort-text forms are overridden as well, so they too reach the measurement entry points.
  /// </summary>
  public override long InsertWithEncoding(ushort[] text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type, bool useArrow, long[] key_path, int key_path_length) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotationMeasure_InsertWithEncoding__SWIG_0(swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type, useArrow, key_path, key_path_length);
    return ret;
  }

  public override long InsertWithEncoding(ushort[] text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type, bool useArrow, long[] key_path) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotationMeasure_InsertWithEncoding__SWIG_1(swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type, useArrow, key_path);
    return ret;
  }

  public override long InsertWithEncoding(ushort[] text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type, bool useArrow) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotationMeasure_InsertWithEncoding__SWIG_2(swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type, useArrow);
    return ret;
  }

  public override long InsertWithEncoding(ushort[] text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key, int bg_type) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotationMeasure_InsertWithEncoding__SWIG_3(swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key, bg_type);
    return ret;
  }

  public override long InsertWithEncoding(ushort[] text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView, long layer_key) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotationMeasure_InsertWithEncoding__SWIG_4(swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView), layer_key);
    return ret;
  }

  public override long InsertWithEncoding(ushort[] text, HPoint target, HPoint position, long AnnotateThis, HBaseView pView) {
    long ret = HCSMVOPINVOKE.HUtilityAnnotationMeasure_InsertWithEncoding__SWIG_5(swigCPtr, text, HPoint.getCPtr(target), HPoint.getCPtr(position), AnnotateThis, HBaseView.getCPtr(pView));
    return ret;
  }

  /// <summary>
  /// Declared virtual rather than override, so it hides the base MoveText(HPoint). A call through
  /// an HUtilityAnnotation reference runs the base version with the base handle. The two-point
  /// overload below behaves the same way, while the camera overloads are inherited unchanged. A
  /// pending native exception is rethrown after each call.
  /// </summary>
  public virtual void MoveText(HPoint position) {
    HCSMVOPINVOKE.HUtilityAnnotationMeasure_MoveText__SWIG_0(swigCPtr, HPoint.getCPtr(position));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void MoveText(HPoint A, HPoint B) {
    HCSMVOPINVOKE.HUtilityAnnotationMeasure_MoveText__SWIG_1(swigCPtr, HPoint.getCPtr(A), HPoint.getCPtr(B));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static key check, like the base class's IsAnnotation and IsNote, so no instance is needed.
  /// </summary>
  public static bool IsMeasurement(long key) {
    bool ret = HCSMVOPINVOKE.HUtilityAnnotationMeasure_IsMeasurement(key);
    return ret;
  }

  /// <summary>
  /// Only the HBaseView overload is overridden; SetNote(long, long) still makes the base native
  /// call with the base handle.
  /// </summary>
  public override void SetNote(long noteskey, HBaseView view) {
    HCSMVOPINVOKE.HUtilityAnnotationMeasure_SetNote(swigCPtr, noteskey, HBaseView.getCPtr(view));
  }

  /// <summary>
  /// Static callback that forwards the unwrapped rendition and point to native code; null wrappers
  /// arrive as null pointers.
  /// </summary>
  public static void drawLineCallbackDummy(SWIGTYPE_p_HIC_Rendition rendition, int count, SWIGTYPE_p_HIC_DC_Point p) {
    HCSMVOPINVOKE.HUtilityAnnotationMeasure_drawLineCallbackDummy(SWIGTYPE_p_HIC_Rendition.getCPtr(rendition), count, SWIGTYPE_p_HIC_DC_Point.getCPtr(p));
  }

  /// <summary>
  /// Creates a new native measurement object and owns it, so Dispose frees it through the derived
  /// delete.
  /// </summary>
  public HUtilityAnnotationMeasure() : this(HCSMVOPINVOKE.new_HUtilityAnnotationMeasure(), true) {
  }

}
