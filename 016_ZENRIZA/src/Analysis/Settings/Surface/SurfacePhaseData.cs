using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Analysis.Settings.Surface
{
	/// <summary>
	/// No caller names a value.
	/// </summary>
	[Guid("094471DB-DCA8-4E81-83D8-B642333695E7")]
	[ComVisible(true)]
	public enum SurfacePhaseData
	{
	}
}
