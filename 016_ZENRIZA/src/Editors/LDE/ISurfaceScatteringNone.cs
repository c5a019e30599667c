using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.LDE
{
	/// <summary>
	/// An empty COM-visible interface on ISurfaceScatteringType, known to clients by its GUID.
	/// </summary>
	[ComVisible(true)]
	[Guid("2E44790E-1AB7-4992-9ADC-62ABF2F5D23D")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ISurfaceScatteringNone : ISurfaceScatteringType
	{
	}
}
