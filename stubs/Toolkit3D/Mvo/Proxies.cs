// Stand-in for the native 3D toolkit's proxies that 010 only passes through (the native toolkit is not here): each holds its pointer and draws nothing.
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Every proxy here keeps only a handle and an ownership flag. Dispose zeroes both and frees
/// nothing, and none of these classes defines a finalizer. The native-backed proxies release the
/// object they own, and also do so from a finalizer.
/// </summary>
public class HBhvAnimation : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public HBhvAnimation(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(HBhvAnimation obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  public virtual void Dispose() { swigCMemOwn = false; swigCPtr = new HandleRef(null, IntPtr.Zero); GC.SuppressFinalize(this); }
}

public class HBhvTargetObject : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public HBhvTargetObject(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(HBhvTargetObject obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  public virtual void Dispose() { swigCMemOwn = false; swigCPtr = new HandleRef(null, IntPtr.Zero); GC.SuppressFinalize(this); }
}

public class HIONoticeCallback : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public HIONoticeCallback(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(HIONoticeCallback obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  public virtual void Dispose() { swigCMemOwn = false; swigCPtr = new HandleRef(null, IntPtr.Zero); GC.SuppressFinalize(this); }
}

public class HIOPercentNoticeCallback : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public HIOPercentNoticeCallback(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(HIOPercentNoticeCallback obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  public virtual void Dispose() { swigCMemOwn = false; swigCPtr = new HandleRef(null, IntPtr.Zero); GC.SuppressFinalize(this); }
}

public class HImManager : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public HImManager(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(HImManager obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  public virtual void Dispose() { swigCMemOwn = false; swigCPtr = new HandleRef(null, IntPtr.Zero); GC.SuppressFinalize(this); }
}

public class HModelInfo : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public HModelInfo(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(HModelInfo obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  public virtual void Dispose() { swigCMemOwn = false; swigCPtr = new HandleRef(null, IntPtr.Zero); GC.SuppressFinalize(this); }
}

public class HMaterialLibrary : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public HMaterialLibrary(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(HMaterialLibrary obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  public virtual void Dispose() { swigCMemOwn = false; swigCPtr = new HandleRef(null, IntPtr.Zero); GC.SuppressFinalize(this); }
}

public class HIOConnector : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public HIOConnector(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(HIOConnector obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  public virtual void Dispose() { swigCMemOwn = false; swigCPtr = new HandleRef(null, IntPtr.Zero); GC.SuppressFinalize(this); }
}

public class HEventManager : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public HEventManager(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(HEventManager obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  public virtual void Dispose() { swigCMemOwn = false; swigCPtr = new HandleRef(null, IntPtr.Zero); GC.SuppressFinalize(this); }
}

public class HUserOptions : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public HUserOptions(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(HUserOptions obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  public virtual void Dispose() { swigCMemOwn = false; swigCPtr = new HandleRef(null, IntPtr.Zero); GC.SuppressFinalize(this); }
}

public class HQuat : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public HQuat(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(HQuat obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  public virtual void Dispose() { swigCMemOwn = false; swigCPtr = new HandleRef(null, IntPtr.Zero); GC.SuppressFinalize(this); }
}

public class HPixelRGB : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public HPixelRGB(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(HPixelRGB obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  public virtual void Dispose() { swigCMemOwn = false; swigCPtr = new HandleRef(null, IntPtr.Zero); GC.SuppressFinalize(this); }
}

/// <summary>
/// Only the pointer constructor is forwarded, so this class has nothing beyond what
/// BStreamFileToolkit declares here.
/// </summary>
public class HStreamFileToolkit : BStreamFileToolkit { public HStreamFileToolkit(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } }

public class HSmartSelItem : HSelectionItem { public HSmartSelItem(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } }
