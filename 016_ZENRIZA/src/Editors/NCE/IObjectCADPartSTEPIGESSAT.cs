using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
	/// <summary>
	/// Provides access to the cells in a CAD Part STEP-IGES-SAT Object.
	/// </summary>
	[Guid("2740F748-F663-4F25-9B47-3CFAC7EF3B3D")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IObjectCADPartSTEPIGESSAT : IObject
	{
		/// <summary>
		/// Gets the cell containing the parameter Scale
		/// </summary>
		IEditorCell ScaleCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Mode
		/// </summary>
		IEditorCell ModeCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Nx-Voxels
		/// </summary>
		IEditorCell NumberXMinusVoxelsCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Ny-Voxels
		/// </summary>
		IEditorCell NumberYMinusVoxelsCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Nz-Voxels
		/// </summary>
		IEditorCell NumberZMinusVoxelsCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Display object as exploded in the 3D viewports.
		/// </summary>
		IEditorCell ExplodeCell { get; }

		/// <summary>
		/// Gets or sets the parameter Scale
		/// </summary>
		double Scale { get; set; }

		/// <summary>
		/// Gets or sets the parameter Mode
		/// </summary>
		int Mode { get; set; }

		/// <summary>
		/// Gets or sets the parameter Nx-Voxels
		/// </summary>
		int NumberXMinusVoxels { get; set; }

		/// <summary>
		/// Gets or sets the parameter Ny-Voxels
		/// </summary>
		int NumberYMinusVoxels { get; set; }

		/// <summary>
		/// Gets or sets the parameter Nz-Voxels
		/// </summary>
		int NumberZMinusVoxels { get; set; }

		/// <summary>
		/// Gets or sets the parameter Display object as exploded in the 3D viewports.
		/// </summary>
		bool Explode { get; set; }
	}
}
