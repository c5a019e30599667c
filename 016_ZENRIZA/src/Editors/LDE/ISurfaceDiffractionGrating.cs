/*
 * Declares a COM-visible dual interface that adds lines-per-micrometer and diffraction-order
 * values to the surface interface, each also exposed as an editor cell.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.LDE
{
	[ComVisible(true)]
	[Guid("B5FF855C-B239-4A3E-BB70-ADDF3D206918")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ISurfaceDiffractionGrating : ISurface
	{
		IEditorCell LinesPerMicroMeterCell { get; }
		IEditorCell DiffractionOrderCell { get; }
		double LinesPerMicroMeter { get; set; }
		double DiffractionOrder { get; set; }
	}
}
