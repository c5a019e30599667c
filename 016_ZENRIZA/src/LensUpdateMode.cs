using System;
using System.Runtime.InteropServices;

namespace ZENRIZA
{
	/// <summary>
	/// No caller names a value.
	/// </summary>
	[Guid("9400AF90-CC5F-4003-BEA4-BF4286BFDFD3")]
	[ComVisible(true)]
	public enum LensUpdateMode
	{
	}
}
