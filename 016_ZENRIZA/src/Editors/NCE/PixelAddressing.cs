/*
 * COM-visible enum of three pixel addressing choices with implicit values: ByRow 0, ByColumn 1,
 * Individually 2.
 */
using System;
using System.Runtime.InteropServices;
using ZENRIZA.Common;
using ZENRIZA.Editors;

namespace ZENRIZA.Editors.NCE
{
#pragma warning disable 1591
	[ComVisible(true), Guid("D1B1A1A7-1AF0-4D16-BB58-AEA97CC3C57E")]
	public enum PixelAddressing
	{
		ByRow,
		ByColumn,
		Individually
	}
#pragma warning restore 1591
}
