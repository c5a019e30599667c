using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Analysis
{
	/// <summary>
	/// The analyses of one optical system.
	/// </summary>
	[ComVisible(true)]
	[Guid("A3363475-226F-427B-AC87-D1533FDF39A1")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface I_Analyses
	{
	}
}
