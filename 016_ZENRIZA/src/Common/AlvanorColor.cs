/*
 * Lists the AlvanorColor choices. Default is 0, ColorN carries the value N for N from 1 to 24, and
 * NoColor follows at 25, so a COM client passing 7 gets Color7.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Common
{
	[ComVisible(true)]
	[Guid("4ACC227D-03B7-4948-9957-C1D44F4089AA")]
	public enum AlvanorColor
	{
		Default = 0,
		Color1 = 1,
		Color2 = 2,
		Color3 = 3,
		Color4 = 4,
		Color5 = 5,
		Color6 = 6,
		Color7 = 7,
		Color8 = 8,
		Color9 = 9,
		Color10 = 10,
		Color11 = 11,
		Color12 = 12,
		Color13 = 13,
		Color14 = 14,
		Color15 = 15,
		Color16 = 16,
		Color17 = 17,
		Color18 = 18,
		Color19 = 19,
		Color20 = 20,
		Color21 = 21,
		Color22 = 22,
		Color23 = 23,
		Color24 = 24,
		NoColor = 25
	}
}
