/*
 * Wraps a two-dimensional block of doubles. It offers read-only and size queries, whole-array
 * access through Data, bulk copy through ReadData and WriteData, and single-cell access by row and
 * column.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Common
{
	[ComVisible(true)]
	[Guid("B6495EC7-F923-4090-87FE-4E6F37E0121A")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IMatrixData
	{
		bool IsReadOnly
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			get;
		}

		int Rows
		{
			[return: MarshalAs(UnmanagedType.I4)]
			get;
		}

		int Cols
		{
			[return: MarshalAs(UnmanagedType.I4)]
			get;
		}

		int TotalLength
		{
			[return: MarshalAs(UnmanagedType.I4)]
			get;
		}

		double[,] Data
		{
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_R8)]
			set;
		}

		/// <summary>
		/// SizeParamIndex 0 makes Size the element count the marshaler copies, and In/Out lets the
		/// callee fill the caller's buffer. The array passed in must therefore hold at least Size
		/// elements.
		/// </summary>
		void ReadData([In][MarshalAs(UnmanagedType.I4)] int Size, [In][Out][MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)] double[] Data);

		void WriteData([In][MarshalAs(UnmanagedType.I4)] int Size, [In][MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)] double[] Data);

		double GetValueAt([In][MarshalAs(UnmanagedType.I4)] int Row, [In][MarshalAs(UnmanagedType.I4)] int Col);

		void SetValueAt([In][MarshalAs(UnmanagedType.I4)] int Row, [In][MarshalAs(UnmanagedType.I4)] int Col, [In][MarshalAs(UnmanagedType.R8)] double Value);
	}
}
