/// <summary>
/// Camera flags: the low two bits, under Projection_Mask (3), give orthographic (0), perspective
/// (1) or stretched (2). Bits 2 and 3 are oblique Y and X under Oblique_Mask (12), bit 4 is near
/// limit and bit 7 is thumbnail.
/// </summary>
public enum TKO_Camera_Projection {
  TKO_Camera_Perspective_Bit = (1 << 0),
  TKO_Camera_Stretched_Bit = (1 << 1),
  TKO_Camera_Projection_Mask = TKO_Camera_Perspective_Bit | TKO_Camera_Stretched_Bit,
  TKO_Camera_Orthographic = 0,
  TKO_Camera_Perspective = (TKO_Camera_Perspective_Bit),
  TKO_Camera_Stretched = (TKO_Camera_Stretched_Bit),
  TKO_Camera_Oblique_Y = (1 << 2),
  TKO_Camera_Oblique_X = (1 << 3),
  TKO_Camera_Oblique_Mask = TKO_Camera_Oblique_X | TKO_Camera_Oblique_Y,
  TKO_Camera_Near_Limit = (1 << 4),
  TKO_Camera_Thumbnail = (1 << 7)
}
