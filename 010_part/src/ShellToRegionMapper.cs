/*
 * Managed handle to a native mapper object, where every method and property forwards to
 * HCSMVOPINVOKE with the held pointer to add or query the shell, region and segment mappings its
 * members name. The parameterless constructor creates a native object and owns it, while the
 * pointer constructor adopts an existing one with whatever ownership flag it is given. Dispose,
 * run directly or by the finalizer, deletes the native object only when owned and then zeroes the
 * handle.
 */
using System;
using System.Runtime.InteropServices;

public class ShellToRegionMapper : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object, and owns_memory can give that duty to this
  /// wrapper or take it away.
  /// </summary>
  protected bool swigCMemOwn;

  public ShellToRegionMapper(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ShellToRegionMapper obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void owns_memory(bool ownMemory) {
    swigCMemOwn = ownMemory;
  }

  ~ShellToRegionMapper() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag first, and zeroing the handle below, means a repeated Dispose skips
          // the native delete.
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_ShellToRegionMapper(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so an explicit Dispose keeps the finalizer
      // from calling Dispose again.
      GC.SuppressFinalize(this);
    }
  }

  public ShellToRegionMapper() : this(HCSMVOPINVOKE.new_ShellToRegionMapper(), true) {
  }

  public void AddRegion(long originalshell, long newshell, int regionnum, bool check) {
    HCSMVOPINVOKE.ShellToRegionMapper_AddRegion__SWIG_0(swigCPtr, originalshell, newshell, regionnum, check);
  }

  public void AddRegion(long originalshell, long newshell, int regionnum) {
    HCSMVOPINVOKE.ShellToRegionMapper_AddRegion__SWIG_1(swigCPtr, originalshell, newshell, regionnum);
  }

  public long GetOriginalShell(long newshell, int regionnum) {
    long retval = HCSMVOPINVOKE.ShellToRegionMapper_GetOriginalShell(swigCPtr, newshell, regionnum);
    return retval;
  }

  public int GetRegionsFromOriginalShell(long originalshell, SWIGTYPE_p_p_HC_KEY newshells, int[] regionnum) {
    int retval = HCSMVOPINVOKE.ShellToRegionMapper_GetRegionsFromOriginalShell(swigCPtr, originalshell, SWIGTYPE_p_p_HC_KEY.getCPtr(newshells), regionnum);
    return retval;
  }

  public void BuildSegmentTreeRecursive(long okey, long nkey) {
    HCSMVOPINVOKE.ShellToRegionMapper_BuildSegmentTreeRecursive(swigCPtr, okey, nkey);
  }

  public void MapSegmentTree(long modelkey) {
    HCSMVOPINVOKE.ShellToRegionMapper_MapSegmentTree(swigCPtr, modelkey);
  }

  public void AddSegmentMapping(long originalshell, long segmentkey) {
    HCSMVOPINVOKE.ShellToRegionMapper_AddSegmentMapping(swigCPtr, originalshell, segmentkey);
  }

  public SWIGTYPE_p_vhash_s m_RegionToShellHash {
    set {
      HCSMVOPINVOKE.ShellToRegionMapper_m_RegionToShellHash_set(swigCPtr, SWIGTYPE_p_vhash_s.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.ShellToRegionMapper_m_RegionToShellHash_get(swigCPtr);
      // A zero pointer from the native getter comes back as null rather than as a wrapper around
      // nothing.
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_vhash_s(cPtr, false);
    } 
  }

  public SWIGTYPE_p_vhash_s m_ShellToRegionHash {
    set {
      HCSMVOPINVOKE.ShellToRegionMapper_m_ShellToRegionHash_set(swigCPtr, SWIGTYPE_p_vhash_s.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.ShellToRegionMapper_m_ShellToRegionHash_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_vhash_s(cPtr, false);
    } 
  }

  public SWIGTYPE_p_vhash_s m_ShellToSegmentHash {
    set {
      HCSMVOPINVOKE.ShellToRegionMapper_m_ShellToSegmentHash_set(swigCPtr, SWIGTYPE_p_vhash_s.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.ShellToRegionMapper_m_ShellToSegmentHash_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_vhash_s(cPtr, false);
    } 
  }

}
