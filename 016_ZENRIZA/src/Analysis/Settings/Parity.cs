namespace ZENRIZA.Analysis.Settings;
using System.Runtime.InteropServices;

/// <summary>
/// Parity
/// Plot even/odd spread for phase maps.
/// </summary>
[ComVisible(true)]
[Guid("1edd9759-db0b-4f0a-9ce4-ae5bf2c56dbd")]
public enum Parity
{
	/// <summary>
	/// Even is 0, the value an unset Parity field holds.
	/// </summary>
	Even = 0,
	Odd = 1
};
