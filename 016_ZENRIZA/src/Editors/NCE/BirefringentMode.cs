/*
 * Values 0 to 3 for IIMS_Birefringent.Mode. TraceOrdinayAndExtraordinary is the zero default, so a
 * fresh field selects it.
 */
namespace ZENRIZA.Editors.NCE
{
	using System;
	using System.Runtime.InteropServices;
	using ZENRIZA;
	using ZENRIZA.Common;

	[Guid("AB261B75-9E9D-43F6-B809-31F6BFB8935F")]
	[ComVisible(true)]
	public enum BirefringentMode
	{
		TraceOrdinayAndExtraordinary,
		TraceOrdinaryOnly,
		TraceExtraordinaryOnly,
		Waveplate
	}
}
