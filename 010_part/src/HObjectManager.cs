/*
 * HObjectManager holds native HObject instances under string names and hands them back as
 * non-owning wrappers. Its static methods act on segment keys and on type or info strings without
 * needing a manager instance. They pass caller-supplied StringBuilder buffers straight through to
 * native code.
 */
using System;
using System.Runtime.InteropServices;

public class HObjectManager : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HObjectManager(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HObjectManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void owns_memory(bool ownMemory) {
    swigCMemOwn = ownMemory;
  }

  ~HObjectManager() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HObjectManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public HObjectManager() : this(HCSMVOPINVOKE.new_HObjectManager(), true) {
  }

  /// <summary>
  /// The returned wrapper does not own the native object, so disposing it never deletes it. It is a
  /// plain HObject, so a subclass override of GetName is not restored through it.
  /// </summary>
  public HObject AddHObject(HObject hobject) {
    IntPtr cPtr = HCSMVOPINVOKE.HObjectManager_AddHObject(swigCPtr, HObject.getCPtr(hobject));
    HObject ret = (cPtr == IntPtr.Zero) ? null : new HObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// A zero native result becomes null, so a missing name yields null rather than an exception.
  /// </summary>
  public HObject RemoveHObject(string name) {
    IntPtr cPtr = HCSMVOPINVOKE.HObjectManager_RemoveHObject(swigCPtr, name);
    HObject ret = (cPtr == IntPtr.Zero) ? null : new HObject(cPtr, false);
    return ret;
  }

  public HObject GetHObject(string name) {
    IntPtr cPtr = HCSMVOPINVOKE.HObjectManager_GetHObject(swigCPtr, name);
    HObject ret = (cPtr == IntPtr.Zero) ? null : new HObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// These three overloads differ only in how many StringBuilder buffers they pass. The buffers are
  /// handed to the native call unchanged.
  /// </summary>
  public static long FindHObjectSegment(long segkey, System.Text.StringBuilder res, System.Text.StringBuilder ores) {
    long ret = HCSMVOPINVOKE.HObjectManager_FindHObjectSegment__SWIG_0(segkey, res, ores);
    return ret;
  }

  public static long FindHObjectSegment(long segkey, System.Text.StringBuilder res) {
    long ret = HCSMVOPINVOKE.HObjectManager_FindHObjectSegment__SWIG_1(segkey, res);
    return ret;
  }

  public static long FindHObjectSegment(long segkey) {
    long ret = HCSMVOPINVOKE.HObjectManager_FindHObjectSegment__SWIG_2(segkey);
    return ret;
  }

  public static void FileLoadHObjectCheck(long segkey) {
    HCSMVOPINVOKE.HObjectManager_FileLoadHObjectCheck(segkey);
  }

  /// <summary>
  /// This is static and sets its value through a native call with no manager instance.
  /// </summary>
  public static void SetHObjectSegment(string objecttype) {
    HCSMVOPINVOKE.HObjectManager_SetHObjectSegment(objecttype);
  }

  public static void SetHObjectInfo(string objectinfo) {
    HCSMVOPINVOKE.HObjectManager_SetHObjectInfo(objectinfo);
  }

}
