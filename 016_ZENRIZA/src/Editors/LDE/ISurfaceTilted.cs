/*
 * Declares the tilted surface as a COM dual interface that adds X and Y tangent values to
 * ISurface, with an editor cell for each.
 */
using System.Runtime.InteropServices;
using ZENRIZA;
using ZENRIZA.Editors.LDE;
using ZENRIZA.Common;


namespace ZENRIZA.Editors.LDE
{
	[ComVisible(true), Guid("FA2CA9DE-880D-4DB5-A67D-CCE119CC79F7")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]	
	public interface ISurfaceTilted : ISurface
	{
		// Properties


		#region Properties

		double X_Tangent { get; set; }
		

		double Y_Tangent { get; set; }

		IEditorCell X_TangentCell { get; }
		

		IEditorCell Y_TangentCell { get; }
		#endregion
	}
}
