/// <summary>
/// Compression method codes 0 through 5, plus Reference at 99.
/// </summary>
public enum TKO_Compression {
  TKO_Compression_None = 0,
  TKO_Compression_RLE = 1,
  TKO_Compression_JPEG = 2,
  TKO_Compression_DXT = 3,
  TKO_Compression_TARGA = 4,
  TKO_Compression_PNG = 5,
  TKO_Compression_Reference = 99
}
