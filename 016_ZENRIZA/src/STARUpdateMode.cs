using System;
using System.Runtime.InteropServices;

namespace ZENRIZA
{
	/// <summary>
	/// No caller names a value.
	/// </summary>
	[Guid("9905C7CB-5C42-4FC6-896A-A0566FF3EA29")]
	[ComVisible(true)]
	public enum STARUpdateMode
	{
	}
}
