/*
 * COM-visible enum of ten source color modes, implicitly numbered 0 to 9; ISourceColorSettings
 * declares one _S_ accessor per member in this same order.
 */
using System;
using System.Runtime.InteropServices;
using ZENRIZA.Common;
using ZENRIZA.Editors;

namespace ZENRIZA.Editors.NCE
{
#pragma warning disable 1591
	[ComVisible(true), Guid("8E5CC5F2-F458-49A7-BBEA-13F746E041DF")]
	public enum SourceColorMode
	{
		SystemWavelengths,
		CIE1931Tristimulus,
		CIE1931Chromaticity,
		CIE1931RGB,
		UniformPowerSpectrum,
		D65White,
		ColorTemperature,
		BlackBodySpectrum,
		SpectrumFile,
		CIE1976
	}
#pragma warning restore 1591
}
