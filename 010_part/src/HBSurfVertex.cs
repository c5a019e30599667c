/// <summary>
/// Wraps a native vertex that holds four doubles: x, y, z and w. Every property access and Set call
/// goes straight to native memory, so nothing is cached on the .NET side. Dispose deletes the
/// native vertex only while this wrapper owns it, and owns_memory can change that flag at any time.
/// </summary>
public class HBSurfVertex : System.IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HBSurfVertex(System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(HBSurfVertex obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
  
  /// <summary>
  /// Setting this to false before disposal or finalization leaves the native vertex undeleted by
  /// this wrapper.
  /// </summary>
  public void owns_memory(bool ownMemory) {
    swigCMemOwn = ownMemory;
  }
  
  ~HBSurfVertex() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HBSurfVertex(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
    }
  }

  public double x {
    set {
      HCSMVOPINVOKE.HBSurfVertex_x_set(swigCPtr, value);
    } 
    get {
      double ret = HCSMVOPINVOKE.HBSurfVertex_x_get(swigCPtr);
      return ret;
    } 
  }

  public double y {
    set {
      HCSMVOPINVOKE.HBSurfVertex_y_set(swigCPtr, value);
    } 
    get {
      double ret = HCSMVOPINVOKE.HBSurfVertex_y_get(swigCPtr);
      return ret;
    } 
  }

  public double z {
    set {
      HCSMVOPINVOKE.HBSurfVertex_z_set(swigCPtr, value);
    } 
    get {
      double ret = HCSMVOPINVOKE.HBSurfVertex_z_get(swigCPtr);
      return ret;
    } 
  }

  public double w {
    set {
      HCSMVOPINVOKE.HBSurfVertex_w_set(swigCPtr, value);
    } 
    get {
      double ret = HCSMVOPINVOKE.HBSurfVertex_w_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Writes all four components in one native call instead of four property sets.
  /// </summary>
  public void Set(double X, double Y, double Z, double W) {
    HCSMVOPINVOKE.HBSurfVertex_Set(swigCPtr, X, Y, Z, W);
  }

  /// <summary>
  /// Creates a new native vertex owned by this wrapper.
  /// </summary>
  public HBSurfVertex() : this(HCSMVOPINVOKE.new_HBSurfVertex(), true) {
  }

}
