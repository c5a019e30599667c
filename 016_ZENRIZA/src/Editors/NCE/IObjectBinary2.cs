using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
	/// <summary>
	/// Gets access to the cells in a Binary 2 Surface Object.
	/// </summary>
	[Guid("EDF33258-2DA4-47A9-BDC3-0EB4AF6F0058")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IObjectBinary2 : IObject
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
		/// Gets the cell containing the parameter Coefficient on rho&#039;26
		/// </summary>
		IEditorCell CoeffOnPPower26Cell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Coefficient on rho&#039;28
		/// </summary>
		IEditorCell CoeffOnPPower28Cell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Coefficient on rho&#039;30
		/// </summary>
		IEditorCell CoeffOnPPower30Cell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Coefficient on rho&#039;32
		/// </summary>
		IEditorCell CoeffOnPPower32Cell { get; }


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

		/// <summary>
		/// Gets or sets the parameter Coefficient on rho&#039;26
		/// </summary>
		double CoeffOnPPower26 { get; set; }

		/// <summary>
		/// Gets or sets the parameter Coefficient on rho&#039;28
		/// </summary>
		double CoeffOnPPower28 { get; set; }

		/// <summary>
		/// Gets or sets the parameter Coefficient on rho&#039;30
		/// </summary>
		double CoeffOnPPower30 { get; set; }

		/// <summary>
		/// Gets or sets the parameter Coefficient on rho&#039;32
		/// </summary>
		double CoeffOnPPower32 { get; set; }
	}
}
