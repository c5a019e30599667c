/*
 * Drawing options of an object row. SupportsDrawingResolution is a read-only flag paired with
 * DrawingResolution. NumSegments1 and NumSegments2 are settable counts, while Segments1Type and
 * Segments2Type are read-only strings. MakeAllObjectsDrawLikeThisOne returns a bool, and Opacity
 * and ObjectColor use the AlvanorOpacity and AlvanorColor types.
 */
namespace ZENRIZA.Editors.NCE
{
	using System;
	using System.Runtime.InteropServices;
	using ZENRIZA;
	using ZENRIZA.Common;

	[Guid("EDA57D36-7943-40E2-BC76-97E750DE7B55")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface INCEDrawData
	{
		bool DoNotDrawObject { get; set; }

		bool DrawLocalAxis { get; set; }

		bool SupportsDrawingResolution { get; }

		DrawingResolutionType DrawingResolution { get; set; }

		int NumSegments1 { get; set; }

		string Segments1Type { get; }

		int NumSegments2 { get; set; }

		string Segments2Type { get; }

		bool MakeAllObjectsDrawLikeThisOne();

		bool ExportAsTriangles { get; set; }

		bool IncreaseResolutionOnShadedModelLayouts { get; set; }

		AlvanorOpacity Opacity { get; set; }

		AlvanorColor ObjectColor { get; set; }
	}
}
