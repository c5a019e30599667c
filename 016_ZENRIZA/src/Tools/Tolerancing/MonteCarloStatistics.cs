using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Tools.Tolerancing
{
	/// <summary>
	/// No caller names a value.
	/// </summary>
	[Guid("7033072E-6A7F-4D14-8CAD-8052C018901A")]
	[ComVisible(true)]
	public enum MonteCarloStatistics
	{
	}
}
