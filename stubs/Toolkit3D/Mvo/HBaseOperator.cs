// Stand-in for the native 3D toolkit's operator proxies (HBaseOperator, the HOp* operators, HUtilityGeomHandle,
// HUtilityGeometryCreation, HMouFlags): the native toolkit is not here; the handlers return 0 and move nothing. An operator keeps
// its started flag and its first and new points (plain points until set), a relative orbit its centre.
using System;
using System.Runtime.InteropServices;

public enum HMouFlags { HMF_MIDDLE = 0x10 }

public class HBaseOperator : HEventListener {
  private HandleRef swigCPtr;
  public HBaseOperator(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// A SWIG proxy constructor creates a native operator for the view. This one wraps a zero native
  /// pointer and keeps the view only in a managed property, which is how GetView can return it.
  /// </summary>
  public HBaseOperator(HBaseView view) : this(IntPtr.Zero, true) { m_pView = view; }
  public static HandleRef getCPtr(HBaseOperator obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  protected HBaseView m_pView { get; set; }
  public HBaseView GetView() { return m_pView; }
  private bool started;
  private HPoint firstPoint = new HPoint(), newPoint = new HPoint();
  public virtual bool OperatorStarted() { return started; }
  public void SetOperatorStarted(bool started) { this.started = started; }
  public HPoint GetFirstPoint() { return firstPoint; }
  public void SetFirstPoint(HPoint p) { firstPoint = p; }
  public HPoint GetNewPoint() { return newPoint; }
  public void SetNewPoint(HPoint p) { newPoint = p; }
  public virtual HBaseOperator Clone() { return null; }
  public virtual string GetName() { return null; }
  public virtual int OnLButtonDown(HEventInfo hevent) { return 0; }
  public virtual int OnMouseMove(HEventInfo hevent) { return 0; }
  public virtual int OnLButtonUp(HEventInfo hevent) { return 0; }
  public virtual int OnLButtonDblClk(HEventInfo hevent) { return 0; }
  public virtual int OnMButtonDown(HEventInfo hevent) { return 0; }
  public virtual int OnMButtonUp(HEventInfo hevent) { return 0; }
  public virtual int OnMButtonDblClk(HEventInfo hevent) { return 0; }
  public virtual int OnRButtonDown(HEventInfo hevent) { return 0; }
  public virtual int OnRButtonUp(HEventInfo hevent) { return 0; }
  public virtual int OnRButtonDblClk(HEventInfo hevent) { return 0; }
  public virtual int OnMouseWheel(HEventInfo hevent) { return 0; }
  public virtual int OnKeyDown(HEventInfo hevent) { return 0; }
  public virtual int OnKeyUp(HEventInfo hevent) { return 0; }
  public virtual int OnTouchesDown(HEventInfo hevent) { return 0; }
  public virtual int OnTouchesMove(HEventInfo hevent) { return 0; }
  public virtual int OnTouchesUp(HEventInfo hevent) { return 0; }
  public virtual int OnLButtonDownAndMove(HEventInfo hevent) { return 0; }
  public virtual int OnMButtonDownAndMove(HEventInfo hevent) { return 0; }
  public virtual int OnRButtonDownAndMove(HEventInfo hevent) { return 0; }
  public virtual int OnLRButtonDownAndMove(HEventInfo hevent) { return 0; }
  public virtual int OnNoButtonDownAndMove(HEventInfo hevent) { return 0; }
  public virtual int OnTimer(HEventInfo hevent) { return 0; }
}

public class HOpObjectTranslate : HBaseOperator { public HOpObjectTranslate(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { } }

public class HOpCameraPan : HBaseOperator { public HOpCameraPan(HBaseView view) : base(view) { } }

public class HOpCameraOrbit : HBaseOperator { public HOpCameraOrbit(HBaseView view) : base(view) { } }

public class HOpCameraZoom : HBaseOperator { public HOpCameraZoom(HBaseView view) : base(view) { } }

public class HOpCameraZoomBox : HBaseOperator { public HOpCameraZoomBox(HBaseView view) : base(view) { } }

public class HOpSelectAperture : HBaseOperator { public HOpSelectAperture(HBaseView view) : base(view) { } }

public class HOpConstructNurbsCurve : HBaseOperator { public HOpConstructNurbsCurve(HBaseView view) : base(view) { } }

public class HOpConstructPolyline : HBaseOperator { public HOpConstructPolyline(HBaseView view) : base(view) { } }

public class HOpCameraRelativeOrbit : HBaseOperator {
  public HOpCameraRelativeOrbit(HBaseView view) : base(view) { }
  private HPoint center = new HPoint();
  public HPoint GetCenter() { return center; }
  public void SetCenter(HPoint center) { this.center = center; }
}

public class HOpMoveHandle : HBaseOperator {
  public HOpMoveHandle(HBaseView view) : base(view) { }
  public HOpMoveHandle(HBaseView view, bool allow_select) : base(view) { }
  /// <summary>
  /// A native field would keep the key that is written to it. Here every read gives 0 and every
  /// write is dropped.
  /// </summary>
  protected long m_pHandleKey { get { return 0; } set { } }
  public long FindHandle(HEventInfo hevent) { return 0; }
}

public static class HUtilityGeomHandle {
  public static void ClearAllHandles(HBaseView view) { }
  public static void SetupManipulator(long key, HBaseView view, HPoint center, bool translate_x, bool translate_y, bool translate_z, bool rotate_x, bool rotate_y, bool rotate_z) { }
  public static void SetupCuttingPlaneManipulator(long key, HBaseView view, HPoint normal = null) { }
}

public static class HUtilityGeometryCreation {
  public static long CreateCuttingPlane(HBaseView view, string name, bool emit_message) { return 0; }
}
