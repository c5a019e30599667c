/*
 * Declares a COM-visible dual interface that adds curvature and conic values with editor cells,
 * matching ISurfaceCylinderFresnel except that it inherits ISurfaceCoeff_R_NthEvenPower.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.LDE
{
	[ComVisible(true)]
	[Guid("76BF0805-5CFB-4D0A-8BE6-8FD684E27736")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ISurfaceExtendedFresnel : ISurface , ISurfaceNthEvenOrderTerms , ISurfaceCoeff_R_NthEvenPower
	{
		IEditorCell CurvatureCell { get; }
		IEditorCell ConicCell { get; }
		double Curvature { get; set; }
		double Conic { get; set; }
	}
}
