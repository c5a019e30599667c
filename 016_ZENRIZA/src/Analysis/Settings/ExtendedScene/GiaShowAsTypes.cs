using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Analysis.Settings.ExtendedScene
{
	/// <summary>
	/// No caller names a value.
	/// </summary>
	[Guid("2D337562-2FF4-47F8-83C5-0568814789C7")]
	[ComVisible(true)]
	public enum GiaShowAsTypes
	{
	}
}
