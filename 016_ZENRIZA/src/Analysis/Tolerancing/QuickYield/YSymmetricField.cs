/*
 * Lists Y-symmetric field choices with explicit values: All 0, Zero 1, then positive and negative
 * at 70 and 100 percent as 2 to 5.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Analysis.Tolerancing.QuickYield
{
	[ComVisible(true)]
	[Guid("9C5C4B42-FB33-4CDD-BA08-DF1787F936F2")]
	public enum YSymmetricField
	{
		All = 0,
		Zero = 1,
		Positive70Percent = 2,
		Negative70Percent = 3,
		Positive100Percent = 4,
		Negative100Percent = 5
	}
}
