/*
 * Birefringent index model settings. Inheriting IIndexModelSettings supplies Type, IsValid and the
 * _S_ accessors. Mode and Reflections use the two birefringent enums, and the remaining four
 * members are settable doubles.
 */
namespace ZENRIZA.Editors.NCE
{
	using System;
	using System.Runtime.InteropServices;
	using ZENRIZA;
	using ZENRIZA.Common;

	[Guid("DCC6B678-7F58-47EA-9E31-30EDB1778F94")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IIMS_Birefringent : IIndexModelSettings
	{
		BirefringentMode Mode { get; set; }

		BirefringentReflections Reflections { get; set; }

		double Ax { get; set; }

		double Ay { get; set; }

		double Az { get; set; }

		double AxisLength { get; set; }
	}
}
