namespace ZENRIZA.Analysis.Settings;

using System.Runtime.InteropServices;

/// <summary>
/// DisplayOption
/// Specify the setting for the Display option.
/// </summary>
[ComVisible(true)]
[Guid("80C8CA7F-33FB-4A7C-8F17-9F39B354C1B0")]
public enum DisplayOption
{
  /// <summary>
  /// AllRays is 0, the value an unset RaysToDisplay holds.
  /// </summary>
  AllRays             = 0,
  FailedRays          = 1,
  PassedRays          = 2,
};
