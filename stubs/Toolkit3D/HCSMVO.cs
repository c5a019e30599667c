// Stand-in for the native 3D toolkit's view-layer module constants (HCSMVO): mouse button and
// modifier flags of an input event.

public static class HCSMVO {
  public const int MVO_LBUTTON = 1;
  public const int MVO_RBUTTON = 2;
  public const int MVO_SHIFT = 4;
  public const int MVO_CONTROL = 8;
  public const int MVO_MBUTTON = 16;
}
