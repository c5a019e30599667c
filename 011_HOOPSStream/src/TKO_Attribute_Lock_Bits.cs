/// <summary>
/// Bit flags, one per attribute kind, to be ORed into a lock mask: Callback through Window_Pattern
/// take bits 0 to 30 in order, so each is a distinct power of two. TKO_Lock_All, 0x7FFFFFFF, sets
/// all 31 of those bits and leaves the int's sign bit clear. For example, Camera | Color gives 2 |
/// 4 = 6.
/// </summary>
public enum TKO_Attribute_Lock_Bits {
  TKO_Lock_Callback = 1 << 0,
  TKO_Lock_Camera = 1 << 1,
  TKO_Lock_Color = 1 << 2,
  TKO_Lock_Color_Map = 1 << 3,
  TKO_Lock_Driver = 1 << 4,
  TKO_Lock_Driver_Options = 1 << 5,
  TKO_Lock_Edge_Pattern = 1 << 6,
  TKO_Lock_Edge_Weight = 1 << 7,
  TKO_Lock_Face_Pattern = 1 << 8,
  TKO_Lock_Handedness = 1 << 9,
  TKO_Lock_Heuristics = 1 << 10,
  TKO_Lock_Line_Pattern = 1 << 11,
  TKO_Lock_Line_Weight = 1 << 12,
  TKO_Lock_Marker_Size = 1 << 13,
  TKO_Lock_Marker_Symbol = 1 << 14,
  TKO_Lock_Metafile = 1 << 15,
  TKO_Lock_Modelling_Matrix = 1 << 16,
  TKO_Lock_Rendering_Options = 1 << 17,
  TKO_Lock_Selectability = 1 << 18,
  TKO_Lock_Styles = 1 << 19,
  TKO_Lock_Text_Alignment = 1 << 20,
  TKO_Lock_Text_Font = 1 << 21,
  TKO_Lock_Text_Path = 1 << 22,
  TKO_Lock_Text_Spacing = 1 << 23,
  TKO_Lock_User_Options = 1 << 24,
  TKO_Lock_User_Value = 1 << 25,
  TKO_Lock_Texture_Matrix = 1 << 26,
  TKO_Lock_Visibility = 1 << 27,
  TKO_Lock_Window = 1 << 28,
  TKO_Lock_Window_Frame = 1 << 29,
  TKO_Lock_Window_Pattern = 1 << 30,
  TKO_Lock_All = 0x7FFFFFFF
}
