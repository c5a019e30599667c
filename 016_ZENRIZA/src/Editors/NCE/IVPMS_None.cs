/*
 * An empty COM-visible interface deriving from IVolumePhysicsModelSettings, identified by its
 * GUID.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
	[ComVisible(true)]
	[Guid("78AD92E2-0444-4E40-8575-A8FA22B476C6")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IVPMS_None : IVolumePhysicsModelSettings
	{
	}
}
