/*
 * Declares a COM-visible dual interface that adds curvature and conic values, each paired with its
 * editor cell, to three inherited surface interfaces.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.LDE
{
	[ComVisible(true)]
	[Guid("0ABE1002-B752-4E0C-8C90-30BC319EC3C6")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ISurfaceCylinderFresnel : ISurface , ISurfaceNthEvenOrderTerms , ISurfaceCoeff_Y_NthEvenPower
	{
		IEditorCell CurvatureCell { get; }
		IEditorCell ConicCell { get; }
		double Curvature { get; set; }
		double Conic { get; set; }
	}
}
