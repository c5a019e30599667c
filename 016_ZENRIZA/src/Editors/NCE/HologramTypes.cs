/*
 * Explicit values 1 and 2 only, so a zero-initialized HologramTypes field matches no named member.
 */
namespace ZENRIZA.Editors.NCE
{
	using System;
	using System.Runtime.InteropServices;
	using ZENRIZA;
	using ZENRIZA.Common;

	[Guid("E95EE6F3-3E9B-43D8-95BB-1B4142B11EC2")]
	[ComVisible(true)]
	public enum HologramTypes
	{
		Type_1 = 1,
		Type_2 = 2
	}
}
