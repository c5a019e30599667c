/*
 * COM-visible enum for source bulk scatter: Many 0, Once 1, Never 2, by declaration order.
 */
using System;
using System.Runtime.InteropServices;
using ZENRIZA.Common;
using ZENRIZA.Editors;

namespace ZENRIZA.Editors.NCE
{
#pragma warning disable 1591
	[ComVisible(true), Guid("0A68E077-B502-4A97-8F02-CABA940F4F29")]
	public enum SourceBulkScatterMode
	{
		Many,
		Once,
		Never
	}
#pragma warning restore 1591
}
