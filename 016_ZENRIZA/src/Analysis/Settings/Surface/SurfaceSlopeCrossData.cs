using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Analysis.Settings.Surface
{
	/// <summary>
	/// No caller names a value.
	/// </summary>
	[Guid("53149FF8-B6F4-4385-8427-BD15AD76F3B2")]
	[ComVisible(true)]
	public enum SurfaceSlopeCrossData
	{
	}
}
