/*
 * Declares a COM-visible dual interface shaped like ISurfaceEllipticalGrating1 but with one Theta
 * value in place of Alpha through Epsilon, giving seven values.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.LDE
{
	[ComVisible(true)]
	[Guid("A0357781-22C6-4FFB-8531-8A6E2DCEF409")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ISurfaceEllipticalGrating2 : ISurfaceXYPolynomial, ISurface
	{
		IEditorCell LinesPerMicroMeterCell { get; }
		IEditorCell DiffractionOrderCell { get; }
		IEditorCell aCell { get; }
		IEditorCell bCell { get; }
		IEditorCell cCell { get; }
		IEditorCell ThetaCell { get; }
		IEditorCell NormRadiusCell { get; }

		/// <summary>
		/// The properties follow the same order as the cell accessors above.
		/// </summary>
		double LinesPerMicroMeter { get; set; }
		double DiffractionOrder { get; set; }
		double a { get; set; }
		double b { get; set; }
		double c { get; set; }
		double Theta { get; set; }
		double NormRadius { get; set; }
	}
}
