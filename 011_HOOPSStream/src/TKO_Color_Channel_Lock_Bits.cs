/// <summary>
/// Material channel lock bits: the five colors take bits 0 to 4 (Color_Mask 0x1F), gloss, index,
/// environment and bump take bits 5 to 8, and the five textures take bits 9 to 13. Shifting a color
/// bit left by Color_Texture_Shift (9) therefore gives its texture bit; for example, Diffuse_Color
/// 1 &lt;&lt; 9 = 512 = Diffuse_Texture. ALL_Old (0x1FF) covers bits 0 to 8 only, ALL (0x3FFF)
/// covers bits 0 to 13, and each combined name ORs a color with its texture.
/// </summary>
public enum TKO_Color_Channel_Lock_Bits {
  TKO_Lock_Channel_Diffuse_Color = 1 << 0,
  TKO_Lock_Channel_Specular_Color = 1 << 1,
  TKO_Lock_Channel_Mirror_Color = 1 << 2,
  TKO_Lock_Channel_Transmission_Color = 1 << 3,
  TKO_Lock_Channel_Emission_Color = 1 << 4,
  TKO_Lock_Channel_Gloss = 1 << 5,
  TKO_Lock_Channel_Index = 1 << 6,
  TKO_Lock_Channel_Environment = 1 << 7,
  TKO_Lock_Channel_Bump = 1 << 8,
  TKO_Lock_Channel_Diffuse_Texture = 1 << 9,
  TKO_Lock_Channel_Specular_Texture = 1 << 10,
  TKO_Lock_Channel_Mirror_Texture = 1 << 11,
  TKO_Lock_Channel_Transmission_Texture = 1 << 12,
  TKO_Lock_Channel_Emission_Texture = 1 << 13,
  TKO_Lock_Channel_ALL_Old = 0x1FF,
  TKO_Lock_Channel_ALL = 0x3FFF,

  TKO_Lock_Channel_Diffuse = TKO_Lock_Channel_Diffuse_Color | TKO_Lock_Channel_Diffuse_Texture,
  TKO_Lock_Channel_Specular = TKO_Lock_Channel_Specular_Color | TKO_Lock_Channel_Specular_Texture,
  TKO_Lock_Channel_Mirror = TKO_Lock_Channel_Mirror_Color | TKO_Lock_Channel_Mirror_Texture,
  TKO_Lock_Channel_Transmission = TKO_Lock_Channel_Transmission_Color | TKO_Lock_Channel_Transmission_Texture,
  TKO_Lock_Channel_Emission = TKO_Lock_Channel_Emission_Color | TKO_Lock_Channel_Emission_Texture,

  TKO_Lock_Channel_Color_Mask = 0x1F,
  TKO_Lock_Channel_Color_Texture_Shift = 9
}
