/*
 * Declares a COM-visible dual interface that exposes indexed extra data both as an editor cell and
 * through get and set methods.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.LDE
{
	[ComVisible(true)]
	[Guid("1CD33AA5-DCBD-4DD3-9277-19684F0F2B02")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ISurfaceData : ISurface
	{
		IEditorCell NthExtraDataCell(int n);

		double GetNthExtraData(int n);
		void SetNthExtraData(int n, double Value);
	}
}
