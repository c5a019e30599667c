/*
 * Gives tolerancing operands three ways: as a count, as a whole array and through an indexed
 * getter. The index base is set by the implementation.
 */
using System.Runtime.InteropServices;

namespace ZENRIZA.Analysis.Tolerancing
{
	public interface ITolerancingOperands
	{
		int NumberOfOperands
		{
			[return: MarshalAs(UnmanagedType.I4)]
			get;
		}

		ZENRIZA.Analysis.Tolerancing.ITolerancingOperand[] Operands
		{
			get;
		}

		ZENRIZA.Analysis.Tolerancing.ITolerancingOperand GetOperand([In][MarshalAs(UnmanagedType.I4)] int operandIndex);
	}
}
