using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
	/// <summary>
	/// Provides access to the CAD Assembly Autodesk Inventor Object&#039;s parameter Explode.
	/// </summary>
	[Guid("C613E3FA-C62D-4467-BE48-AD5672F1ACE2")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IObjectCADAssemblyAutodeskInventor : IObject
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
