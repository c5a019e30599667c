/*
 * An empty COM-visible interface deriving from ISourceColorSettings, identified by its GUID.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
	[ComVisible(true)]
	[Guid("D827FFB1-7539-4C77-BDA5-4E74E5B06D12")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ISCS_SystemWavelengths : ISourceColorSettings
	{
	}
}
