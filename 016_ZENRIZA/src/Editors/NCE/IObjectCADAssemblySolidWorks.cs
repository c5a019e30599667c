using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
	/// <summary>
	/// Provides access to the cells in a CAD Assembly SolidWorks Object.
	/// </summary>
	[Guid("3A0DC198-DE8D-4C48-852D-6D55A8A94AAB")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IObjectCADAssemblySolidWorks : IObject
	{
		/// <summary>
		/// Gets the cell containing the parameter Display object as exploded in the 3D viewports.
		/// </summary>
		IEditorCell ExplodeCell { get; }

		/// <summary>
		/// Gets or sets the parameter Display object as exploded in the 3D viewports.
		/// </summary>
		bool Explode { get; set; }
	}
}
