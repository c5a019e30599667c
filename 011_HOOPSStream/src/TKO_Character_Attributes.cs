/// <summary>
/// Per-character attribute flags, each its own bit from 0 through 10, so they can be ORed together;
/// Extended stands alone at bit 15 (0x8000).
/// </summary>
public enum TKO_Character_Attributes {
  TKO_Character_Name = (1 << 0),
  TKO_Character_Size = (1 << 1),
  TKO_Character_Vertical_Offset = (1 << 2),
  TKO_Character_Omitted = (1 << 3),
  TKO_Character_Invisible = (1 << 4),
  TKO_Character_Slant = (1 << 5),
  TKO_Character_Width_Scale = (1 << 6),
  TKO_Character_Rotation = (1 << 7),
  TKO_Character_Rotation_Fixed = (1 << 8),
  TKO_Character_Horizontal_Offset = (1 << 9),
  TKO_Character_Color = (1 << 10),
  TKO_Character_Extended = (1 << 15)
}
