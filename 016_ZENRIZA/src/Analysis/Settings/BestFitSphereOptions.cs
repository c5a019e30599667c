using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Analysis.Settings
{
	/// <summary>
	/// No caller names a value.
	/// </summary>
	[Guid("A8B53850-3892-475C-974F-C16B078C2E98")]
	[ComVisible(true)]
	public enum BestFitSphereOptions
	{
	}
}
