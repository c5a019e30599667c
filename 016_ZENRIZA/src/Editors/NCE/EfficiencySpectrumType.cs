/*
 * QuantumYield is 0. Excitation keeps the value 1, but C# code naming it gets an obsolete warning.
 */
namespace ZENRIZA.Editors.NCE
{
	using System;
	using System.Runtime.InteropServices;
	using ZENRIZA;
	using ZENRIZA.Common;

	[Guid("60CD1BEC-625B-49A3-95D8-49C57100E213")]
	[ComVisible(true)]
	public enum EfficiencySpectrumType
	{
		QuantumYield,
		[Obsolete] Excitation
	}
}
