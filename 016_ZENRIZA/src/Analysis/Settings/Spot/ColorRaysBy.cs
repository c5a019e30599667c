/*
 * Lists the ray-colouring choices for spot settings, valued 0 to 3 in declaration order.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Analysis.Settings.Spot
{
	[Guid("CC851D2C-91C6-46B7-AE70-35252B4C32FF")]
	[ComVisible(true)]
	public enum ColorRaysBy
	{
		Fields,
		Waves,
		Config,
		Wavelength
	}
}
