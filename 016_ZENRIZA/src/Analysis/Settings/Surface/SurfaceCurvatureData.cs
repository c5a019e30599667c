using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Analysis.Settings.Surface
{
	/// <summary>
	/// No caller names a value.
	/// </summary>
	[Guid("DEB77F97-DF34-4CF6-B6EB-A4D8ABFB5527")]
	[ComVisible(true)]
	public enum SurfaceCurvatureData
	{
	}
}
