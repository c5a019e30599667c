/*
 * Wraps one native rendering-options opcode handler so managed code can create it, read and write
 * it through a stream toolkit, and get or set its many option fields. Each wrapper holds a handle
 * to the native object, and every accessor passes that handle and its arguments to a native entry
 * point without keeping any option state of its own. Read, Write, Clone and Reset choose between a
 * virtual and a non-virtual native entry, depending on whether the runtime type is a subclass. The
 * public constructor registers callback delegates so that native code calling Read, Write, Clone
 * and the other hooks reaches overrides in managed subclasses. Dispose frees the native object
 * only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from BBaseOpcodeHandler and shares its ownership flag, swigCMemOwn, which is declared in
/// the base but read and cleared in Dispose here. The base keeps its own handle to the upcast
/// pointer, and this class keeps the handle for the derived type, so both must be released when the
/// wrapper is disposed.
/// </summary>
public class TK_Rendering_Options : BBaseOpcodeHandler {
  /// <summary>
  /// Handle to the native object as this type. HandleRef keeps this wrapper reachable for the
  /// length of each native call, so the finalizer cannot free the object while a call on it is
  /// still running. Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cPtr is the native pointer as this class. The base receives the same object converted by the
  /// upcast entry, so the base's handle points at the base part of the object. cMemoryOwn decides
  /// whether Dispose deletes the object; the callbacks below pass false when they wrap pointers
  /// owned by native code.
  /// </summary>
  public TK_Rendering_Options(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_Rendering_OptionsUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Converts a wrapper into the handle that native entries expect. A null wrapper becomes a zero
  /// handle instead of throwing, so native code receives a null pointer.
  /// </summary>
  public static HandleRef getCPtr(TK_Rendering_Options obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization. In that case
  /// it deletes the native object if this wrapper owns it.
  /// </summary>
  ~TK_Rendering_Options()
  {
    Dispose();
  }

  /// <summary>
  /// Releases the native object at most once. After this call the wrapper no longer owns anything
  /// and its handle is zero.
  /// </summary>
  public override void Dispose() {
    // Locking on the instance stops two concurrent Dispose calls from both passing the handle
    // check and deleting the same native object twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the delete call, so a repeated call cannot reach
        // the delete a second time even if the handle were still set.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_Rendering_Options(swigCPtr);
        }
        // Clearing the handle makes later Dispose calls skip the native part entirely. Other
        // methods called after this point pass the zero handle on to native code unchanged.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Finalization is suppressed whether or not anything was deleted. The base then releases its
      // own upcast handle, so this class must clear its handle first.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper (ownership true), so Dispose or the
  /// finalizer will delete it. SwigDirectorConnect has to run after the chained constructor has set
  /// swigCPtr, because it passes that handle to native code together with the delegates.
  /// </summary>
  public TK_Rendering_Options() : this(HCSSTREAMPINVOKE.new_TK_Rendering_Options(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// For an object of exactly this type, the virtual native entry is used. For a subclass, the
  /// explicit entry runs the native base behaviour directly. The virtual entry would dispatch
  /// through the registered Read delegate back into the managed override, so an override that calls
  /// base.Read would recurse without end.
  /// </summary>
  public override TK_Status Read(BStreamFileToolkit tk) {
    int ret = (GetType() == typeof(TK_Rendering_Options)) ? HCSSTREAMPINVOKE.TK_Rendering_Options_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Rendering_Options_ReadSwigExplicitTK_Rendering_Options(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    // A managed exception thrown inside a callback during the native call is recorded as pending
    // and is rethrown here, on the calling thread, before any status is returned.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    // The native int is cast straight to TK_Status. A number with no named enum member still
    // converts without error, so callers should not assume a named value.
    return (TK_Status)ret;
  }

  /// <summary>
  /// Uses the same exact-type versus subclass dispatch as Read, and the same pending-exception
  /// rethrow, but for writing through the toolkit.
  /// </summary>
  public override TK_Status Write(BStreamFileToolkit tk) {
    int ret = (GetType() == typeof(TK_Rendering_Options)) ? HCSSTREAMPINVOKE.TK_Rendering_Options_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Rendering_Options_WriteSwigExplicitTK_Rendering_Options(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// handler wraps a pointer-to-pointer that native code fills with the new handler. A null wrapper
  /// becomes a zero pointer through getCPtr. The dispatch rule is the same as Read, so a subclass
  /// override calling base.Clone does not loop back into itself.
  /// </summary>
  public override TK_Status Clone(BStreamFileToolkit tk, SWIGTYPE_p_p_BBaseOpcodeHandler handler) {
    int ret = (GetType() == typeof(TK_Rendering_Options)) ? HCSSTREAMPINVOKE.TK_Rendering_Options_Clone(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler)) : HCSSTREAMPINVOKE.TK_Rendering_Options_CloneSwigExplicitTK_Rendering_Options(swigCPtr, BStreamFileToolkit.getCPtr(tk), SWIGTYPE_p_p_BBaseOpcodeHandler.getCPtr(handler));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// Not overridable here, so there is no subclass branch; there is always exactly one native
  /// entry. The status cast and the exception rethrow work as in Read.
  /// </summary>
  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// Text-form counterpart of Write. It shares the single-entry call path and pending-exception
  /// check of ReadAscii.
  /// </summary>
  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    int ret = HCSSTREAMPINVOKE.TK_Rendering_Options_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return (TK_Status)ret;
  }

  /// <summary>
  /// Uses the same exact-type versus subclass dispatch as Read, so an override calling base.Reset
  /// reaches the native reset instead of its own delegate. It returns nothing.
  /// </summary>
  public override void Reset() {
    if (GetType() == typeof(TK_Rendering_Options))
      HCSSTREAMPINVOKE.TK_Rendering_Options_Reset(swigCPtr);
    else
      HCSSTREAMPINVOKE.TK_Rendering_Options_ResetSwigExplicitTK_Rendering_Options(swigCPtr);
  }

  /// <summary>
  /// The three SetMask overloads send three, two or one ints to separate native entries. With fewer
  /// arguments, the later words are simply not supplied from this side.
  /// </summary>
  public void SetMask(int m0, int m1, int m2) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetMask__SWIG_0(swigCPtr, m0, m1, m2);
  }

  public void SetMask(int m0, int m1) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetMask__SWIG_1(swigCPtr, m0, m1);
  }

  /// <summary>
  /// Single-word form; it goes to its own native entry rather than the three-word form with
  /// padding.
  /// </summary>
  public void SetMask(int m0) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetMask__SWIG_2(swigCPtr, m0);
  }

  /// <summary>
  /// Reads one mask word by index. The index is not range-checked in managed code, so bounds depend
  /// on the native side.
  /// </summary>
  public int GetMask(int index) {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetMask__SWIG_0(swigCPtr, index);
  }

  /// <summary>
  /// The index-free getter calls a separate native entry from GetMask(index); the two are not
  /// interchangeable calls with a default index.
  /// </summary>
  public int GetMask() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetMask__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// The value overloads mirror the mask overloads: one to three ints, each count with its own
  /// native entry, and an indexed and an index-free getter.
  /// </summary>
  public void SetValue(int v0, int v1, int v2) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetValue__SWIG_0(swigCPtr, v0, v1, v2);
  }

  public void SetValue(int v0, int v1) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetValue__SWIG_1(swigCPtr, v0, v1);
  }

  public void SetValue(int v0) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetValue__SWIG_2(swigCPtr, v0);
  }

  public int GetValue(int index) {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetValue__SWIG_0(swigCPtr, index);
  }

  public int GetValue() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetValue__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// From here on, each setter passes its arguments unchanged and each getter returns the native
  /// field as read at that moment. Nothing is cached or validated in managed code, so an
  /// out-of-range int reaches native code exactly as given.
  /// </summary>
  public void SetHSR(int h) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetHSR(swigCPtr, h);
  }

  public int GetHSR() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetHSR(swigCPtr);
  }

  /// <summary>
  /// Transparency has its own hidden-surface setting, separate from SetHSR; changing one passes
  /// nothing to the other.
  /// </summary>
  public void SetTransparentHSR(int t) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetTransparentHSR(swigCPtr, t);
  }

  public int GetTransparentHSR() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetTransparentHSR(swigCPtr);
  }

  public void SetTransparentStyle(int s) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetTransparentStyle(swigCPtr, s);
  }

  public int GetTransparentStyle() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetTransparentStyle(swigCPtr);
  }

  public void SetTechnology(int t) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetTechnology(swigCPtr, t);
  }

  public int GetTechnology() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetTechnology(swigCPtr);
  }

  /// <summary>
  /// Plain int round trip; reading back right after setting returns whatever the native object now
  /// holds, with no managed rounding.
  /// </summary>
  public void SetQuantization(int q) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetQuantization(swigCPtr, q);
  }

  public int GetQuantization() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetQuantization(swigCPtr);
  }

  public void SetDebug(int d) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetDebug(swigCPtr, d);
  }

  public int GetDebug() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetDebug(swigCPtr);
  }

  /// <summary>
  /// The face, vertex and general displacement settings are three distinct ints, each with its own
  /// native setter and getter, so adjusting all three needs three calls.
  /// </summary>
  public void SetFaceDisplacement(int d) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetFaceDisplacement(swigCPtr, d);
  }

  public int GetFaceDisplacement() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetFaceDisplacement(swigCPtr);
  }

  public void SetVertexDisplacement(int d) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetVertexDisplacement(swigCPtr, d);
  }

  public int GetVertexDisplacement() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetVertexDisplacement(swigCPtr);
  }

  public void SetGeneralDisplacement(int d) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetGeneralDisplacement(swigCPtr, d);
  }

  public int GetGeneralDisplacement() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetGeneralDisplacement(swigCPtr);
  }

  /// <summary>
  /// The cutoff angle is an int here, so fractional angles cannot be passed through this wrapper.
  /// </summary>
  public void SetJoinCutoffAngle(int d) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetJoinCutoffAngle(swigCPtr, d);
  }

  public int GetJoinCutoffAngle() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetJoinCutoffAngle(swigCPtr);
  }

  /// <summary>
  /// Two overloads feed the same pair of limits: near and far as separate floats, or as one array.
  /// The array length is not checked before the call.
  /// </summary>
  public void SetFogLimits(float n, float f) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetFogLimits__SWIG_0(swigCPtr, n, f);
  }

  public void SetFogLimits(float[] l) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetFogLimits__SWIG_1(swigCPtr, l);
  }

  /// <summary>
  /// Returns a raw native address rather than a managed array. Reading it needs Marshal.Copy or
  /// unsafe code, and this method gives no element count.
  /// </summary>
  public IntPtr GetFogLimits() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetFogLimits(swigCPtr);
  }

  /// <summary>
  /// Lock settings come as mask and value pairs with separate setters and getters, so changing both
  /// halves takes two calls. The ints are passed as given, without any bit manipulation on this
  /// side.
  /// </summary>
  public void SetLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetLockMask(swigCPtr, m);
  }

  public int GetLockMask() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetLockMask(swigCPtr);
  }

  public void SetLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetLockValue(swigCPtr, v);
  }

  public int GetLockValue() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetLockValue(swigCPtr);
  }

  /// <summary>
  /// Visibility locks follow the same mask and value pattern, with their own native entries apart
  /// from the general lock pair.
  /// </summary>
  public void SetVisibilityLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetVisibilityLockMask(swigCPtr, m);
  }

  public int GetVisibilityLockMask() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetVisibilityLockMask(swigCPtr);
  }

  public void SetVisibilityLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetVisibilityLockValue(swigCPtr, v);
  }

  public int GetVisibilityLockValue() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetVisibilityLockValue(swigCPtr);
  }

  /// <summary>
  /// Color locks repeat the mask and value pattern for each category that follows (face, edge,
  /// line, marker, text, window, back, vertex and the contrast forms). Every category has its own
  /// four native entries.
  /// </summary>
  public void SetColorLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorLockMask(swigCPtr, m);
  }

  public int GetColorLockMask() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorLockMask(swigCPtr);
  }

  public void SetColorLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorLockValue(swigCPtr, v);
  }

  public int GetColorLockValue() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorLockValue(swigCPtr);
  }

  /// <summary>
  /// Face color lock pair; it is independent of the general color lock pair above as far as this
  /// wrapper is concerned.
  /// </summary>
  public void SetColorFaceLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorFaceLockMask(swigCPtr, m);
  }

  public int GetColorFaceLockMask() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorFaceLockMask(swigCPtr);
  }

  public void SetColorFaceLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorFaceLockValue(swigCPtr, v);
  }

  public int GetColorFaceLockValue() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorFaceLockValue(swigCPtr);
  }

  public void SetColorEdgeLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorEdgeLockMask(swigCPtr, m);
  }

  public int GetColorEdgeLockMask() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorEdgeLockMask(swigCPtr);
  }

  public void SetColorEdgeLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorEdgeLockValue(swigCPtr, v);
  }

  public int GetColorEdgeLockValue() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorEdgeLockValue(swigCPtr);
  }

  public void SetColorLineLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorLineLockMask(swigCPtr, m);
  }

  public int GetColorLineLockMask() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorLineLockMask(swigCPtr);
  }

  public void SetColorLineLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorLineLockValue(swigCPtr, v);
  }

  public int GetColorLineLockValue() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorLineLockValue(swigCPtr);
  }

  public void SetColorMarkerLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorMarkerLockMask(swigCPtr, m);
  }

  public int GetColorMarkerLockMask() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorMarkerLockMask(swigCPtr);
  }

  public void SetColorMarkerLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorMarkerLockValue(swigCPtr, v);
  }

  public int GetColorMarkerLockValue() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorMarkerLockValue(swigCPtr);
  }

  public void SetColorTextLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorTextLockMask(swigCPtr, m);
  }

  public int GetColorTextLockMask() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorTextLockMask(swigCPtr);
  }

  public void SetColorTextLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorTextLockValue(swigCPtr, v);
  }

  public int GetColorTextLockValue() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorTextLockValue(swigCPtr);
  }

  public void SetColorWindowLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorWindowLockMask(swigCPtr, m);
  }

  public int GetColorWindowLockMask() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorWindowLockMask(swigCPtr);
  }

  public void SetColorWindowLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorWindowLockValue(swigCPtr, v);
  }

  public int GetColorWindowLockValue() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorWindowLockValue(swigCPtr);
  }

  /// <summary>
  /// The contrast categories start here. They are separate pairs from the plain face, window, edge,
  /// line, marker, vertex and text pairs and do not share entries with them.
  /// </summary>
  public void SetColorFaceContrastLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorFaceContrastLockMask(swigCPtr, m);
  }

  public int GetColorFaceContrastLockMask() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorFaceContrastLockMask(swigCPtr);
  }

  public void SetColorFaceContrastLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorFaceContrastLockValue(swigCPtr, v);
  }

  public int GetColorFaceContrastLockValue() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorFaceContrastLockValue(swigCPtr);
  }

  public void SetColorWindowContrastLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorWindowContrastLockMask(swigCPtr, m);
  }

  public int GetColorWindowContrastLockMask() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorWindowContrastLockMask(swigCPtr);
  }

  public void SetColorWindowContrastLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorWindowContrastLockValue(swigCPtr, v);
  }

  public int GetColorWindowContrastLockValue() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorWindowContrastLockValue(swigCPtr);
  }

  public void SetColorBackLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorBackLockMask(swigCPtr, m);
  }

  public int GetColorBackLockMask() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorBackLockMask(swigCPtr);
  }

  public void SetColorBackLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorBackLockValue(swigCPtr, v);
  }

  public int GetColorBackLockValue() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorBackLockValue(swigCPtr);
  }

  public void SetColorVertexLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorVertexLockMask(swigCPtr, m);
  }

  public int GetColorVertexLockMask() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorVertexLockMask(swigCPtr);
  }

  public void SetColorVertexLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorVertexLockValue(swigCPtr, v);
  }

  public int GetColorVertexLockValue() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorVertexLockValue(swigCPtr);
  }

  /// <summary>
  /// Edge contrast lock pair, passed through exactly like the other contrast categories.
  /// </summary>
  public void SetColorEdgeContrastLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorEdgeContrastLockMask(swigCPtr, m);
  }

  public int GetColorEdgeContrastLockMask() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorEdgeContrastLockMask(swigCPtr);
  }

  public void SetColorEdgeContrastLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorEdgeContrastLockValue(swigCPtr, v);
  }

  public int GetColorEdgeContrastLockValue() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorEdgeContrastLockValue(swigCPtr);
  }

  public void SetColorLineContrastLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorLineContrastLockMask(swigCPtr, m);
  }

  public int GetColorLineContrastLockMask() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorLineContrastLockMask(swigCPtr);
  }

  public void SetColorLineContrastLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorLineContrastLockValue(swigCPtr, v);
  }

  public int GetColorLineContrastLockValue() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorLineContrastLockValue(swigCPtr);
  }

  public void SetColorMarkerContrastLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorMarkerContrastLockMask(swigCPtr, m);
  }

  public int GetColorMarkerContrastLockMask() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorMarkerContrastLockMask(swigCPtr);
  }

  public void SetColorMarkerContrastLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorMarkerContrastLockValue(swigCPtr, v);
  }

  public int GetColorMarkerContrastLockValue() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorMarkerContrastLockValue(swigCPtr);
  }

  public void SetColorVertexContrastLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorVertexContrastLockMask(swigCPtr, m);
  }

  public int GetColorVertexContrastLockMask() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorVertexContrastLockMask(swigCPtr);
  }

  public void SetColorVertexContrastLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorVertexContrastLockValue(swigCPtr, v);
  }

  public int GetColorVertexContrastLockValue() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorVertexContrastLockValue(swigCPtr);
  }

  public void SetColorTextContrastLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorTextContrastLockMask(swigCPtr, m);
  }

  public int GetColorTextContrastLockMask() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorTextContrastLockMask(swigCPtr);
  }

  public void SetColorTextContrastLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorTextContrastLockValue(swigCPtr, v);
  }

  public int GetColorTextContrastLockValue() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorTextContrastLockValue(swigCPtr);
  }

  /// <summary>
  /// Forced lock pairs mirror the lock pairs above, category for category, through their own native
  /// entries. Setting a lock pair passes nothing to the matching forced pair.
  /// </summary>
  public void SetForcedLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetForcedLockMask(swigCPtr, m);
  }

  public int GetForcedLockMask() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetForcedLockMask(swigCPtr);
  }

  public void SetForcedLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetForcedLockValue(swigCPtr, v);
  }

  public int GetForcedLockValue() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetForcedLockValue(swigCPtr);
  }

  /// <summary>
  /// Forced visibility lock pair; like the unforced version, mask and value travel in separate
  /// calls.
  /// </summary>
  public void SetVisibilityForcedLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetVisibilityForcedLockMask(swigCPtr, m);
  }

  public int GetVisibilityForcedLockMask() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetVisibilityForcedLockMask(swigCPtr);
  }

  public void SetVisibilityForcedLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetVisibilityForcedLockValue(swigCPtr, v);
  }

  public int GetVisibilityForcedLockValue() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetVisibilityForcedLockValue(swigCPtr);
  }

  /// <summary>
  /// The forced color categories that follow use the same naming order as the unforced ones, which
  /// makes it easy to pair a lock setting with its forced counterpart.
  /// </summary>
  public void SetColorForcedLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorForcedLockMask(swigCPtr, m);
  }

  public int GetColorForcedLockMask() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorForcedLockMask(swigCPtr);
  }

  public void SetColorForcedLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorForcedLockValue(swigCPtr, v);
  }

  public int GetColorForcedLockValue() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorForcedLockValue(swigCPtr);
  }

  public void SetColorFaceForcedLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorFaceForcedLockMask(swigCPtr, m);
  }

  public int GetColorFaceForcedLockMask() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorFaceForcedLockMask(swigCPtr);
  }

  public void SetColorFaceForcedLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorFaceForcedLockValue(swigCPtr, v);
  }

  public int GetColorFaceForcedLockValue() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorFaceForcedLockValue(swigCPtr);
  }

  public void SetColorEdgeForcedLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorEdgeForcedLockMask(swigCPtr, m);
  }

  public int GetColorEdgeForcedLockMask() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorEdgeForcedLockMask(swigCPtr);
  }

  public void SetColorEdgeForcedLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorEdgeForcedLockValue(swigCPtr, v);
  }

  public int GetColorEdgeForcedLockValue() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorEdgeForcedLockValue(swigCPtr);
  }

  public void SetColorLineForcedLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorLineForcedLockMask(swigCPtr, m);
  }

  public int GetColorLineForcedLockMask() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorLineForcedLockMask(swigCPtr);
  }

  public void SetColorLineForcedLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorLineForcedLockValue(swigCPtr, v);
  }

  public int GetColorLineForcedLockValue() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorLineForcedLockValue(swigCPtr);
  }

  public void SetColorMarkerForcedLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorMarkerForcedLockMask(swigCPtr, m);
  }

  public int GetColorMarkerForcedLockMask() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorMarkerForcedLockMask(swigCPtr);
  }

  public void SetColorMarkerForcedLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorMarkerForcedLockValue(swigCPtr, v);
  }

  public int GetColorMarkerForcedLockValue() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorMarkerForcedLockValue(swigCPtr);
  }

  public void SetColorTextForcedLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorTextForcedLockMask(swigCPtr, m);
  }

  public int GetColorTextForcedLockMask() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorTextForcedLockMask(swigCPtr);
  }

  public void SetColorTextForcedLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorTextForcedLockValue(swigCPtr, v);
  }

  public int GetColorTextForcedLockValue() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorTextForcedLockValue(swigCPtr);
  }

  public void SetColorWindowForcedLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorWindowForcedLockMask(swigCPtr, m);
  }

  public int GetColorWindowForcedLockMask() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorWindowForcedLockMask(swigCPtr);
  }

  public void SetColorWindowForcedLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorWindowForcedLockValue(swigCPtr, v);
  }

  public int GetColorWindowForcedLockValue() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorWindowForcedLockValue(swigCPtr);
  }

  /// <summary>
  /// Forced contrast categories begin here and continue to the end of the lock block.
  /// </summary>
  public void SetColorFaceContrastForcedLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorFaceContrastForcedLockMask(swigCPtr, m);
  }

  public int GetColorFaceContrastForcedLockMask() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorFaceContrastForcedLockMask(swigCPtr);
  }

  public void SetColorFaceContrastForcedLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorFaceContrastForcedLockValue(swigCPtr, v);
  }

  public int GetColorFaceContrastForcedLockValue() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorFaceContrastForcedLockValue(swigCPtr);
  }

  public void SetColorWindowContrastForcedLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorWindowContrastForcedLockMask(swigCPtr, m);
  }

  public int GetColorWindowContrastForcedLockMask() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorWindowContrastForcedLockMask(swigCPtr);
  }

  public void SetColorWindowContrastForcedLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorWindowContrastForcedLockValue(swigCPtr, v);
  }

  public int GetColorWindowContrastForcedLockValue() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorWindowContrastForcedLockValue(swigCPtr);
  }

  public void SetColorBackForcedLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorBackForcedLockMask(swigCPtr, m);
  }

  public int GetColorBackForcedLockMask() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorBackForcedLockMask(swigCPtr);
  }

  public void SetColorBackForcedLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorBackForcedLockValue(swigCPtr, v);
  }

  public int GetColorBackForcedLockValue() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorBackForcedLockValue(swigCPtr);
  }

  public void SetColorVertexForcedLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorVertexForcedLockMask(swigCPtr, m);
  }

  public int GetColorVertexForcedLockMask() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorVertexForcedLockMask(swigCPtr);
  }

  public void SetColorVertexForcedLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorVertexForcedLockValue(swigCPtr, v);
  }

  public int GetColorVertexForcedLockValue() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorVertexForcedLockValue(swigCPtr);
  }

  public void SetColorEdgeContrastForcedLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorEdgeContrastForcedLockMask(swigCPtr, m);
  }

  public int GetColorEdgeContrastForcedLockMask() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorEdgeContrastForcedLockMask(swigCPtr);
  }

  public void SetColorEdgeContrastForcedLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorEdgeContrastForcedLockValue(swigCPtr, v);
  }

  public int GetColorEdgeContrastForcedLockValue() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorEdgeContrastForcedLockValue(swigCPtr);
  }

  public void SetColorLineContrastForcedLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorLineContrastForcedLockMask(swigCPtr, m);
  }

  public int GetColorLineContrastForcedLockMask() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorLineContrastForcedLockMask(swigCPtr);
  }

  public void SetColorLineContrastForcedLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorLineContrastForcedLockValue(swigCPtr, v);
  }

  public int GetColorLineContrastForcedLockValue() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorLineContrastForcedLockValue(swigCPtr);
  }

  public void SetColorMarkerContrastForcedLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorMarkerContrastForcedLockMask(swigCPtr, m);
  }

  public int GetColorMarkerContrastForcedLockMask() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorMarkerContrastForcedLockMask(swigCPtr);
  }

  public void SetColorMarkerContrastForcedLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorMarkerContrastForcedLockValue(swigCPtr, v);
  }

  public int GetColorMarkerContrastForcedLockValue() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorMarkerContrastForcedLockValue(swigCPtr);
  }

  public void SetColorVertexContrastForcedLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorVertexContrastForcedLockMask(swigCPtr, m);
  }

  public int GetColorVertexContrastForcedLockMask() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorVertexContrastForcedLockMask(swigCPtr);
  }

  public void SetColorVertexContrastForcedLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorVertexContrastForcedLockValue(swigCPtr, v);
  }

  public int GetColorVertexContrastForcedLockValue() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorVertexContrastForcedLockValue(swigCPtr);
  }

  public void SetColorTextContrastForcedLockMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorTextContrastForcedLockMask(swigCPtr, m);
  }

  public int GetColorTextContrastForcedLockMask() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorTextContrastForcedLockMask(swigCPtr);
  }

  public void SetColorTextContrastForcedLockValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetColorTextContrastForcedLockValue(swigCPtr, v);
  }

  public int GetColorTextContrastForcedLockValue() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetColorTextContrastForcedLockValue(swigCPtr);
  }

  /// <summary>
  /// Buffer options follow the same mask and value layout, plus a separate int size limit that no
  /// managed code relates to the mask.
  /// </summary>
  public void SetBufferOptionsMask(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetBufferOptionsMask(swigCPtr, v);
  }

  public int GetBufferOptionsMask() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetBufferOptionsMask(swigCPtr);
  }

  public void SetBufferOptionsValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetBufferOptionsValue(swigCPtr, v);
  }

  public int GetBufferOptionsValue() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetBufferOptionsValue(swigCPtr);
  }

  public void SetBufferSizeLimit(int l) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetBufferSizeLimit(swigCPtr, l);
  }

  public int GetBufferSizeLimit() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetBufferSizeLimit(swigCPtr);
  }

  /// <summary>
  /// Stereo separation and distance are floats passed as given; no sign or range check happens
  /// here.
  /// </summary>
  public void SetStereoSeparation(float s) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetStereoSeparation(swigCPtr, s);
  }

  public float GetStereoSeparation() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetStereoSeparation(swigCPtr);
  }

  public void SetStereoDistance(float d) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetStereoDistance(swigCPtr, d);
  }

  public float GetStereoDistance() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetStereoDistance(swigCPtr);
  }

  /// <summary>
  /// The hidden-line settings start here: an int options word, a float dim factor, a float face
  /// displacement, an int line pattern and a sorting algorithm selector.
  /// </summary>
  public void SetHlrOptions(int o) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetHlrOptions(swigCPtr, o);
  }

  public int GetHlrOptions() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetHlrOptions(swigCPtr);
  }

  public void SetHlrDimFactor(float d) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetHlrDimFactor(swigCPtr, d);
  }

  public float GetHlrDimFactor() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetHlrDimFactor(swigCPtr);
  }

  public void SetHlrFaceDisplacement(float d) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetHlrFaceDisplacement(swigCPtr, d);
  }

  public float GetHlrFaceDisplacement() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetHlrFaceDisplacement(swigCPtr);
  }

  public void SetHlrLinePattern(int p) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetHlrLinePattern(swigCPtr, p);
  }

  public int GetHlrLinePattern() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetHlrLinePattern(swigCPtr);
  }

  public void SetHlrFaceSortingAlgorithm(int a) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetHlrFaceSortingAlgorithm(swigCPtr, a);
  }

  public float GetHlrFaceSortingAlgorithm() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetHlrFaceSortingAlgorithm(swigCPtr);
  }

  /// <summary>
  /// NURBS options use a mask and value pair, followed by four independent int budgets for curves,
  /// continued curves, surfaces and surface trims.
  /// </summary>
  public void SetNURBSOptionsMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetNURBSOptionsMask(swigCPtr, m);
  }

  public int GetNURBSOptionsMask() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetNURBSOptionsMask(swigCPtr);
  }

  public void SetNURBSOptionsValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetNURBSOptionsValue(swigCPtr, v);
  }

  public int GetNURBSOptionsValue() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetNURBSOptionsValue(swigCPtr);
  }

  public void SetNURBSCurveBudget(int b) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetNURBSCurveBudget(swigCPtr, b);
  }

  public int GetNURBSCurveBudget() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetNURBSCurveBudget(swigCPtr);
  }

  public void SetNURBSCurveContinuedBudget(int b) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetNURBSCurveContinuedBudget(swigCPtr, b);
  }

  public int GetNURBSCurveContinuedBudget() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetNURBSCurveContinuedBudget(swigCPtr);
  }

  public void SetNURBSSurfaceBudget(int b) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetNURBSSurfaceBudget(swigCPtr, b);
  }

  public int GetNURBSSurfaceBudget() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetNURBSSurfaceBudget(swigCPtr);
  }

  public void SetNURBSSurfaceTrimBudget(int b) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetNURBSSurfaceTrimBudget(swigCPtr, b);
  }

  public int GetNURBSSurfaceTrimBudget() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetNURBSSurfaceTrimBudget(swigCPtr);
  }

  /// <summary>
  /// Level-of-detail options use a mask and value pair. The algorithm, triangle count, level count,
  /// clamp, degree, tolerance and fallback settings that follow are each single-valued.
  /// </summary>
  public void SetLodOptionsMask(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetLodOptionsMask(swigCPtr, v);
  }

  public int GetLodOptionsMask() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetLodOptionsMask(swigCPtr);
  }

  public void SetLodOptionsValue(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetLodOptionsValue(swigCPtr, v);
  }

  public int GetLodOptionsValue() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetLodOptionsValue(swigCPtr);
  }

  public void SetLodAlgorithm(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetLodAlgorithm(swigCPtr, v);
  }

  public int GetLodAlgorithm() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetLodAlgorithm(swigCPtr);
  }

  public void SetLodMinimumTriangleCount(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetLodMinimumTriangleCount(swigCPtr, v);
  }

  public int GetLodMinimumTriangleCount() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetLodMinimumTriangleCount(swigCPtr);
  }

  public void SetLodNumLevels(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetLodNumLevels(swigCPtr, v);
  }

  public int GetLodNumLevels() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetLodNumLevels(swigCPtr);
  }

  public void SetLodClamp(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetLodClamp(swigCPtr, v);
  }

  public int GetLodClamp() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetLodClamp(swigCPtr);
  }

  public void SetLodMaxDegree(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetLodMaxDegree(swigCPtr, v);
  }

  public int GetLodMaxDegree() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetLodMaxDegree(swigCPtr);
  }

  public void SetLodTolerance(float v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetLodTolerance(swigCPtr, v);
  }

  public float GetLodTolerance() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetLodTolerance(swigCPtr);
  }

  public void SetLodFallback(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetLodFallback(swigCPtr, v);
  }

  public int GetLodFallback() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetLodFallback(swigCPtr);
  }

  /// <summary>
  /// Three overloads set the bounding corners: six separate floats, two arrays s and e, or one
  /// array p. None of the array lengths is checked in managed code.
  /// </summary>
  public void SetLodBounding(float x1, float y1, float z1, float x2, float y2, float z2) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetLodBounding__SWIG_0(swigCPtr, x1, y1, z1, x2, y2, z2);
  }

  public void SetLodBounding(float[] s, float[] e) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetLodBounding__SWIG_1(swigCPtr, s, e);
  }

  public void SetLodBounding(float[] p) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetLodBounding__SWIG_2(swigCPtr, p);
  }

  /// <summary>
  /// Raw native address of the bounding values; the caller must know how many floats to read from
  /// it.
  /// </summary>
  public IntPtr GetLodBounding() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetLodBounding(swigCPtr);
  }

  /// <summary>
  /// The singular SetLodRatio takes one float and calls a different native entry from the
  /// SetLodRatios overloads.
  /// </summary>
  public void SetLodRatio(float r) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetLodRatio(swigCPtr, r);
  }

  /// <summary>
  /// c is passed next to r and is not compared with r.Length here, so the two must be kept
  /// consistent by the caller.
  /// </summary>
  public void SetLodRatios(int c, float[] r) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetLodRatios__SWIG_0(swigCPtr, c, r);
  }

  /// <summary>
  /// The count-only overload supplies no ratio values from this side and uses its own native entry.
  /// </summary>
  public void SetLodRatios(int c) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetLodRatios__SWIG_1(swigCPtr, c);
  }

  /// <summary>
  /// The pointer returned by GetLodRatios carries no length; this is the count exposed alongside
  /// it.
  /// </summary>
  public int GetLodNumRatios() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetLodNumRatios(swigCPtr);
  }

  public IntPtr GetLodRatios() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetLodRatios__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// The threshold type is an int selector kept apart from the threshold values set below.
  /// </summary>
  public void SetLodThresholdType(int v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetLodThresholdType(swigCPtr, v);
  }

  public int GetLodThresholdType() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetLodThresholdType(swigCPtr);
  }

  public void SetLodThreshold(float r) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetLodThreshold(swigCPtr, r);
  }

  /// <summary>
  /// Same count-plus-array pattern as SetLodRatios: c is not checked against r.Length.
  /// </summary>
  public void SetLodThresholds(int c, float[] r) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetLodThresholds__SWIG_0(swigCPtr, c, r);
  }

  public void SetLodThresholds(int c) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetLodThresholds__SWIG_1(swigCPtr, c);
  }

  public int GetLodNumThresholds() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetLodNumThresholds(swigCPtr);
  }

  /// <summary>
  /// Read together with GetLodNumThresholds, since the returned address says nothing about its
  /// length.
  /// </summary>
  public IntPtr GetLodThresholds() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetLodThresholds__SWIG_0(swigCPtr);
  }

  public void SetLodCutoff(float r) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetLodCutoff(swigCPtr, r);
  }

  /// <summary>
  /// Cutoffs repeat the single, count-plus-array and count-only pattern used for ratios and
  /// thresholds.
  /// </summary>
  public void SetLodCutoffs(int c, float[] r) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetLodCutoffs__SWIG_0(swigCPtr, c, r);
  }

  public void SetLodCutoffs(int c) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetLodCutoffs__SWIG_1(swigCPtr, c);
  }

  public int GetLodNumCutoffs() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetLodNumCutoffs(swigCPtr);
  }

  /// <summary>
  /// Raw address; pair it with GetLodNumCutoffs when copying values out.
  /// </summary>
  public IntPtr GetLodCutoffs() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetLodCutoffs__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// Tessellation mask is a plain int; the cylinder and sphere settings below are set independently
  /// of it in this wrapper.
  /// </summary>
  public void SetTessellationMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetTessellationMask(swigCPtr, m);
  }

  public int GetTessellationMask() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetTessellationMask(swigCPtr);
  }

  public void SetCylinderTessellation(int n) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetCylinderTessellation(swigCPtr, n);
  }

  /// <summary>
  /// The tessellation values arrive as a string together with the count c. The managed side does
  /// not relate c to the string length.
  /// </summary>
  public void SetCylinderTessellations(int c, string n) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetCylinderTessellations__SWIG_0(swigCPtr, c, n);
  }

  /// <summary>
  /// The count-only overload sends no values, only c, through its own native entry.
  /// </summary>
  public void SetCylinderTessellations(int c) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetCylinderTessellations__SWIG_1(swigCPtr, c);
  }

  public int GetNumCylinderTessellations() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetNumCylinderTessellations(swigCPtr);
  }

  /// <summary>
  /// The native result is marshalled into a managed string before it is returned, unlike the float
  /// getters that return raw addresses.
  /// </summary>
  public string GetCylinderTessellations() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetCylinderTessellations__SWIG_0(swigCPtr);
  }

  public void SetSphereTessellation(int n) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetSphereTessellation(swigCPtr, n);
  }

  /// <summary>
  /// Sphere tessellations use the same count-plus-string and count-only overloads as the cylinder
  /// ones.
  /// </summary>
  public void SetSphereTessellations(int c, string n) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetSphereTessellations__SWIG_0(swigCPtr, c, n);
  }

  public void SetSphereTessellations(int c) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetSphereTessellations__SWIG_1(swigCPtr, c);
  }

  public int GetNumSphereTessellations() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetNumSphereTessellations(swigCPtr);
  }

  public string GetSphereTessellations() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetSphereTessellations__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// The geometry options mask is a single int with no value partner in this wrapper.
  /// </summary>
  public void SetGeometryOptionsMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetGeometryOptionsMask(swigCPtr, m);
  }

  public int GetGeometryOptionsMask() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetGeometryOptionsMask(swigCPtr);
  }

  public void SetHardEdgeAngle(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetHardEdgeAngle(swigCPtr, m);
  }

  public float GetHardEdgeAngle() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetHardEdgeAngle(swigCPtr);
  }

  public void SetMaskTransform(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetMaskTransform(swigCPtr, m);
  }

  public int GetMaskTransform() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetMaskTransform(swigCPtr);
  }

  /// <summary>
  /// The cut-geometry settings start here: an int mode, a level, a color match flag, a usage int, a
  /// float tolerance, an edge weight with units, and an edge pattern.
  /// </summary>
  public void SetCutGeometry(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetCutGeometry(swigCPtr, m);
  }

  public int GetCutGeometry() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetCutGeometry(swigCPtr);
  }

  public void SetCutGeometryLevel(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetCutGeometryLevel(swigCPtr, m);
  }

  public int GetCutGeometryLevel() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetCutGeometryLevel(swigCPtr);
  }

  public void SetCutGeometryColorMatch(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetCutGeometryColorMatch(swigCPtr, m);
  }

  public int GetCutGeometryColorMatch() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetCutGeometryColorMatch(swigCPtr);
  }

  public void SetCutGeometryUsage(int u) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetCutGeometryUsage(swigCPtr, u);
  }

  public int GetCutGeometryUsage() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetCutGeometryUsage(swigCPtr);
  }

  public void SetCutGeometryTolerance(float m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetCutGeometryTolerance(swigCPtr, m);
  }

  public float GetCutGeometryTolerance() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetCutGeometryTolerance(swigCPtr);
  }

  /// <summary>
  /// The units argument is optional. The one-argument overload calls a different native entry
  /// without it, and GetCutGeometryEdgeWeightUnits reads the units back on their own.
  /// </summary>
  public void SetCutGeometryEdgeWeight(float value, int units) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetCutGeometryEdgeWeight__SWIG_0(swigCPtr, value, units);
  }

  public void SetCutGeometryEdgeWeight(float value) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetCutGeometryEdgeWeight__SWIG_1(swigCPtr, value);
  }

  public float GetCutGeometryEdgeWeight() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetCutGeometryEdgeWeight(swigCPtr);
  }

  public int GetCutGeometryEdgeWeightUnits() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetCutGeometryEdgeWeightUnits(swigCPtr);
  }

  /// <summary>
  /// The pattern can be given as a string or, through the other overload, as an int length; both go
  /// to separate native entries, and the getter returns a managed string.
  /// </summary>
  public void SetCutGeometryEdgePattern(string pattern) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetCutGeometryEdgePattern__SWIG_0(swigCPtr, pattern);
  }

  public void SetCutGeometryEdgePattern(int length) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetCutGeometryEdgePattern__SWIG_1(swigCPtr, length);
  }

  public string GetCutGeometryEdgePattern() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetCutGeometryEdgePattern__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// Display list level is a single int passed as given.
  /// </summary>
  public void SetDisplayListLevel(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetDisplayListLevel(swigCPtr, m);
  }

  public int GetDisplayListLevel() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetDisplayListLevel(swigCPtr);
  }

  /// <summary>
  /// Simple shadow settings start here: an int mode, blur and resolution, then the light, plane,
  /// color and opacity values.
  /// </summary>
  public void SetSimpleShadow(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetSimpleShadow(swigCPtr, m);
  }

  public int GetSimpleShadow() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetSimpleShadow(swigCPtr);
  }

  public void SetSimpleShadowBlur(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetSimpleShadowBlur(swigCPtr, m);
  }

  public int GetSimpleShadowBlur() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetSimpleShadowBlur(swigCPtr);
  }

  public void SetSimpleShadowResolution(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetSimpleShadowResolution(swigCPtr, m);
  }

  public int GetSimpleShadowResolution() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetSimpleShadowResolution(swigCPtr);
  }

  /// <summary>
  /// The light direction can be given as x, y and z, or as an array whose length is not checked
  /// here.
  /// </summary>
  public void SetSimpleShadowLight(float x, float y, float z) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetSimpleShadowLight__SWIG_0(swigCPtr, x, y, z);
  }

  public void SetSimpleShadowLight(float[] l) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetSimpleShadowLight__SWIG_1(swigCPtr, l);
  }

  /// <summary>
  /// Returns a raw native address for the light values, not a copy in a managed array.
  /// </summary>
  public IntPtr getSimpleShadowLight() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_getSimpleShadowLight(swigCPtr);
  }

  /// <summary>
  /// The plane takes four coefficients a, b, c and d, or one array; the array overload does no
  /// length check.
  /// </summary>
  public void SetSimpleShadowPlane(float a, float b, float c, float d) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetSimpleShadowPlane__SWIG_0(swigCPtr, a, b, c, d);
  }

  public void SetSimpleShadowPlane(float[] p) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetSimpleShadowPlane__SWIG_1(swigCPtr, p);
  }

  public IntPtr GetSimpleShadowPlane() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetSimpleShadowPlane(swigCPtr);
  }

  /// <summary>
  /// The shadow color takes separate r, g and b floats or an rgb array. The getter below returns a
  /// raw address.
  /// </summary>
  public void SetSimpleShadowColor(float r, float g, float b) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetSimpleShadowColor__SWIG_0(swigCPtr, r, g, b);
  }

  public void SetSimpleShadowColor(float[] rgb) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetSimpleShadowColor__SWIG_1(swigCPtr, rgb);
  }

  public IntPtr GetSimpleShadowColor() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetSimpleShadowColor(swigCPtr);
  }

  /// <summary>
  /// Opacity is a float forwarded without clamping on this side.
  /// </summary>
  public void SetSimpleShadowOpacity(float o) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetSimpleShadowOpacity(swigCPtr, o);
  }

  public float GetSimpleShadowOpacity() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetSimpleShadowOpacity(swigCPtr);
  }

  /// <summary>
  /// Shadow map settings are three ints (mode, resolution, samples), each with its own native
  /// entry.
  /// </summary>
  public void SetShadowMap(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetShadowMap(swigCPtr, m);
  }

  public int GetShadowMap() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetShadowMap(swigCPtr);
  }

  public void SetShadowMapResolution(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetShadowMapResolution(swigCPtr, m);
  }

  public int GetShadowMapResolution() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetShadowMapResolution(swigCPtr);
  }

  public void SetShadowMapSamples(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetShadowMapSamples(swigCPtr, m);
  }

  public int GetShadowMapSamples() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetShadowMapSamples(swigCPtr);
  }

  /// <summary>
  /// Simple reflection uses an int mode, a plane given as four floats or an array, a float opacity
  /// and a visibility int.
  /// </summary>
  public void SetSimpleReflection(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetSimpleReflection(swigCPtr, m);
  }

  public int GetSimpleReflection() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetSimpleReflection(swigCPtr);
  }

  public void SetSimpleReflectionPlane(float a, float b, float c, float d) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetSimpleReflectionPlane__SWIG_0(swigCPtr, a, b, c, d);
  }

  public void SetSimpleReflectionPlane(float[] p) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetSimpleReflectionPlane__SWIG_1(swigCPtr, p);
  }

  public IntPtr GetSimpleReflectionPlane() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetSimpleReflectionPlane(swigCPtr);
  }

  public void SetSimpleReflectionOpacity(float o) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetSimpleReflectionOpacity(swigCPtr, o);
  }

  public float GetSimpleReflectionOpacity() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetSimpleReflectionOpacity(swigCPtr);
  }

  public void SetSimpleReflectionVisibilityMask(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetSimpleReflectionVisibilityMask(swigCPtr, m);
  }

  public int GetSimpleReflectionVisibilityValue() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetSimpleReflectionVisibilityValue(swigCPtr);
  }

  /// <summary>
  /// The depth range takes near and far floats or an array; GetDepthRange returns a raw address.
  /// </summary>
  public void SetDepthRange(float n, float f) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetDepthRange__SWIG_0(swigCPtr, n, f);
  }

  public void SetDepthRange(float[] l) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetDepthRange__SWIG_1(swigCPtr, l);
  }

  public IntPtr GetDepthRange() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetDepthRange(swigCPtr);
  }

  /// <summary>
  /// Eight SetScreenRange overloads reach eight native entries. The float forms take the four
  /// bounds l, r, b and t plus up to four more values (lo, ro, bo, to). Omitted trailing values are
  /// not supplied from this side.
  /// </summary>
  public void SetScreenRange(float l, float r, float b, float t, float lo, float ro, float bo, float to) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetScreenRange__SWIG_0(swigCPtr, l, r, b, t, lo, ro, bo, to);
  }

  public void SetScreenRange(float l, float r, float b, float t, float lo, float ro, float bo) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetScreenRange__SWIG_1(swigCPtr, l, r, b, t, lo, ro, bo);
  }

  public void SetScreenRange(float l, float r, float b, float t, float lo, float ro) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetScreenRange__SWIG_2(swigCPtr, l, r, b, t, lo, ro);
  }

  public void SetScreenRange(float l, float r, float b, float t, float lo) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetScreenRange__SWIG_3(swigCPtr, l, r, b, t, lo);
  }

  public void SetScreenRange(float l, float r, float b, float t) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetScreenRange__SWIG_4(swigCPtr, l, r, b, t);
  }

  /// <summary>
  /// Array forms: one array, two arrays l and o, or a count n with an array. No length checks
  /// happen in managed code.
  /// </summary>
  public void SetScreenRange(float[] l) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetScreenRange__SWIG_5(swigCPtr, l);
  }

  public void SetScreenRange(float[] l, float[] o) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetScreenRange__SWIG_6(swigCPtr, l, o);
  }

  /// <summary>
  /// n is passed next to l and is not compared with l.Length here.
  /// </summary>
  public void SetScreenRange(int n, float[] l) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetScreenRange__SWIG_7(swigCPtr, n, l);
  }

  public IntPtr GetScreenRange() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetScreenRange(swigCPtr);
  }

  /// <summary>
  /// The ambient up vector takes three floats or one array and reads back as a raw address.
  /// </summary>
  public void SetAmbientUpVector(float x, float y, float z) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetAmbientUpVector__SWIG_0(swigCPtr, x, y, z);
  }

  public void SetAmbientUpVector(float[] v) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetAmbientUpVector__SWIG_1(swigCPtr, v);
  }

  public IntPtr GetAmbientUpVector() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetAmbientUpVector(swigCPtr);
  }

  /// <summary>
  /// Image scale takes x and y or a two-part array; tint colors below follow the same
  /// float-or-array pattern.
  /// </summary>
  public void SetImageScale(float x, float y) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetImageScale__SWIG_0(swigCPtr, x, y);
  }

  public void SetImageScale(float[] s) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetImageScale__SWIG_1(swigCPtr, s);
  }

  public IntPtr GetImageScale() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetImageScale(swigCPtr);
  }

  public void SetImageTintColor(float r, float g, float b) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetImageTintColor__SWIG_0(swigCPtr, r, g, b);
  }

  public void SetImageTintColor(float[] rgb) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetImageTintColor__SWIG_1(swigCPtr, rgb);
  }

  public IntPtr GetImageTintColor() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetImageTintColor(swigCPtr);
  }

  /// <summary>
  /// The diffuse texture tint is a separate rgb setting from the image tint, with its own native
  /// entries.
  /// </summary>
  public void SetDiffuseTextureTintColor(float r, float g, float b) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetDiffuseTextureTintColor__SWIG_0(swigCPtr, r, g, b);
  }

  public void SetDiffuseTextureTintColor(float[] rgb) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetDiffuseTextureTintColor__SWIG_1(swigCPtr, rgb);
  }

  public IntPtr GetDiffuseTextureTintColor() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetDiffuseTextureTintColor(swigCPtr);
  }

  /// <summary>
  /// Anti-alias is a single int passed as given.
  /// </summary>
  public void SetAntiAlias(int m) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetAntiAlias(swigCPtr, m);
  }

  public int GetAntiAlias() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetAntiAlias(swigCPtr);
  }

  /// <summary>
  /// Vertex decimation is a float forwarded unchanged, with no clamping on this side.
  /// </summary>
  public void SetVertexDecimation(float f) {
    HCSSTREAMPINVOKE.TK_Rendering_Options_SetVertexDecimation(swigCPtr, f);
  }

  public float GetVertexDecimation() {
    return HCSSTREAMPINVOKE.TK_Rendering_Options_GetVertexDecimation(swigCPtr);
  }

  /// <summary>
  /// Registers a callback for each overridable hook only when the runtime type overrides it.
  /// Delegates left null tell native code to keep its own behaviour for that hook.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each lookup uses the exact parameter types in the swigMethodTypes arrays, so the two
    // Interpret overloads are told apart by swigMethodTypes3 and swigMethodTypes4.
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_Rendering_Options_0(SwigDirectorRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_Rendering_Options_1(SwigDirectorWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_Rendering_Options_2(SwigDirectorExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_Rendering_Options_3(SwigDirectorInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_Rendering_Options_4(SwigDirectorInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_Rendering_Options_5(SwigDirectorInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_Rendering_Options_6(SwigDirectorReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_Rendering_Options_7(SwigDirectorMatch_Instance);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_Rendering_Options_8(SwigDirectorClone);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateTK_Rendering_Options_9(SwigDirectorNeedsContext);
    // All ten delegates go to native code in one call. Storing them in fields keeps the garbage
    // collector from collecting them while native code still holds their function pointers.
    HCSSTREAMPINVOKE.TK_Rendering_Options_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9);
  }

  /// <summary>
  /// Returns true only if the named method with these parameter types is declared in a class below
  /// TK_Rendering_Options. For example, with class MyOpts : TK_Rendering_Options that overrides
  /// Read, the lookup finds MyOpts.Read and the result is true. For a plain TK_Rendering_Options,
  /// DeclaringType is TK_Rendering_Options itself, and a type is not a subclass of itself, so the
  /// result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Public, non-public and instance members are all searched, so a non-public override still
    // counts as present.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(TK_Rendering_Options));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this through the Read delegate, and the int result is the TK_Status value
  /// converted back.
  /// </summary>
  private int SwigDirectorRead(IntPtr tk) {
    // The toolkit wrapper is created with ownership false, so disposing or finalizing it does not
    // delete the native toolkit, which belongs to the native caller.
    return (int)Read(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorWrite(IntPtr tk) {
    return (int)Write(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Execute has no wrapper method in this class; the call reaches whatever Execute the runtime
  /// type inherits or overrides.
  /// </summary>
  private int SwigDirectorExecute(IntPtr tk) {
    return (int)Execute(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Forwards the key and variant to the three-argument Interpret. The two-argument callback below
  /// maps to the other overload.
  /// </summary>
  private int SwigDirectorInterpret__SWIG_0(IntPtr tk, long key, int variant) {
    return (int)Interpret(new BStreamFileToolkit(tk, false), key, variant);
  }

  private int SwigDirectorInterpret__SWIG_1(IntPtr tk, long key) {
    return (int)Interpret(new BStreamFileToolkit(tk, false), key);
  }

  /// <summary>
  /// The string from native code is handed to Interpret_special as a managed string.
  /// </summary>
  private int SwigDirectorInterpret_special(IntPtr tk, long key, string special) {
    return (int)Interpret_special(new BStreamFileToolkit(tk, false), key, special);
  }

  /// <summary>
  /// Called by native code when a subclass overrides Reset. The managed Reset then chooses the
  /// explicit native entry, which avoids calling back here again.
  /// </summary>
  private void SwigDirectorReset() {
    Reset();
  }

  /// <summary>
  /// A zero instance pointer becomes null instead of a wrapper around address zero. A non-zero one
  /// is wrapped without ownership.
  /// </summary>
  private bool SwigDirectorMatch_Instance(IntPtr tk, IntPtr instance) {
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  /// <summary>
  /// A zero handler pointer likewise becomes null; otherwise it is wrapped without ownership before
  /// Clone sees it.
  /// </summary>
  private int SwigDirectorClone(IntPtr tk, IntPtr handler) {
    return (int)Clone(new BStreamFileToolkit(tk, false), (handler == IntPtr.Zero) ? null : new SWIGTYPE_p_p_BBaseOpcodeHandler(handler, false));
  }

  /// <summary>
  /// The toolkit is wrapped without ownership, and the bool result goes straight back to native
  /// code.
  /// </summary>
  private bool SwigDirectorNeedsContext(IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Parameter type lists used only by SwigDerivedClassHasMethod. Their order matches swigDelegate0
  /// through swigDelegate9 and the arguments of director_connect.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(int) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(BStreamFileToolkit), typeof(long) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(string) };
  /// <summary>
  /// An empty list matches the parameterless Reset.
  /// </summary>
  private static Type[] swigMethodTypes6 = new Type[] {  };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(BStreamFileToolkit), typeof(Recorded_Instance) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(BStreamFileToolkit), typeof(SWIGTYPE_p_p_BBaseOpcodeHandler) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(BStreamFileToolkit) };
  /// <summary>
  /// Delegate fields are set only for hooks that a subclass overrides, and are otherwise left null.
  /// They live as long as the wrapper does.
  /// </summary>
  private SwigDelegateTK_Rendering_Options_0 swigDelegate0;
  private SwigDelegateTK_Rendering_Options_1 swigDelegate1;
  private SwigDelegateTK_Rendering_Options_2 swigDelegate2;
  private SwigDelegateTK_Rendering_Options_3 swigDelegate3;
  private SwigDelegateTK_Rendering_Options_4 swigDelegate4;
  private SwigDelegateTK_Rendering_Options_5 swigDelegate5;
  private SwigDelegateTK_Rendering_Options_6 swigDelegate6;
  private SwigDelegateTK_Rendering_Options_7 swigDelegate7;
  private SwigDelegateTK_Rendering_Options_8 swigDelegate8;
  private SwigDelegateTK_Rendering_Options_9 swigDelegate9;

  /// <summary>
  /// Public delegate types that describe the native callback signatures, with pointers as IntPtr.
  /// </summary>
  public delegate int SwigDelegateTK_Rendering_Options_0(IntPtr tk);
  public delegate int SwigDelegateTK_Rendering_Options_1(IntPtr tk);
  public delegate int SwigDelegateTK_Rendering_Options_2(IntPtr tk);
  public delegate int SwigDelegateTK_Rendering_Options_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_Rendering_Options_4(IntPtr tk, long key);
  public delegate int SwigDelegateTK_Rendering_Options_5(IntPtr tk, long key, string special);
  /// <summary>
  /// The Reset callback takes no arguments and returns nothing, matching SwigDirectorReset.
  /// </summary>
  public delegate void SwigDelegateTK_Rendering_Options_6();
  /// <summary>
  /// Match_Instance and NeedsContext return bool, while the other hooks return int status values.
  /// </summary>
  public delegate bool SwigDelegateTK_Rendering_Options_7(IntPtr tk, IntPtr instance);
  public delegate int SwigDelegateTK_Rendering_Options_8(IntPtr tk, IntPtr handler);
  public delegate bool SwigDelegateTK_Rendering_Options_9(IntPtr tk);
}
