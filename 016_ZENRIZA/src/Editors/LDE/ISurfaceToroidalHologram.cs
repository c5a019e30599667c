/*
 * Declares the toroidal hologram surface as a COM dual interface over the even-order-term and
 * ISurface interfaces. It adds a radius of rotation, two constant X/Y/Z triples, a wave constant,
 * an order and a flag, then a second group of volume-hologram settings such as thickness, indices,
 * shrinkage and index shift. Every value has a matching editor cell.
 */
using System.Runtime.InteropServices;
using ZENRIZA;
using ZENRIZA.Editors.LDE;
using ZENRIZA.Common;


namespace ZENRIZA.Editors.LDE
{
	[ComVisible(true), Guid("BC6AB6CA-1619-43D4-903D-85CD29C01590")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]	
	public interface ISurfaceToroidalHologram : ISurfaceNthEvenOrderTerms, ISurface
	{
		// Properties


		#region Properties

		double RadiusOfRotation { get; set; }
		

		/// <summary>
		/// The 1 and 2 suffixes group these six members into two separate X, Y, Z triples.
		/// </summary>
		double Const_X1 { get; set; }
		

		double Const_Y1 { get; set; }
		

		double Const_Z1 { get; set; }
		

		double Const_X2 { get; set; }
		

		double Const_Y2 { get; set; }
		

		double Const_Z2 { get; set; }
		

		double ConstWave { get; set; }
		

		double Order { get; set; }
		

		System.Int32 Flag { get; set; }

		IEditorCell RadiusOfRotationCell { get; }
		

		IEditorCell Const_X1_Cell { get; }
		

		IEditorCell Const_Y1_Cell { get; }
		

		IEditorCell Const_Z1_Cell { get; }
		

		IEditorCell Const_X2_Cell { get; }
		

		IEditorCell Const_Y2_Cell { get; }
		

		IEditorCell Const_Z2_Cell { get; }
		

		IEditorCell ConstWaveCell { get; }
		

		IEditorCell OrderCell { get; }
		

		IEditorCell FlagCell { get; }
		

		/// <summary>
		/// Typed as int rather than bool, like ConsiderFresnel, so callers pass numeric flag
		/// values.
		/// </summary>
		int IsVolumeHologram { get; set; }
		

		double HologramThickness { get; set; }
		

		double n1 { get; set; }
		

		double n2 { get; set; }
		

		double n { get; set; }
		

		double dn { get; set; }
		

		double Shrinkage { get; set; }
		

		double IndexShift { get; set; }
		

		int ConsiderFresnel { get; set; }

		IEditorCell IsVolumeHologramCell { get; }
		

		IEditorCell HologramThicknessCell { get; }
		

		IEditorCell n1Cell { get; }
		

		IEditorCell n2Cell { get; }
		

		IEditorCell nCell { get; }
		

		IEditorCell dnCell { get; }
		

		IEditorCell ShrinkageCell { get; }
		

		IEditorCell IndexShiftCell { get; }
		

		IEditorCell ConsiderFresnelCell { get; }
		#endregion
	}
}
