/*
 * Lists spot scale markers: ScaleBar 0, Box 1, Cross 2, Circle 3.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Analysis.Settings.Spot
{
	[Guid("59E17C84-9EC0-4A1A-B46A-967F9772DA75")]
	[ComVisible(true)]
	public enum ShowScales
	{
		ScaleBar,
		Box,
		Cross,
		Circle
	}
}
