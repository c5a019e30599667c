using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Analysis.Settings
{
	/// <summary>
	/// No caller names a value.
	/// </summary>
	[Guid("2A21A665-5BAA-4417-BA49-B4F5BA63837F")]
	[ComVisible(true)]
	public enum SampleSizes_Pow2Plus1_X
	{
	}
}
