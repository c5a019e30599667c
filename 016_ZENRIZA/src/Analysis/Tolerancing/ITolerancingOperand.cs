/*
 * Exposes one tolerancing operand as two get-only BSTR strings: its name and its parameter data.
 */
using System.Runtime.InteropServices;

namespace ZENRIZA.Analysis.Tolerancing
{
	public interface ITolerancingOperand
	{
		string OperandName
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		string ParameterData
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	}
}
