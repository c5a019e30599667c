/*
 * Dual COM interface for the UniformPowerSpectrum mode, with the same settable spectrum count,
 * wavelength range and read-only Fit as the D65White interface.
 */
using System;
using System.Runtime.InteropServices;
using ZENRIZA.Common;
using ZENRIZA.Editors;

namespace ZENRIZA.Editors.NCE
{
	[ComVisible(true), Guid("4488F86A-F688-47BD-94C4-791FBBD6903F"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ISCS_UniformPowerSpectrum : ISourceColorSettings
	{
		int SpectrumCount { get; set; }
		double WavelengthFrom { get; set; }
		double WavelengthTo { get; set; }
		string Fit { get; }
	}
}
