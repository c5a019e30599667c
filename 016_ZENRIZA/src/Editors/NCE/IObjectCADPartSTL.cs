using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
	/// <summary>
	/// Provides access to parameters of a CAD Part STL Object.
	/// </summary>
	[Guid("63D00E64-0775-46E5-9933-98AE24D720BC")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IObjectCADPartSTL : IObject
	{
		/// <summary>
		/// Gets the cell containing the parameter Scale
		/// </summary>
		IEditorCell ScaleCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Volume (follows surface closure)
		/// </summary>
		IEditorCell IsVolumeCell { get; }

		/// <summary>
		/// Gets or sets the parameter Scale
		/// </summary>
		double Scale { get; set; }

		/// <summary>
		/// Gets or sets the parameter Volume (follows surface closure)
		/// </summary>
		bool IsVolume { get; set; }
	}
}
