using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Analysis.Settings.Surface
{
	/// <summary>
	/// No caller names a value.
	/// </summary>
	[Guid("9762BC0C-D2CF-4864-8FEE-5B5401E8DE34")]
	[ComVisible(true)]
	public enum RemoveOptions
	{
	}
}
