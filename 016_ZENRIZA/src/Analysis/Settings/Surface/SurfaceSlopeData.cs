using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Analysis.Settings.Surface
{
	/// <summary>
	/// No caller names a value.
	/// </summary>
	[Guid("B4D17B0E-7AB6-4538-9694-019CD17CA897")]
	[ComVisible(true)]
	public enum SurfaceSlopeData
	{
	}
}
