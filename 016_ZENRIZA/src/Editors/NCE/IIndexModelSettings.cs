/*
 * Base of the index model settings returned by INCEIndexData.ModelSettings and extended by
 * IIMS_Birefringent and IIMS_GRIN. Type reports the model kind, and the three _S_ properties
 * return the model-specific interfaces.
 */
namespace ZENRIZA.Editors.NCE
{
	using System;
	using System.Runtime.InteropServices;
	using ZENRIZA;
	using ZENRIZA.Common;

	[Guid("4A45CB97-5F3A-48AA-9BDE-3702ABC4E9A6")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IIndexModelSettings
	{
		NCEIndexType Type { get; }

		bool IsValid { get; }

		IIMS_Isotropic _S_Isotropic { get; }

		IIMS_Birefringent _S_Birefringent { get; }

		IIMS_GRIN _S_GRIN { get; }
	}
}
