namespace ZENRIZA.Analysis.Settings;
using System.Runtime.InteropServices;

/// <summary>
/// PsfTypes
/// Specify the type of the PSF to use.
/// </summary>
[ComVisible(true)]
[Guid("9619B30A-6E18-4B44-84F6-CD53EECEA909")]
public enum PsfTypes
{
	/// <summary>
	/// Even values are X variants and odd values the matching Y variants; for example X_Phase is 4
	/// and Y_Phase is 5.
	/// </summary>
	X_Linear = 0,
	Y_Linear = 1,
	X_Logarithmic = 2,
	Y_Logarithmic = 3,
	X_Phase = 4,
	Y_Phase = 5,
	X_RealPart = 6,
	Y_RealPart = 7,
	X_ImaginaryPart = 8,
	Y_ImaginaryPart = 9
};
