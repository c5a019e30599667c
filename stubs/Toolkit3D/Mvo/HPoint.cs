// Stand-in for the native 3D toolkit's geometry proxies (HPoint, HCamera, HPlane): the native toolkit is not here;
// they keep their values in managed fields.
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Each Dispose here only zeroes the handle and ownership flag and frees nothing, whereas a
/// native-backed proxy deletes the object it owns.
/// </summary>
public class HPoint : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public HPoint(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public HPoint() : this(IntPtr.Zero, true) { }
  public HPoint(float x, float y, float z = 0) : this() { this.x = x; this.y = y; this.z = z; }
  public HPoint(HPoint p) : this(p.x, p.y, p.z) { }
  public static HandleRef getCPtr(HPoint obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  public virtual void Dispose() { swigCMemOwn = false; swigCPtr = new HandleRef(null, IntPtr.Zero); GC.SuppressFinalize(this); }
  public float x { get; set; }
  public float y { get; set; }
  public float z { get; set; }
}

public class HCamera : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public HCamera(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public HCamera() : this(IntPtr.Zero, true) { }
  public static HandleRef getCPtr(HCamera obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  public virtual void Dispose() { swigCMemOwn = false; swigCPtr = new HandleRef(null, IntPtr.Zero); GC.SuppressFinalize(this); }
  public HPoint position { get; set; } = new HPoint();
  public HPoint target { get; set; } = new HPoint();
  public HPoint up_vector { get; set; } = new HPoint();
  public float field_width { get; set; }
  public float field_height { get; set; }
  public string projection { get; set; }
}

public class HPlane : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public HPlane(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// The normal and d arguments are ignored, so the plane keeps no geometry, unlike the native
  /// constructor.
  /// </summary>
  public HPlane(HPoint normal, float d) : this(IntPtr.Zero, true) { }
  public static HandleRef getCPtr(HPlane obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  public virtual void Dispose() { swigCMemOwn = false; swigCPtr = new HandleRef(null, IntPtr.Zero); GC.SuppressFinalize(this); }
}
