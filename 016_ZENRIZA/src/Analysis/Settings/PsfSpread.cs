namespace ZENRIZA.Analysis.Settings;
using System.Runtime.InteropServices;


/// <summary>
/// PsfSpread
/// Plot spread as line or edge.
/// </summary>
[ComVisible(true)]
[Guid("881C3FD2-EE26-4A5E-9524-9E30721368DB")]
public enum PsfSpread
{
	/// <summary>
	/// Line is 0, the value an unset PsfSpread field holds.
	/// </summary>
	Line = 0,
	Edge = 1
};
