/*
 * Dual COM interface for the ColorTemperature mode; besides the inherited ISourceColorSettings
 * members it adds settable TemperatureK, spectrum count and wavelength range, and read-only Fit.
 */
using System;
using System.Runtime.InteropServices;
using ZENRIZA.Common;
using ZENRIZA.Editors;

namespace ZENRIZA.Editors.NCE
{
	[ComVisible(true), Guid("41A4A8C5-4A12-4C5E-8E31-3AF2E1D66DA0"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ISCS_ColorTemperature : ISourceColorSettings
	{
		double TemperatureK { get; set; }
		int SpectrumCount { get; set; }
		double WavelengthFrom { get; set; }
		double WavelengthTo { get; set; }
		string Fit { get; }
	}
}
