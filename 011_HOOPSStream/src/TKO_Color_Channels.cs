/// <summary>
/// Channel indices 0 to 9, with Count 10. Extended_Mask 0xFF00 and Extended_Shift 8 pull bits 8 to
/// 15 out of a value, as (v &amp; 0xFF00) &gt;&gt; 8.
/// </summary>
public enum TKO_Color_Channels {
  TKO_Channel_Diffuse = 0,
  TKO_Channel_Specular = 1,
  TKO_Channel_Mirror = 2,
  TKO_Channel_Transmission = 3,
  TKO_Channel_Emission = 4,
  TKO_Channel_Gloss = 5,
  TKO_Channel_Index = 6,
  TKO_Channel_Extended = 7,
  TKO_Channel_Environment = 8,
  TKO_Channel_Bump = 9,
  TKO_Channel_Count = 10,
  TKO_Channel_Extended_Mask = 0xFF00,
  TKO_Channel_Extended_Shift = 8
}
