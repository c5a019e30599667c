using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
	/// <summary>
	/// Defines a Binary Surface using Cartesian-type polynomials where the coefficients are XY Polynomial Coefficients.
	/// </summary>
	[Guid("E022520C-2E8F-45A1-8FC7-A1D8C4842A8E")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IObjectBinary1 : IObjectXYPolynomial
	{
		/// <summary>
		/// Gets the cell containing the parameter Front Surface Radius
		/// </summary>
		IEditorCell Radius1Cell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Front Surface Conic
		/// </summary>
		IEditorCell Conic1Cell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Front Surface Clear
		/// </summary>
		IEditorCell Clear1Cell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Front Surface Edge
		/// </summary>
		IEditorCell Edge1Cell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Thickness
		/// </summary>
		IEditorCell ThicknessCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Rear Surface Radius
		/// </summary>
		IEditorCell Radius2Cell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Rear Surface Conic
		/// </summary>
		IEditorCell Conic2Cell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Rear Surface Clear
		/// </summary>
		IEditorCell Clear2Cell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Rear Surface Edge
		/// </summary>
		IEditorCell Edge2Cell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Order of Aspheric Term (must be > 0)
		/// </summary>
		IEditorCell OrderCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Norm Radius
		/// </summary>
		IEditorCell NormRadiusCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Number of C-Pn coefficients
		/// </summary>
		IEditorCell MaxTermNumberCell { get; }


		/// <summary>
		/// Gets or sets the parameter Front Surface Radius
		/// </summary>
		double Radius1 { get; set; }

		/// <summary>
		/// Gets or sets the parameter Front Surface Conic
		/// </summary>
		double Conic1 { get; set; }

		/// <summary>
		/// Gets or sets the parameter Front Surface Clear
		/// </summary>
		double Clear1 { get; set; }

		/// <summary>
		/// Gets or sets the parameter Front Surface Edge
		/// </summary>
		double Edge1 { get; set; }

		/// <summary>
		/// Gets or sets the parameter Thickness
		/// </summary>
		double Thickness { get; set; }

		/// <summary>
		/// Gets or sets the parameter Rear Surface Radius
		/// </summary>
		double Radius2 { get; set; }

		/// <summary>
		/// Gets or sets the parameter Rear Surface Conic
		/// </summary>
		double Conic2 { get; set; }

		/// <summary>
		/// Gets or sets the parameter Rear Surface Clear
		/// </summary>
		double Clear2 { get; set; }

		/// <summary>
		/// Gets or sets the parameter Rear Surface Edge
		/// </summary>
		double Edge2 { get; set; }

		/// <summary>
		/// Gets or sets the parameter Order of Aspheric Term (must be > 0)
		/// </summary>
		double Order { get; set; }

		/// <summary>
		/// Gets or sets the parameter Norm Radius
		/// </summary>
		double NormRadius { get; set; }

		/// <summary>
		/// Gets or sets the parameter Number of C-Pn coefficients
		/// </summary>
		Int32 MaxTermNumber { get; set; }
	}
}
