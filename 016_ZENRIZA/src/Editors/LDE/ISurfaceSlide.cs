/*
 * Declares the slide surface as a COM dual interface extending ISurface with an Int32 mode and X
 * and Y half-widths, each value also exposed as an editor cell.
 */
using System.Runtime.InteropServices;
using ZENRIZA;
using ZENRIZA.Editors.LDE;
using ZENRIZA.Common;


namespace ZENRIZA.Editors.LDE
{
	[ComVisible(true), Guid("FBCD55B0-8619-4686-938F-C29BCB3F2576")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]	
	public interface ISurfaceSlide : ISurface
	{
		// Properties


		#region Properties

		System.Int32 Mode { get; set; }
		

		double X_HalfWidth { get; set; }
		

		double Y_HalfWidth { get; set; }

		IEditorCell ModeCell { get; }
		

		IEditorCell X_HalfWidthCell { get; }
		

		IEditorCell Y_HalfWidthCell { get; }
		#endregion
	}
}
