/*
 * Declares the toroidal surface as a COM dual interface combining the even-order-term, ISurface
 * and Zernike interfaces, adding an extrapolate setting and a radius of rotation, each with an
 * editor cell.
 */
using System.Runtime.InteropServices;
using ZENRIZA;
using ZENRIZA.Editors.LDE;
using ZENRIZA.Common;


namespace ZENRIZA.Editors.LDE
{
	[ComVisible(true), Guid("B60CC842-F659-496E-8C1F-71B4B0EA56C4")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]	
	public interface ISurfaceToroidal : ISurfaceNthEvenOrderTerms, ISurface, ISurfaceNthZernike
	{
		// Properties


		#region Properties

		System.Int32 Extrapolate { get; set; }
		

		double RadiusOfRotation { get; set; }

		IEditorCell ExtrapolateCell { get; }
		

		IEditorCell RadiusOfRotationCell { get; }
		#endregion
	}
}
