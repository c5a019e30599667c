/*
 * Lists quick-yield compensation levels with explicit values 0 to 2.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Analysis.Tolerancing
{
	[ComVisible(true)]
	[Guid("BD26914C-D348-42D9-8702-BF4D5832E670")]
	public enum QYCompensations
	{
		Standard = 0,
		High = 1,
		VeryHigh = 2
	}
}
