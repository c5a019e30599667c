/*
 * COM-visible enum of two scatter choices; ScatterToList is 0 and ImportanceSampling 1, so a
 * zeroed value selects ScatterToList.
 */
using System;
using System.Runtime.InteropServices;
using ZENRIZA.Common;
using ZENRIZA.Editors;

namespace ZENRIZA.Editors.NCE
{
#pragma warning disable 1591
	[ComVisible(true), Guid("699427AE-E769-4235-8AE0-A0EC65885BC8")]
	public enum ScatterToType
	{
		ScatterToList,
		ImportanceSampling
	}
#pragma warning restore 1591
}
