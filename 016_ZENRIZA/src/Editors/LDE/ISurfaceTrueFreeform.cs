/*
 * Declares the true freeform surface as a COM dual interface combining even-order terms, ISurface,
 * a freeform Zernike part and a freeform XY polynomial, and adding an X radius, an X conic and a
 * Zernike decenter.
 */
using System.Runtime.InteropServices;
using ZENRIZA;
using ZENRIZA.Editors.LDE;
using ZENRIZA.Common;


namespace ZENRIZA.Editors.LDE
{
	[ComVisible(true), Guid("91808826-3095-445D-A845-684AF478F99C")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]	
	public interface ISurfaceTrueFreeform : ISurfaceNthEvenOrderTerms, ISurface, ISurfaceFreeformNthZernike, ISurfaceFreeformXYPolynomial
	{
		// Properties


		#region Properties

		double RadiusX { get; set; }
		

		double ConicX { get; set; }
		

		double ZernikeDecenter_X { get; set; }
		

		double ZernikeDecenter_Y { get; set; }
		

		/// <summary>
		/// This is the only value here without a setter.
		/// </summary>
		System.Int32 NumVariablePoints { get; }

		IEditorCell NumVariablePointsCell { get; }
		

		IEditorCell RadiusXCell { get; }
		

		IEditorCell ConicXCell { get; }
		

		IEditorCell ZernikeDecenter_X_Cell { get; }
		

		IEditorCell ZernikeDecenter_Y_Cell { get; }
		#endregion
	}
}
