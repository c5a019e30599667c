using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
	/// <summary>
	/// A sub-interface of IEditorRow that allows access to the cells in a Binary 2A Surface Object.
	/// </summary>
	[Guid("9E63B73F-4936-4A3F-B3AA-7325506EFD50")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IObjectBinary2A : IObject
	{
		/// <summary>
		/// Gets the cell containing the parameter Radial Aperture
		/// </summary>
		IEditorCell RadialApertureCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Thickness
		/// </summary>
		IEditorCell ThicknessCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Front Surface Radius
		/// </summary>
		IEditorCell Radius1Cell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Front Surface Conic
		/// </summary>
		IEditorCell Conic1Cell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Front Surface Coefficient On R Power 2
		/// </summary>
		IEditorCell Coeff1OnRPower2Cell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Front Surface Coefficient On R Power 4
		/// </summary>
		IEditorCell Coeff1OnRPower4Cell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Front Surface Coefficient On R Power 6
		/// </summary>
		IEditorCell Coeff1OnRPower6Cell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Front Surface Coefficient On R Power 8
		/// </summary>
		IEditorCell Coeff1OnRPower8Cell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Front Surface Coefficient On R Power 10
		/// </summary>
		IEditorCell Coeff1OnRPower10Cell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Front Surface Coefficient On R Power 12
		/// </summary>
		IEditorCell Coeff1OnRPower12Cell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Front Surface Coefficient On R Power 14
		/// </summary>
		IEditorCell Coeff1OnRPower14Cell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Front Surface Coefficient On R Power 16
		/// </summary>
		IEditorCell Coeff1OnRPower16Cell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Front Surface Coefficient On R Power 18
		/// </summary>
		IEditorCell Coeff1OnRPower18Cell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Front Surface Coefficient On R Power 20
		/// </summary>
		IEditorCell Coeff1OnRPower20Cell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Front Surface Coefficient On R Power 22
		/// </summary>
		IEditorCell Coeff1OnRPower22Cell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Front Surface Coefficient On R Power 24
		/// </summary>
		IEditorCell Coeff1OnRPower24Cell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Rear Surface Radius
		/// </summary>
		IEditorCell Radius2Cell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Rear Surface Conic
		/// </summary>
		IEditorCell Conic2Cell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Rear Surface Coefficient On R Power 2
		/// </summary>
		IEditorCell Coeff2OnRPower2Cell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Rear Surface Coefficient On R Power 4
		/// </summary>
		IEditorCell Coeff2OnRPower4Cell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Rear Surface Coefficient On R Power 6
		/// </summary>
		IEditorCell Coeff2OnRPower6Cell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Rear Surface Coefficient On R Power 8
		/// </summary>
		IEditorCell Coeff2OnRPower8Cell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Rear Surface Coefficient On R Power 10
		/// </summary>
		IEditorCell Coeff2OnRPower10Cell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Rear Surface Coefficient On R Power 12
		/// </summary>
		IEditorCell Coeff2OnRPower12Cell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Rear Surface Coefficient On R Power 14
		/// </summary>
		IEditorCell Coeff2OnRPower14Cell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Rear Surface Coefficient On R Power 16
		/// </summary>
		IEditorCell Coeff2OnRPower16Cell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Rear Surface Coefficient On R Power 18
		/// </summary>
		IEditorCell Coeff2OnRPower18Cell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Rear Surface Coefficient On R Power 20
		/// </summary>
		IEditorCell Coeff2OnRPower20Cell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Rear Surface Coefficient On R Power 22
		/// </summary>
		IEditorCell Coeff2OnRPower22Cell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Rear Surface Coefficient On R Power 24
		/// </summary>
		IEditorCell Coeff2OnRPower24Cell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Order of Aspheric Term (must be &gt; 0)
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
		/// Gets the cell containing the parameter Coefficient on rho&#039;2
		/// </summary>
		IEditorCell CoeffOnPPower2Cell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Coefficient on rho&#039;4
		/// </summary>
		IEditorCell CoeffOnPPower4Cell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Coefficient on rho&#039;6
		/// </summary>
		IEditorCell CoeffOnPPower6Cell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Coefficient on rho&#039;8
		/// </summary>
		IEditorCell CoeffOnPPower8Cell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Coefficient on rho&#039;10
		/// </summary>
		IEditorCell CoeffOnPPower10Cell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Coefficient on rho&#039;12
		/// </summary>
		IEditorCell CoeffOnPPower12Cell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Coefficient on rho&#039;14
		/// </summary>
		IEditorCell CoeffOnPPower14Cell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Coefficient on rho&#039;16
		/// </summary>
		IEditorCell CoeffOnPPower16Cell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Coefficient on rho&#039;18
		/// </summary>
		IEditorCell CoeffOnPPower18Cell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Coefficient on rho&#039;20
		/// </summary>
		IEditorCell CoeffOnPPower20Cell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Coefficient on rho&#039;22
		/// </summary>
		IEditorCell CoeffOnPPower22Cell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Coefficient on rho&#039;24
		/// </summary>
		IEditorCell CoeffOnPPower24Cell { get; }


		/// <summary>
		/// Gets or sets the parameter Radial Aperture
		/// </summary>
		double RadialAperture { get; set; }

		/// <summary>
		/// Gets or sets the parameter Thickness
		/// </summary>
		double Thickness { get; set; }

		/// <summary>
		/// Gets or sets the parameter Front Surface Radius
		/// </summary>
		double Radius1 { get; set; }

		/// <summary>
		/// Gets or sets the parameter Front Surface Conic
		/// </summary>
		double Conic1 { get; set; }

		/// <summary>
		/// Gets or sets the parameter Front Surface Coefficient On R Power 2
		/// </summary>
		double Coeff1OnRPower2 { get; set; }

		/// <summary>
		/// Gets or sets the parameter Front Surface Coefficient On R Power 4
		/// </summary>
		double Coeff1OnRPower4 { get; set; }

		/// <summary>
		/// Gets or sets the parameter Front Surface Coefficient On R Power 6
		/// </summary>
		double Coeff1OnRPower6 { get; set; }

		/// <summary>
		/// Gets or sets the parameter Front Surface Coefficient On R Power 8
		/// </summary>
		double Coeff1OnRPower8 { get; set; }

		/// <summary>
		/// Gets or sets the parameter Front Surface Coefficient On R Power 10
		/// </summary>
		double Coeff1OnRPower10 { get; set; }

		/// <summary>
		/// Gets or sets the parameter Front Surface Coefficient On R Power 12
		/// </summary>
		double Coeff1OnRPower12 { get; set; }

		/// <summary>
		/// Gets or sets the parameter Front Surface Coefficient On R Power 14
		/// </summary>
		double Coeff1OnRPower14 { get; set; }

		/// <summary>
		/// Gets or sets the parameter Front Surface Coefficient On R Power 16
		/// </summary>
		double Coeff1OnRPower16 { get; set; }

		/// <summary>
		/// Gets or sets the parameter Front Surface Coefficient On R Power 18
		/// </summary>
		double Coeff1OnRPower18 { get; set; }

		/// <summary>
		/// Gets or sets the parameter Front Surface Coefficient On R Power 20
		/// </summary>
		double Coeff1OnRPower20 { get; set; }

		/// <summary>
		/// Gets or sets the parameter Front Surface Coefficient On R Power 22
		/// </summary>
		double Coeff1OnRPower22 { get; set; }

		/// <summary>
		/// Gets or sets the parameter Front Surface Coefficient On R Power 24
		/// </summary>
		double Coeff1OnRPower24 { get; set; }

		/// <summary>
		/// Gets or sets the parameter Rear Surface Radius
		/// </summary>
		double Radius2 { get; set; }

		/// <summary>
		/// Gets or sets the parameter Rear Surface Conic
		/// </summary>
		double Conic2 { get; set; }

		/// <summary>
		/// Gets or sets the parameter Rear Surface Coefficient On R Power 2
		/// </summary>
		double Coeff2OnRPower2 { get; set; }

		/// <summary>
		/// Gets or sets the parameter Rear Surface Coefficient On R Power 4
		/// </summary>
		double Coeff2OnRPower4 { get; set; }

		/// <summary>
		/// Gets or sets the parameter Rear Surface Coefficient On R Power 6
		/// </summary>
		double Coeff2OnRPower6 { get; set; }

		/// <summary>
		/// Gets or sets the parameter Rear Surface Coefficient On R Power 8
		/// </summary>
		double Coeff2OnRPower8 { get; set; }

		/// <summary>
		/// Gets or sets the parameter Rear Surface Coefficient On R Power 10
		/// </summary>
		double Coeff2OnRPower10 { get; set; }

		/// <summary>
		/// Gets or sets the parameter Rear Surface Coefficient On R Power 12
		/// </summary>
		double Coeff2OnRPower12 { get; set; }

		/// <summary>
		/// Gets or sets the parameter Rear Surface Coefficient On R Power 14
		/// </summary>
		double Coeff2OnRPower14 { get; set; }

		/// <summary>
		/// Gets or sets the parameter Rear Surface Coefficient On R Power 16
		/// </summary>
		double Coeff2OnRPower16 { get; set; }

		/// <summary>
		/// Gets or sets the parameter Rear Surface Coefficient On R Power 18
		/// </summary>
		double Coeff2OnRPower18 { get; set; }

		/// <summary>
		/// Gets or sets the parameter Rear Surface Coefficient On R Power 20
		/// </summary>
		double Coeff2OnRPower20 { get; set; }

		/// <summary>
		/// Gets or sets the parameter Rear Surface Coefficient On R Power 22
		/// </summary>
		double Coeff2OnRPower22 { get; set; }

		/// <summary>
		/// Gets or sets the parameter Rear Surface Coefficient On R Power 24
		/// </summary>
		double Coeff2OnRPower24 { get; set; }

		/// <summary>
		/// Gets or sets the parameter Order of Aspheric Term (must be &gt; 0)
		/// </summary>
		double Order { get; set; }

		/// <summary>
		/// Gets or sets the parameter Norm Radius
		/// </summary>
		double NormRadius { get; set; }

		/// <summary>
		/// Gets or sets the parameter Number of C-Pn coefficients
		/// </summary>
		int MaxTermNumber { get; set; }

		/// <summary>
		/// Gets or sets the parameter Coefficient on rho&#039;2
		/// </summary>
		double CoeffOnPPower2 { get; set; }

		/// <summary>
		/// Gets or sets the parameter Coefficient on rho&#039;4
		/// </summary>
		double CoeffOnPPower4 { get; set; }

		/// <summary>
		/// Gets or sets the parameter Coefficient on rho&#039;6
		/// </summary>
		double CoeffOnPPower6 { get; set; }

		/// <summary>
		/// Gets or sets the parameter Coefficient on rho&#039;8
		/// </summary>
		double CoeffOnPPower8 { get; set; }

		/// <summary>
		/// Gets or sets the parameter Coefficient on rho&#039;10
		/// </summary>
		double CoeffOnPPower10 { get; set; }

		/// <summary>
		/// Gets or sets the parameter Coefficient on rho&#039;12
		/// </summary>
		double CoeffOnPPower12 { get; set; }

		/// <summary>
		/// Gets or sets the parameter Coefficient on rho&#039;14
		/// </summary>
		double CoeffOnPPower14 { get; set; }

		/// <summary>
		/// Gets or sets the parameter Coefficient on rho&#039;16
		/// </summary>
		double CoeffOnPPower16 { get; set; }

		/// <summary>
		/// Gets or sets the parameter Coefficient on rho&#039;18
		/// </summary>
		double CoeffOnPPower18 { get; set; }

		/// <summary>
		/// Gets or sets the parameter Coefficient on rho&#039;20
		/// </summary>
		double CoeffOnPPower20 { get; set; }

		/// <summary>
		/// Gets or sets the parameter Coefficient on rho&#039;22
		/// </summary>
		double CoeffOnPPower22 { get; set; }

		/// <summary>
		/// Gets or sets the parameter Coefficient on rho&#039;24
		/// </summary>
		double CoeffOnPPower24 { get; set; }
	}
}
