/*
 * Declares a COM-visible dual interface that combines the XY polynomial and surface interfaces
 * with eleven editable values, each offered both as an editor cell and as a double property.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.LDE
{
	/// <summary>
	/// The Guid and dual interface type fix the COM identity and member layout, so changing either
	/// or reordering members breaks compiled COM clients.
	/// </summary>
	[ComVisible(true)]
	[Guid("29BC3501-E30B-423A-8C3B-9C3542AE64CD")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ISurfaceEllipticalGrating1 : ISurfaceXYPolynomial, ISurface
	{
		IEditorCell LinesPerMicroMeterCell { get; }
		IEditorCell DiffractionOrderCell { get; }
		IEditorCell aCell { get; }
		IEditorCell bCell { get; }
		IEditorCell cCell { get; }
		IEditorCell AlphaCell { get; }
		IEditorCell BetaCell { get; }
		IEditorCell GammaCell { get; }
		IEditorCell DeltaCell { get; }
		IEditorCell EpsilonCell { get; }
		IEditorCell NormRadiusCell { get; }

		/// <summary>
		/// Each property below mirrors one cell accessor above, in the same order.
		/// </summary>
		double LinesPerMicroMeter { get; set; }
		double DiffractionOrder { get; set; }
		double a { get; set; }
		double b { get; set; }
		double c { get; set; }
		double Alpha { get; set; }
		double Beta { get; set; }
		double Gamma { get; set; }
		double Delta { get; set; }
		double Epsilon { get; set; }
		double NormRadius { get; set; }
	}
}
