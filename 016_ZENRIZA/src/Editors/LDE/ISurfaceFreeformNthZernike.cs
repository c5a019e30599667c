/*
 * Declares a COM-visible dual interface that exposes a Zernike term count, a norm radius and
 * indexed Zernike coefficients, each value also reachable as an editor cell.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.LDE
{
	[ComVisible(true)]
	[Guid("E6AB5901-AF73-476D-868B-EF5B9CB2F9E3")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ISurfaceFreeformNthZernike : ISurface
	{
		IEditorCell NumberOfZernikeTermsCell { get; }
		IEditorCell NormRadiusCell { get; }
		IEditorCell NthZernikeCoefficientCell(int n);

		int NumberOfZernikeTerms { get; set; }
		double NormRadius { get; set; }
		double GetNthZernikeCoefficient(int n);
		void SetNthZernikeCoefficient(int n, double Value);
	}
}
