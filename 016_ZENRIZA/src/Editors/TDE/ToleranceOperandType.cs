/*
 * COM-visible enum of 57 tolerance operand types; TOFF is fixed at 0 and the rest number
 * implicitly, so TRAD is 1 and TARR 56. Inserting a member shifts every later value.
 */
using System;
using System.Runtime.InteropServices;
using ZENRIZA.Common;
using ZENRIZA.Editors;

namespace ZENRIZA.Editors.TDE
{
#pragma warning disable 1591
	[ComVisible(true), Guid("F9B22E66-859D-4F04-8573-497B1452A3B2")]
	public enum ToleranceOperandType
	{
		TOFF = 0,
		TRAD,
		TCUR,
		TFRN,
		TTHI,
		TCON,
		TSDI,
		TSDX,
		TSDY,
		TSDR,
		TSTX,
		TSTY,
		TIRX,
		TIRY,
		TIRR,
		TPAR,
		TEDV,
		TEDX,
		TEDY,
		TEDR,
		TETX,
		TETY,
		TETZ,
		TUDX,
		TUDY,
		TUTX,
		TUTY,
		TUTZ,
		TIND,
		TABB,
		TEXI,
		SAVE,
		COMP,
		CPAR,
		CEDV,
		CMCO,
		STAT,
		TWAV,
		TNPS,
		TNPA,
		TMCO,
		TEZI,
		TCMU,
		SEED,
		COMM,
		TPAI,
		TCIO,
		TCEO,
		TNMA,
		CNPA,
		CNPS,
		TRLX,
		TRLY,
		TRLR,
		TARX,
		TARY,
		TARR
	}
#pragma warning restore 1591
}
