/*
 * Index model of an object. IndexType is settable, while ModelSettings is read-only and returns
 * the IIndexModelSettings holding model-specific values.
 */
namespace ZENRIZA.Editors.NCE
{
	using System;
	using System.Runtime.InteropServices;
	using ZENRIZA;
	using ZENRIZA.Common;

	[Guid("1A128AB2-2E65-4CAD-AA6B-A591C5D38798")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface INCEIndexData
	{
		bool IsIndexAvailable { get; }

		NCEIndexType IndexType { get; set; }

		IIndexModelSettings ModelSettings { get; }
	}
}
