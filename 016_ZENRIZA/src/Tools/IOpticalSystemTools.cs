using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Tools
{
	/// <summary>
	/// The tools of one optical system.
	/// </summary>
	[ComVisible(true)]
	[Guid("ED77C0E8-FFA4-4421-BB6D-4843C060FCAC")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IOpticalSystemTools
	{
	}
}
