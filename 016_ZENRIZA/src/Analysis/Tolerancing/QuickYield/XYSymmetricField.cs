/*
 * Lists XY-symmetric field choices with explicit values. All is 0 and Zero is 1. Then come Y
 * positive and negative at 70 and 100 percent as 2 to 5, and the same for X as 6 to 9.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Analysis.Tolerancing.QuickYield
{
	[ComVisible(true)]
	[Guid("77F22EA9-A63C-4F2B-96F9-3026B30ACCF0")]
	public enum XYSymmetricField
	{
		All = 0,
		Zero = 1,
		YPositive70Percent = 2,
		YNegative70Percent = 3,
		YPositive100Percent = 4,
		YNegative100Percent = 5,
		XPositive70Percent = 6,
		XNegative70Percent = 7,
		XPositive100Percent = 8,
		XNegative100Percent = 9
	}
}
