/*
 * Declares the toroidal grating surface as a COM dual interface adding a radius of rotation, a
 * lines-per-micrometer density and a diffraction order to ISurface, each with its own editor cell.
 */
using System.Runtime.InteropServices;
using ZENRIZA;
using ZENRIZA.Editors.LDE;
using ZENRIZA.Common;


namespace ZENRIZA.Editors.LDE
{
	[ComVisible(true), Guid("2F66201F-95C9-4B86-8724-BFFF2FF7A75B")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]	
	public interface ISurfaceToroidalGrat : ISurface
	{
		// Properties


		#region Properties

		double RadiusOfRotation { get; set; }
		

		double LinesPerMicroMeter { get; set; }
		

		double DiffractionOrder { get; set; }

		IEditorCell RadiusOfRotationCell { get; }
		

		IEditorCell LinesPerMicroMeterCell { get; }
		

		IEditorCell DiffractionOrderCell { get; }
		#endregion
	}
}
