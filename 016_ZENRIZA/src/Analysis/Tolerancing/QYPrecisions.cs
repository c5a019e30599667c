/*
 * Lists quick-yield precision levels with explicit values 0 to 2.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Analysis.Tolerancing
{
	[ComVisible(true)]
	[Guid("F906AE13-DFB8-4AAD-B3FC-FAA48ED27FFA")]
	public enum QYPrecisions
	{
		Standard = 0,
		High = 1,
		VeryHigh = 2
	}
}
