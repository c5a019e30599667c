/*
 * COM-visible preference enum of two encodings, ANSI fixed at 0 and Unicode 1.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Preferences
{
#pragma warning disable 1591
	[ComVisible(true), Guid("C3608C9D-F01D-4CAF-9117-72DA543F05FB")]
	public enum EncodingType
	{
		ANSI = 0,
		Unicode
	}
#pragma warning restore 1591
}
