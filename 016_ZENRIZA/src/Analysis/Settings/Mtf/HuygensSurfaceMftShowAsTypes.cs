using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Analysis.Settings.Mtf
{
	/// <summary>
	/// No caller names a value.
	/// </summary>
	[Guid("448E26DD-3062-4C21-A9C4-C79CCA138F33")]
	[ComVisible(true)]
	public enum HuygensSurfaceMftShowAsTypes
	{
	}
}
