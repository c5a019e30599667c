using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
	/// <summary>
	/// Provides access to the cells in a Cylinder Pipe Object.
	/// </summary>
	[Guid("4E73D6DC-8E80-47FA-A32B-C9C4A5F6F8DA")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IObjectCylinderPipe : IObject
	{
		/// <summary>
		/// Gets the cell containing the parameter Front Radius
		/// </summary>
		IEditorCell FrontRCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Height
		/// </summary>
		IEditorCell ZLengthCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Back Radius
		/// </summary>
		IEditorCell BackRCell { get; }

		/// <summary>
		/// Gets or sets the parameter Front Radius
		/// </summary>
		double FrontR { get; set; }

		/// <summary>
		/// Gets or sets the parameter Height
		/// </summary>
		double ZLength { get; set; }

		/// <summary>
		/// Gets or sets the parameter Back Radius
		/// </summary>
		double BackR { get; set; }
	}
}
