/*
 * Base dual COM interface that every ISCS_ interface shown inherits; it reports the active
 * SourceColorMode and validity, and offers one typed accessor per mode.
 */
using System;
using System.Runtime.InteropServices;
using ZENRIZA.Common;
using ZENRIZA.Editors;

namespace ZENRIZA.Editors.NCE
{
	[ComVisible(true), Guid("81E1B931-E1B9-4A82-B9FA-1FE8FA26FAB9"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ISourceColorSettings
	{
		SourceColorMode Mode { get; }
		bool IsValid { get; }
		/// <summary>
		/// The ten _S_ accessors follow SourceColorMode's member order one to one, from
		/// SystemWavelengths (0) to CIE1976 (9), so adding a mode means adding to both lists.
		/// </summary>
		ISCS_SystemWavelengths _S_SystemWavelengths { get; }
		ISCS_CIE1931Tristimulus _S_CIE1931Tristimulus { get; }
		ISCS_CIE1931Chromaticity _S_CIE1931Chromaticity { get; }
		ISCS_CIE1931RGB _S_CIE1931RGB { get; }
		ISCS_UniformPowerSpectrum _S_UniformPowerSpectrum { get; }
		ISCS_D65White _S_D65White { get; }
		ISCS_ColorTemperature _S_ColorTemperature { get; }
		ISCS_BlackBodySpectrum _S_BlackBodySpectrum { get; }
		ISCS_SpectrumFile _S_SpectrumFile { get; }
		ISCS_CIE1976 _S_CIE1976 { get; }
	}
}
