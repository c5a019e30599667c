/// <summary>
/// Bit flags for instance options; the one member is bit 0, value 1.
/// </summary>
public enum Instance_Options {
  Instance_By_Tristrip = 1<<0
}
