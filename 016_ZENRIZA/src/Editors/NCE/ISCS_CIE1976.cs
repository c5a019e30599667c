/*
 * Dual COM interface for the CIE1976 color mode, exposing settable u and v coordinates, spectrum
 * count and wavelength bounds, and a read-only Fit.
 */
using System;
using System.Runtime.InteropServices;
using ZENRIZA.Common;
using ZENRIZA.Editors;

namespace ZENRIZA.Editors.NCE
{
	[ComVisible(true), Guid("806DABBC-1BC0-40B5-8E1D-D7101814C483"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ISCS_CIE1976 : ISourceColorSettings
	{
		double u { get; set; }
		double v { get; set; }
		int SpectrumCount { get; set; }
		double WavelengthFrom { get; set; }
		double WavelengthTo { get; set; }
		string Fit { get; }
	}
}
