/*
 * Wraps a one-dimensional block of doubles. It offers read-only and Length queries, whole-array
 * access through Data, bulk copy through ReadData and WriteData, and single-element access by
 * position.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Common
{
	[ComVisible(true)]
	[Guid("53FC0963-B84E-4871-A3D4-25A0A0DC2AB1")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IVectorData
	{
		bool IsReadOnly
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			get;
		}

		int Length
		{
			[return: MarshalAs(UnmanagedType.I4)]
			get;
		}

		double[] Data
		{
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_R8)]
			set;
		}

		/// <summary>
		/// As in IMatrixData, Size sets how many elements the marshaler copies, and only ReadData
		/// copies the buffer back to the caller.
		/// </summary>
		void ReadData([In][MarshalAs(UnmanagedType.I4)] int Size, [In][Out][MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)] double[] Data);

		void WriteData([In][MarshalAs(UnmanagedType.I4)] int Size, [In][MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)] double[] Data);

		double GetValueAt([In][MarshalAs(UnmanagedType.I4)] int position);

		void SetValueAt([In][MarshalAs(UnmanagedType.I4)] int position, [In][MarshalAs(UnmanagedType.R8)] double Value);
	}
}
