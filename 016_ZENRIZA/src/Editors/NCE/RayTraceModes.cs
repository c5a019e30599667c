/*
 * COM-visible enum of four ray trace modes, valued 0 to 3 in declaration order, with Standard as
 * 0.
 */
using System;
using System.Runtime.InteropServices;
using ZENRIZA.Common;

namespace ZENRIZA.Editors.NCE
{
#pragma warning disable 1591
	[ComVisible(true), Guid("CF1D02A1-923D-4AEF-9ADD-0D8E9BCD71DD")]
	public enum RayTraceModes
	{
		Standard,
		Flat,
		Shaded,
		Kernel
	}
#pragma warning restore 1591
}
