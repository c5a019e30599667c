// Stand-in for the native 3D toolkit's driver-level C API (HICS): no driver here, so no surface and
// no graphics context.
using System;

public static class HICS {
  public static IntPtr HIC_Driver_Get_Surface(HIC_Rendition nr, int index) { return IntPtr.Zero; }
  public static IntPtr HIC_Driver_Get_Graphics_Context(HIC_Rendition nr) { return IntPtr.Zero; }
}
