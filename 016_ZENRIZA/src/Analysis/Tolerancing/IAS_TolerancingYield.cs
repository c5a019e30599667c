/*
 * Declares the dual COM interface for tolerancing yield settings. It holds the same file, operand
 * and tolerance-listing members as the histogram interface, but has no value range or bin count.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Analysis.Tolerancing
{
	[ComVisible(true)]
	[Guid("8C8361DE-DEE2-47BE-A78F-AB3728F02C65")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IAS_TolerancingYield : ZENRIZA.Analysis.Settings.IAS_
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

		void UseSystemTolerances();

		ZENRIZA.Analysis.Tolerancing.ITolerancingOperands GetOperands();

		string[] GetToleranceFiles();
	}
}
