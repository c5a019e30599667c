using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Tools
{
	/// <summary>
	/// No caller names a value.
	/// </summary>
	[Guid("7A32CA3D-4A26-430D-A4A0-01D3D4B44B89")]
	[ComVisible(true)]
	public enum RayPatternOption
	{
	}
}
