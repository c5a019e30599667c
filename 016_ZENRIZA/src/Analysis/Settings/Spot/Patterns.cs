/*
 * Lists spot ray patterns: Square is 0, Hexapolar 1, Dithered 2.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Analysis.Settings.Spot
{
	[Guid("952254E7-4310-4229-ACFE-98A9FCF941DB")]
	[ComVisible(true)]
	public enum Patterns
	{
		Square,
		Hexapolar,
		Dithered
	}
}
