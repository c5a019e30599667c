using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Analysis.Settings.Surface
{
	/// <summary>
	/// No caller names a value.
	/// </summary>
	[Guid("C2439157-708F-42E8-9A78-EF06B7C99775")]
	[ComVisible(true)]
	public enum SurfaceCurvatureCrossData
	{
	}
}
