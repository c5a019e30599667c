/*
 * Dual COM interface for the SpectrumFile mode: the chosen file name is settable, and
 * GetAvailableSpectrumFiles lists the choices.
 */
using System;
using System.Runtime.InteropServices;
using ZENRIZA.Common;
using ZENRIZA.Editors;

namespace ZENRIZA.Editors.NCE
{
	[ComVisible(true), Guid("11E0D2EB-7D3C-4C39-B405-9FF6DB4459AF"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ISCS_SpectrumFile : ISourceColorSettings
	{
		string SpectrumFile { get; set; }
		string[] GetAvailableSpectrumFiles();
		/// <summary>
		/// Unlike the other ISCS interfaces, count and wavelength range are read-only here.
		/// </summary>
		int SpectrumCount { get; }
		double WavelengthFrom { get; }
		double WavelengthTo { get; }
		string Fit { get; }
	}
}
