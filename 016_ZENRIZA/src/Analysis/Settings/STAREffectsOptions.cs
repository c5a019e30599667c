namespace ZENRIZA.Analysis.Settings;
using System.Runtime.InteropServices;

/// <summary>
/// STAREffectsOptions
/// Specify how STAR effects are shown.
/// </summary>
[ComVisible(true)]
[Guid("720E379A-A6B0-4EC1-9416-57C400FAE236")]
public enum STAREffectsOptions
{
	/// <summary>
	/// On is 0, so an unset STAREffectsOptions field means On.
	/// </summary>
	On = 0,
	Difference = 1
};
