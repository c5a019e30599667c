using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
	/// <summary>
	/// A sub-interface of IEditorRow that allows access to the cells in a Cone Object.
	/// </summary>
	[Guid("9619E0A5-6B7B-4013-A2BB-89D30B9E1053")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IObjectCone : IObject
	{
		/// <summary>
		/// Gets the cell containing the parameter V-Coordinate Point 1
		/// </summary>
		IEditorCell Z1Cell { get; }

		/// <summary>
		/// Gets the cell containing the parameter U-Coordinate Point 1
		/// </summary>
		IEditorCell Radius1Cell { get; }

		/// <summary>
		/// Gets the cell containing the parameter V-Coordinate Point 2
		/// </summary>
		IEditorCell Z2Cell { get; }

		/// <summary>
		/// Gets the cell containing the parameter U-Coordinate Point 2
		/// </summary>
		IEditorCell Radius2Cell { get; }


		/// <summary>
		/// Gets or sets the parameter V-Coordinate Point 1
		/// </summary>
		double Z1 { get; set; }

		/// <summary>
		/// Gets or sets the parameter U-Coordinate Point 1
		/// </summary>
		double Radius1 { get; set; }

		/// <summary>
		/// Gets or sets the parameter V-Coordinate Point 2
		/// </summary>
		double Z2 { get; set; }

		/// <summary>
		/// Gets or sets the parameter U-Coordinate Point 2
		/// </summary>
		double Radius2 { get; set; }
	}
}
