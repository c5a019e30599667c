/*
 * Declares a COM-visible dual interface that adds a norm radius value and its editor cell to the
 * inherited coefficient and surface interfaces.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.LDE
{
	[ComVisible(true)]
	[Guid("E0550C75-793E-4C71-A8F0-2E4EEBF6F9C8")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ISurfaceExtendedAsphere : ISurfaceCoeff_P_NthEvenPower, ISurface
	{
		IEditorCell NormRadiusCell { get; }
		double NormRadius { get; set; }
	}
}
