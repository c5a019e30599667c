using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Tools.LMx
{
	/// <summary>
	/// No caller names a value.
	/// </summary>
	[Guid("066081D5-29B1-4E66-A1D2-CBD83E83FFF4")]
	[ComVisible(true)]
	public enum LMXF_Platforms
	{
	}
}
