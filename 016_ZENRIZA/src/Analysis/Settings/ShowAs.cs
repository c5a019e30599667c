using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Analysis.Settings
{
	/// <summary>
	/// No caller names a value.
	/// </summary>
	[Guid("1B3A3B6A-598A-4782-906B-10987EFEF00F")]
	[ComVisible(true)]
	public enum ShowAs
	{
	}
}
