/*
 * Dual COM interface for the D65White mode; it has no color coordinates of its own, only spectrum
 * count, wavelength range and a read-only Fit.
 */
using System;
using System.Runtime.InteropServices;
using ZENRIZA.Common;
using ZENRIZA.Editors;

namespace ZENRIZA.Editors.NCE
{
	[ComVisible(true), Guid("8FD7E197-30A0-4FEB-93FE-86A59CAE5438"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ISCS_D65White : ISourceColorSettings
	{
		int SpectrumCount { get; set; }
		double WavelengthFrom { get; set; }
		double WavelengthTo { get; set; }
		string Fit { get; }
	}
}
