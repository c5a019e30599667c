/*
 * Declares a COM-visible dual interface that combines the XY polynomial, surface and
 * even-order-term interfaces with four values, each exposed both as an editor cell and as a double
 * property.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.LDE
{
	[ComVisible(true)]
	[Guid("299F052E-CA77-42F6-A140-094A44389601")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ISurfaceExtendedToroidalGrating : ISurfaceXYPolynomial, ISurface, ISurfaceNthEvenOrderTerms
	{
		IEditorCell RadiusOfRotationCell { get; }
		IEditorCell LinesPerMicroMeterCell { get; }
		IEditorCell DiffractionOrderCell { get; }
		double RadiusOfRotation { get; set; }
		double LinesPerMicroMeter { get; set; }
		double DiffractionOrder { get; set; }
		IEditorCell NormRadiusCell { get; }
		double NormRadius { get; set; }
	}
}
