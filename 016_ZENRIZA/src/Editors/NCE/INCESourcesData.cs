/*
 * Source options of an object: polarization, phase and coherence values, ray reversal and
 * pre-propagation, bulk scatter and sampling modes, array layout and color. ArrayType selects an
 * ArrayMode, and the Array properties after it hold counts, spacings, radius and rings as plain
 * settable values.
 */
namespace ZENRIZA.Editors.NCE
{
	using System;
	using System.Runtime.InteropServices;
	using ZENRIZA;
	using ZENRIZA.Common;

	[Guid("436876B8-0AC5-47D3-ACFB-13D389E85BF4")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface INCESourcesData
	{
		bool IsSourcesAvailable { get; }

		bool RandomPolarization { get; set; }

		double InitialPhaseDeg { get; set; }

		double CoherenceLength { get; set; }

		double Jx { get; set; }

		double Jy { get; set; }

		double XPhase { get; set; }

		double YPhase { get; set; }

		bool ReverseRays { get; set; }

		double PrePropagation { get; set; }

		SourceBulkScatterMode BulkScatter { get; set; }

		SourceSamplingMethod SamplingMethod { get; set; }

		ArrayMode ArrayType { get; set; }

		int ArrayNumberX { get; set; }

		int ArrayNumberY { get; set; }

		double ArraySpacingX { get; set; }

		double ArraySpacingY { get; set; }

		int ArrayNumber { get; set; }

		double ArrayRadius { get; set; }

		int ArrayRings { get; set; }

		double ArraySpacing { get; set; }

		SourceColorMode SourceColor { get; set; }

		/// <summary>
		/// Read-only, so color details are changed through the returned ISourceColorSettings rather
		/// than by assigning a new object. SourceColor selects the mode.
		/// </summary>
		ISourceColorSettings SourceColorSettings { get; }
	}
}
