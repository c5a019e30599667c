namespace ZENRIZA.Analysis.Settings;
using System.Runtime.InteropServices;

/// <summary>
/// Polarizations
/// Choose which electric field component to show.
/// </summary>
[ComVisible(true)]
[Guid("1BD7EBD0-0ACE-41C2-A1C5-B68D207F2E7E")]
public enum Polarizations
{
	/// <summary>
	/// None is 0, the value an unset Polarizations field holds.
	/// </summary>
	None = 0,
	Ex = 1,
	Ey = 2,
	Ez = 3
};
