/*
 * Declares the variable line space grating surface as a COM dual interface adding a diffraction
 * order, focal radius L, alpha and beta cosines and a lambda zero value to ISurface.
 */
using System.Runtime.InteropServices;
using ZENRIZA;
using ZENRIZA.Editors.LDE;
using ZENRIZA.Common;


namespace ZENRIZA.Editors.LDE
{
	[ComVisible(true), Guid("05448D1B-31C0-4397-BA47-ED2381592847")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]	
	public interface ISurfaceVariableLineSpaceGrating : ISurface
	{
		// Properties


		#region Properties

		double DiffractOrder { get; set; }
		

		double FocalRadius_L { get; set; }
		

		double CosineAlpha { get; set; }
		

		double CosineBeta { get; set; }
		

		double LambdaZero { get; set; }

		/// <summary>
		/// Each value above has a matching cell accessor here.
		/// </summary>
		IEditorCell DiffractOrderCell { get; }
		

		IEditorCell FocalRadius_L_Cell { get; }
		

		IEditorCell CosineAlphaCell { get; }
		

		IEditorCell CosineBetaCell { get; }
		

		IEditorCell LambdaZeroCell { get; }
		#endregion
	}
}
