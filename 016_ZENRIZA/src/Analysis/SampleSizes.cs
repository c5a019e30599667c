using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Analysis
{
	/// <summary>
	/// No caller names a value.
	/// </summary>
	[Guid("91C3F492-D0A0-4FB0-9EF1-59E119B67B37")]
	[ComVisible(true)]
	public enum SampleSizes
	{
	}
}
