/*
 * COM-visible aperture shapes. COM clients see the integers 0 to 3 in declared order, so
 * reordering the members changes those numbers.
 */
namespace ZENRIZA.Editors.NCE
{
	using System;
	using System.Runtime.InteropServices;
	using ZENRIZA;
	using ZENRIZA.Common;

	[Guid("EECF1C3D-2F85-4136-8517-976A2CFF1ED4")]
	[ComVisible(true)]
	public enum ApertureShapes
	{
		Annular,
		Elliptical,
		Rectangular,
		CyliderWithRectangular
	}
}
