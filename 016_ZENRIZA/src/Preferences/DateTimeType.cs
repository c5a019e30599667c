/*
 * COM-visible preference enum: None is 0, then Date 1 and DateTime 2.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Preferences
{
#pragma warning disable 1591
	[ComVisible(true), Guid("455DC7DE-7993-43BC-A88A-2867F7D5201B")]
	public enum DateTimeType
	{
		None = 0,
		Date,
		DateTime
	}
#pragma warning restore 1591
}
