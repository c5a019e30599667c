/*
 * COM-visible enum of tolerance columns with explicit values 2 to 8; no member is 0 or 1, and
 * ITDERow.GetOperandCell takes these.
 */
using System;
using System.Runtime.InteropServices;
using ZENRIZA.Common;
using ZENRIZA.Editors;

namespace ZENRIZA.Editors.TDE
{
#pragma warning disable 1591
	[ComVisible(true), Guid("DB0FC232-635E-4158-BFFB-8E1C197DBF55")]
	public enum ToleranceColumn
	{
		Param1 = 2,
		Param2 = 3,
		Param3 = 4,
		Nominal = 5,
		Min = 6,
		Max = 7,
		Comment = 8
	}
#pragma warning restore 1591
}
