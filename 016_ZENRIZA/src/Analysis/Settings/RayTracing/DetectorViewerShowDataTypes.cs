using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Analysis.Settings.RayTracing
{
	/// <summary>
	/// No caller names a value.
	/// </summary>
	[Guid("761956BE-2237-4485-843C-7DA493CC5CB8")]
	[ComVisible(true)]
	public enum DetectorViewerShowDataTypes
	{
	}
}
