/*
 * Dual COM interface for the CIE1931Tristimulus source color mode: settable X, Y and Z, plus
 * spectrum count and wavelength range, and a read-only Fit string.
 */
using System;
using System.Runtime.InteropServices;
using ZENRIZA.Common;
using ZENRIZA.Editors;

namespace ZENRIZA.Editors.NCE
{
	[ComVisible(true), Guid("B9E1420D-0517-4761-AA96-204651D15D40"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ISCS_CIE1931Tristimulus : ISourceColorSettings
	{
		double X { get; set; }
		double Y { get; set; }
		double Z { get; set; }
		int SpectrumCount { get; set; }
		double WavelengthFrom { get; set; }
		double WavelengthTo { get; set; }
		string Fit { get; }
	}
}
