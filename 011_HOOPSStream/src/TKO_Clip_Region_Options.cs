/// <summary>
/// Clip region flags: bits 0, 1 and 4 name the coordinate space, and bits 2 and 3 pick clip or
/// mask.
/// </summary>
public enum TKO_Clip_Region_Options {
  TKO_Clip_Region_World_Space = 1 << 0,
  TKO_Clip_Region_Window_Space = 1 << 1,
  TKO_Clip_Region_Object_Space = 1 << 4,
  TKO_Clip_Region_Clip = 1 << 2,
  TKO_Clip_Region_Mask = 1 << 3
}
