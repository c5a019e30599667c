namespace ZENRIZA.Analysis.Settings;
using System.Runtime.InteropServices;


/// <summary>
/// Specify the axis type
/// </summary>
[ComVisible(true)]
[Guid("f96fff3e-33df-4f5a-aa0c-7fba79cc539a")]
public enum AxisType
{
	/// <summary>
	/// Values index the axes in order: X 0, Y 1, Z 2.
	/// </summary>
	X = 0,
	Y = 1,
	Z = 2
};
