/*
 * COM-visible enum of two shape choices; Rectangular is 0 and Elliptical 1 by implicit numbering.
 */
using System;
using System.Runtime.InteropServices;
using ZENRIZA.Common;
using ZENRIZA.Editors;

namespace ZENRIZA.Editors.NCE
{
#pragma warning disable 1591
	[ComVisible(true), Guid("759BEAF1-1BEC-414B-A298-C8C0020E252E")]
	public enum ShapeChoices
	{
		Rectangular,
		Elliptical
	}
#pragma warning restore 1591
}
