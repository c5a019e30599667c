/*
 * Declares a COM-visible dual interface that adds a norm radius value and its editor cell to the
 * XY polynomial and surface interfaces.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.LDE
{
	[ComVisible(true)]
	[Guid("CEBC6371-ECAE-47AD-B875-5F48E1B9D53C")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ISurfaceExtendedPolynomial : ISurfaceXYPolynomial, ISurface
	{
		IEditorCell NormRadiusCell { get; }
		double NormRadius { get; set; }

	}
}
