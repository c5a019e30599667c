using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
	/// <summary>
	/// A sub-interface of IEditorRow that allows access to the cells in a Biconic Zernike Surface Object.
	/// </summary>
	[Guid("1678D195-99BD-4738-B535-487216F91258")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IObjectBiconicZernikeSurface : IObject
	{
		/// <summary>
		/// Gets the cell containing the parameter Half-Width on X Axis
		/// </summary>
		IEditorCell XHalfWidthCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Half-Width on Y Axis
		/// </summary>
		IEditorCell YHalfWidthCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Radius on the X Axis
		/// </summary>
		IEditorCell RadiusXCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Radius on the Y Axis
		/// </summary>
		IEditorCell RadiusYCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Conic Section on the X Axis
		/// </summary>
		IEditorCell ConicXCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Conic Section on the Y Axis
		/// </summary>
		IEditorCell ConicYCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Biconic Decenter X
		/// </summary>
		IEditorCell BiconicDecXCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Biconic Decenter Y
		/// </summary>
		IEditorCell BiconicDecYCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Zernike Decenter X
		/// </summary>
		IEditorCell ZernikeDecXCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Zernike Decenter Y
		/// </summary>
		IEditorCell ZernikeDecYCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Number of Zernike Terms
		/// </summary>
		IEditorCell NumberZernikeTermsCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Norm Radius
		/// </summary>
		IEditorCell NormRadiusCell { get; }


		/// <summary>
		/// Gets the cell containing the parameter X Power for a specific row
		/// </summary>
		/// <param name="i">The id number of row regarding Number of Zernike Terms parameter</param>
		/// <returns>The cell object</returns>
		IEditorCell XPowerICell(Int32 i);

		/// <summary>
		/// Gets the cell containing the parameter Y Power for a specific row
		/// </summary>
		/// <param name="i">The id number of row regarding Number of Zernike Terms parameter</param>
		/// <returns>The cell object</returns>
		IEditorCell YPowerICell(Int32 i);

		/// <summary>
		/// Gets the cell containing the parameter Z Power for a specific row
		/// </summary>
		/// <param name="i">The id number of row regarding Number of Zernike Terms parameter</param>
		/// <returns>The cell object</returns>
		IEditorCell ZPowerICell(Int32 i);

		/// <summary>
		/// Gets or sets the parameter Half-Width on X Axis
		/// </summary>
		double XHalfWidth { get; set; }

		/// <summary>
		/// Gets or sets the parameter Half-Width on Y Axis
		/// </summary>
		double YHalfWidth { get; set; }

		/// <summary>
		/// Gets or sets the parameter Radius on the X Axis
		/// </summary>
		double RadiusX { get; set; }

		/// <summary>
		/// Gets or sets the parameter Radius on the Y Axis
		/// </summary>
		double RadiusY { get; set; }

		/// <summary>
		/// Gets or sets the parameter Conic Section on the X Axis
		/// </summary>
		double ConicX { get; set; }

		/// <summary>
		/// Gets or sets the parameter Conic Section on the Y Axis
		/// </summary>
		double ConicY { get; set; }

		/// <summary>
		/// Gets or sets the parameter Biconic Decenter X
		/// </summary>
		double BiconicDecX { get; set; }

		/// <summary>
		/// Gets or sets the parameter Biconic Decenter Y
		/// </summary>
		double BiconicDecY { get; set; }

		/// <summary>
		/// Gets or sets the parameter Zernike Decenter X
		/// </summary>
		double ZernikeDecX { get; set; }

		/// <summary>
		/// Gets or sets the parameter Zernike Decenter Y
		/// </summary>
		double ZernikeDecY { get; set; }

		/// <summary>
		/// Gets or sets the parameter Number of Zernike Terms
		/// </summary>
		Int32 NumberZernikeTerms { get; set; }

		/// <summary>
		/// Gets or sets the parameter Norm Radius
		/// </summary>
		double NormRadius { get; set; }


		/// <summary>
		/// Gets the parameter X Power for a specific row
		/// </summary>
		/// <param name="i">The id number of row regarding Number of Zernike Terms parameter</param>
		/// <returns>Value of parameter</returns>
		double GetXPowerI(Int32 i);

		/// <summary>
		/// Sets the parameter X Power for a specific row
		/// </summary>
		/// <param name="i">The id number of row regarding Number of Zernike Terms parameter</param>
		/// <param name="v">The new value for the parameter</param>
		void SetXPowerI(Int32 i, double v);

		/// <summary>
		/// Gets the parameter Y Power for a specific row
		/// </summary>
		/// <param name="i">The id number of row regarding Number of Zernike Terms parameter</param>
		/// <returns>Value of parameter</returns>
		double GetYPowerI(Int32 i);

		/// <summary>
		/// Sets the parameter Y Power for a specific row
		/// </summary>
		/// <param name="i">The id number of row regarding Number of Zernike Terms parameter</param>
		/// <param name="v">The new value for the parameter</param>
		void SetYPowerI(Int32 i, double v);

		/// <summary>
		/// Gets the parameter Z Power for a specific row
		/// </summary>
		/// <param name="i">The id number of row regarding Number of Zernike Terms parameter</param>
		/// <returns>Value of parameter</returns>
		double GetZPowerI(Int32 i);

		/// <summary>
		/// Sets the parameter Z Power for a specific row
		/// </summary>
		/// <param name="i">The id number of row regarding Number of Zernike Terms parameter</param>
		/// <param name="v">The new value for the parameter</param>
		void SetZPowerI(Int32 i, double v);
	}
}
