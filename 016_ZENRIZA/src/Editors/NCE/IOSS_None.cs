/*
 * An empty COM-visible interface deriving from IObjectScatteringSettings, identified by its GUID.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
	[ComVisible(true)]
	[Guid("B81482FA-BC26-4B51-BDCD-F4BFD556E172")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IOSS_None : IObjectScatteringSettings
	{
	}
}
