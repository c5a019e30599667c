/*
 * Lists the Type choices used by IAS_Foucault: Linear is 0, then Log_Minus_3 through Log_Minus_18
 * take 1 to 6.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Analysis.Settings.Wavefront
{
	[ComVisible(true)]
	[Guid("70971654-14B4-47CC-9FC9-084501970E9E")]
	public enum Types
	{
		Linear,
		Log_Minus_3,
		Log_Minus_6,
		Log_Minus_9,
		Log_Minus_12,
		Log_Minus_15,
		Log_Minus_18
	}
}
