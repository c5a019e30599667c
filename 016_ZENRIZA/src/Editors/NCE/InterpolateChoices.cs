/*
 * COM-visible enum with two interpolation choices; Bicubic is 0 and Linear 1, so a default value
 * is Bicubic.
 */
using System;
using System.Runtime.InteropServices;
using ZENRIZA.Common;
using ZENRIZA.Editors;

namespace ZENRIZA.Editors.NCE
{
#pragma warning disable 1591
	[ComVisible(true), Guid("8A578D53-94DF-47DB-BE96-90A3A6958508")]
	public enum InterpolateChoices
	{
		Bicubic,
		Linear
	}
#pragma warning restore 1591
}
