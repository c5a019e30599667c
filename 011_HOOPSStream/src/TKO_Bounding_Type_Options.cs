/// <summary>
/// Picks a bounding shape as a plain value: 0 for cuboid, 1 for sphere.
/// </summary>
public enum TKO_Bounding_Type_Options {
  TKO_Bounding_Type_Cuboid = 0,
  TKO_Bounding_Type_Sphere = 1
}
