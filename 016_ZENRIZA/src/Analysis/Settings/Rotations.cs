namespace ZENRIZA.Analysis.Settings;
using System.Runtime.InteropServices;

/// <summary>
/// Rotations
/// Specify the rotation of the plot.
/// </summary>
[ComVisible(true)]
[Guid("E08402E2-7B4E-4E49-BB85-CD80850737DE")]
public enum Rotations
{
	/// <summary>
	/// The value times 90 gives degrees: Rotate_270 is 3, and 3 times 90 is 270.
	/// </summary>
	Rotate_0 = 0,
	Rotate_90 = 1,
	Rotate_180 = 2,
	Rotate_270 = 3
};
