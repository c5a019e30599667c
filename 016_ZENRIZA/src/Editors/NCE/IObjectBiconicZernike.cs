using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
	/// <summary>
	/// Defines the parameters of a Biconic Zernike Object.
	/// </summary>
	[Guid("C0ED5A86-8D05-4656-B4BB-7CA0580D118F")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IObjectBiconicZernike : IObject
	{
		/// <summary>
		/// Gets the cell containing the parameter Radial Height
		/// </summary>
		IEditorCell RadialHeightCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Half-Width on X Axis
		/// </summary>
		IEditorCell XHalfWidthCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Thickness
		/// </summary>
		IEditorCell ThicknessCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Front Surface Radius
		/// </summary>
		IEditorCell FrontRadiusCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Front Surface Conic
		/// </summary>
		IEditorCell FrontConicCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Rear Surface Radius on the X Axis
		/// </summary>
		IEditorCell RearRadiusXCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Rear Surface Radius on the Y Axis
		/// </summary>
		IEditorCell RearRadiusYCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Rear Surface Conic on the X Axis
		/// </summary>
		IEditorCell RearConicXCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Rear Surface Conic on the Y Axis
		/// </summary>
		IEditorCell RearConicYCell { get; }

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
		/// Gets or sets the parameter Radial Height
		/// </summary>
		double RadialHeight { get; set; }

		/// <summary>
		/// Gets or sets the parameter Half-Width on X Axis
		/// </summary>
		double XHalfWidth { get; set; }

		/// <summary>
		/// Gets or sets the parameter Thickness
		/// </summary>
		double Thickness { get; set; }

		/// <summary>
		/// Gets or sets the parameter Front Surface Radius
		/// </summary>
		double FrontRadius { get; set; }

		/// <summary>
		/// Gets or sets the parameter Front Surface Conic
		/// </summary>
		double FrontConic { get; set; }

		/// <summary>
		/// Gets or sets the parameter Rear Surface Radius on the X Axis
		/// </summary>
		double RearRadiusX { get; set; }

		/// <summary>
		/// Gets or sets the parameter Rear Surface Radius on the Y Axis
		/// </summary>
		double RearRadiusY { get; set; }

		/// <summary>
		/// Gets or sets the parameter Rear Surface Conic on the X Axis
		/// </summary>
		double RearConicX { get; set; }

		/// <summary>
		/// Gets or sets the parameter Rear Surface Conic on the Y Axis
		/// </summary>
		double RearConicY { get; set; }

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
