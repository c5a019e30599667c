/*
 * Declares the dual COM interface for tolerancing histogram settings. It holds a BSTR file name,
 * an I4 operand number, an R8 value range and a bin count. It also has methods to apply system
 * tolerances, read the operand list and list tolerance files.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Analysis.Tolerancing
{
	[ComVisible(true)]
	[Guid("F766D917-C7CF-43ED-9CA4-AB095071C511")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IAS_TolerancingHistogram : ZENRIZA.Analysis.Settings.IAS_
	{
		string Filename
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		int Operand
		{
			[return: MarshalAs(UnmanagedType.I4)]
			get;
			[param: In, MarshalAs(UnmanagedType.I4)]
			set;
		}

		/// <summary>
		/// MinValue and MaxValue are set independently, and nothing here requires MinValue to be
		/// below MaxValue.
		/// </summary>
		double MinValue
		{
			[return: MarshalAs(UnmanagedType.R8)]
			get;
			[param: In, MarshalAs(UnmanagedType.R8)]
			set;
		}

		double MaxValue
		{
			[return: MarshalAs(UnmanagedType.R8)]
			get;
			[param: In, MarshalAs(UnmanagedType.R8)]
			set;
		}

		int NumBins
		{
			[return: MarshalAs(UnmanagedType.I4)]
			get;
			[param: In, MarshalAs(UnmanagedType.I4)]
			set;
		}

		void UseSystemTolerances();

		ZENRIZA.Analysis.Tolerancing.ITolerancingOperands GetOperands();

		string[] GetToleranceFiles();
	}
}
