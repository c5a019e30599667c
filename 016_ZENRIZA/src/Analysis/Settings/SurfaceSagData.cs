using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Analysis.Settings
{
	/// <summary>
	/// No caller names a value.
	/// </summary>
	[Guid("427574FA-1D78-4A64-B790-F7C92D774EFF")]
	[ComVisible(true)]
	public enum SurfaceSagData
	{
	}
}
