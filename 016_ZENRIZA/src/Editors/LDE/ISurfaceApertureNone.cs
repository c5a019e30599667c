/*
 * Declares two member-less COM-visible aperture interfaces on ISurfaceApertureType, told apart
 * only by type and GUID.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.LDE
{
	[ComVisible(true)]
	[Guid("BFCED128-1054-46DF-81FD-19C6E26D0CDD")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ISurfaceApertureNone : ISurfaceApertureType
	{
	}

	[ComVisible(true)]
	[Guid("231F354B-AD9A-4712-BB3D-D4D0A2264259")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ISurfaceApertureFloating : ISurfaceApertureType
	{
	}
}
