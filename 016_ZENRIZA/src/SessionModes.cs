using System;
using System.Runtime.InteropServices;

namespace ZENRIZA
{
	/// <summary>
	/// No caller names a value.
	/// </summary>
	[Guid("F24D014E-582B-4F14-B643-087180C5B875")]
	[ComVisible(true)]
	public enum SessionModes
	{
	}
}
