using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
	/// <summary>
	/// Provides access to the CAD Assembly Creo Parametric Object&#039;s parameter Explode.
	/// </summary>
	[Guid("DF6591E4-C293-4612-A63A-4D163370F78E")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IObjectCADAssemblyCreoParametric : IObject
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
