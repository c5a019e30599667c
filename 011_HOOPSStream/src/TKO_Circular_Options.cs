/// <summary>
/// Flags for circular shapes; the single member, Circular_Center, is bit 0.
/// </summary>
public enum TKO_Circular_Options {
  TKO_Circular_Center = 1<<0
}
