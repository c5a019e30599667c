/*
 * COM-visible enum of three index types; values are implicit, so Isotropic is 0, Birefringent 1
 * and GRIN 2.
 */
using System;
using System.Runtime.InteropServices;
using ZENRIZA.Common;
using ZENRIZA.Editors;

namespace ZENRIZA.Editors.NCE
{
#pragma warning disable 1591
	[ComVisible(true), Guid("33DF37AF-C416-4E22-9F44-D146658168F7")]
	public enum NCEIndexType
	{
		Isotropic,
		Birefringent,
		GRIN
	}
#pragma warning restore 1591
}
