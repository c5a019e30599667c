/*
 * Managed wrapper over a native XML dispatcher derived from TK_XML, whose Interpret, Execute and
 * Read overrides and other methods forward to HCSMVOPINVOKE. It keeps its own pointer alongside
 * the base class's, and the base is given the upcast form of the same native object.
 */
using System;
using System.Runtime.InteropServices;

public class TK_Dispatch_XML : TK_XML {
  private HandleRef swigCPtr;

  public TK_Dispatch_XML(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.TK_Dispatch_XMLUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TK_Dispatch_XML obj) {
    // Casting to object forces a reference null check that bypasses any overloaded == operator.
    return ((object)obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TK_Dispatch_XML() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // swigCMemOwn is inherited, and clearing it here before the delete means it is already
          // false by the time base.Dispose runs.
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_TK_Dispatch_XML(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public TK_Dispatch_XML(HBaseModel model) : this(HCSMVOPINVOKE.new_TK_Dispatch_XML(HBaseModel.getCPtr(model)), true) {
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key, int variant) {
    TK_Status retval = (TK_Status)HCSMVOPINVOKE.TK_Dispatch_XML_Interpret(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant);
    // A native failure recorded as a pending exception is rethrown here, so the status is returned
    // only when no exception is pending.
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return retval;
  }

  public override TK_Status Execute(BStreamFileToolkit tk) {
    TK_Status retval = (TK_Status)HCSMVOPINVOKE.TK_Dispatch_XML_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return retval;
  }

  public override TK_Status Read(BStreamFileToolkit tk) {
    TK_Status retval = (TK_Status)HCSMVOPINVOKE.TK_Dispatch_XML_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return retval;
  }

  public void AddHandler(TK_XML handler) {
    HCSMVOPINVOKE.TK_Dispatch_XML_AddHandler(swigCPtr, TK_XML.getCPtr(handler));
  }

  public void StopIteration() {
    HCSMVOPINVOKE.TK_Dispatch_XML_StopIteration(swigCPtr);
  }

  public TK_Dispatch_XML MakeCopy() {
    IntPtr cPtr = HCSMVOPINVOKE.TK_Dispatch_XML_MakeCopy(swigCPtr);
    // The copy is built with ownership false, so its Dispose in this class skips the native
    // delete, and a zero pointer gives null.
    return (cPtr == IntPtr.Zero) ? null : new TK_Dispatch_XML(cPtr, false);
  }

}
