using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Analysis.Settings.RayTracing
{
	/// <summary>
	/// No caller names a value.
	/// </summary>
	[Guid("54E4FB3E-8FAB-4F4E-85E2-C934748E4A8E")]
	[ComVisible(true)]
	public enum DetectorViewerShowAsTypes
	{
	}
}
