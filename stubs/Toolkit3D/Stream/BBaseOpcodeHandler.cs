// Stand-in for the native 3D toolkit's stream proxies (BBaseOpcodeHandler, BStreamFileToolkit, Recorded_Instance, TK_Status):
// the native stream toolkit is not here; the handlers keep their pointer and return status 0 without reading or writing anything.
using System;
using System.Runtime.InteropServices;

/// <summary>
/// TK_Status has no named members here, so every handler result is its bare zero value.
/// </summary>
public enum TK_Status { }

public class BStreamFileToolkit : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public BStreamFileToolkit(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(BStreamFileToolkit obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  public virtual void Dispose() { swigCMemOwn = false; swigCPtr = new HandleRef(null, IntPtr.Zero); GC.SuppressFinalize(this); }
}

public class Recorded_Instance : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public Recorded_Instance(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(Recorded_Instance obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  public virtual void Dispose() { swigCMemOwn = false; swigCPtr = new HandleRef(null, IntPtr.Zero); GC.SuppressFinalize(this); }
}

public class BBaseOpcodeHandler : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public BBaseOpcodeHandler(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(BBaseOpcodeHandler obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~BBaseOpcodeHandler() { Dispose(); }
  public virtual void Dispose() { swigCMemOwn = false; swigCPtr = new HandleRef(null, IntPtr.Zero); GC.SuppressFinalize(this); }
  public virtual TK_Status Read(BStreamFileToolkit tk) { return default; }
  public virtual TK_Status Write(BStreamFileToolkit tk) { return default; }
  public virtual TK_Status Execute(BStreamFileToolkit tk) { return default; }
  public virtual TK_Status Interpret(BStreamFileToolkit tk, long key, int variant) { return default; }
  public virtual TK_Status Interpret(BStreamFileToolkit tk, long key) { return default; }
  public virtual TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special) { return default; }
  public virtual void Reset() { }
  public virtual bool Match_Instance(BStreamFileToolkit tk, Recorded_Instance instance) { return false; }
  /// <summary>
  /// The handler argument is never written, so no clone is handed back, unlike a native Clone.
  /// </summary>
  public virtual TK_Status Clone(BStreamFileToolkit tk, SWIGTYPE_p_p_BBaseOpcodeHandler handler) { return default; }
  public virtual bool NeedsContext(BStreamFileToolkit tk) { return false; }
}
