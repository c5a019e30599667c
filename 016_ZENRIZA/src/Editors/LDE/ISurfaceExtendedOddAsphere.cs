/*
 * Declares a COM-visible dual interface that adds a norm radius value and its editor cell to the
 * surface and ISurfaceCoeff_P_NthPower interfaces.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.LDE
{
	[ComVisible(true)]
	[Guid("928A96DB-9539-44A9-9570-2E21D62FFC93")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ISurfaceExtendedOddAsphere : ISurface , ISurfaceCoeff_P_NthPower
	{
		IEditorCell NormRadiusCell { get; }
		double NormRadius { get; set; }
	}
}
