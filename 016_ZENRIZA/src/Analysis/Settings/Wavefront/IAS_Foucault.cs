/*
 * Declares the dual COM interface for Foucault analysis settings. Field and Wavelength are
 * get-only selectors. Type, Sampling, ShowAs, Knife and Data are enums passed as I4, so their
 * implicit member numbers are what crosses COM. The rest are plain ints, doubles, one flag and two
 * BSTR strings.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Analysis.Settings.Wavefront
{
	[ComVisible(true)]
	[Guid("A2554DB1-AC95-402A-B53B-283E86CA4792")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IAS_Foucault : ZENRIZA.Analysis.Settings.IAS_
	{
		ZENRIZA.Analysis.Settings.IAS_Field Field
		{
			get;
		}

		ZENRIZA.Analysis.Settings.IAS_Wavelength Wavelength
		{
			get;
		}

		Types Type
		{
			[return: MarshalAs(UnmanagedType.I4)]
			get;
			[param: In, MarshalAs(UnmanagedType.I4)]
			set;
		}

		SampleSizes Sampling
		{
			[return: MarshalAs(UnmanagedType.I4)]
			get;
			[param: In, MarshalAs(UnmanagedType.I4)]
			set;
		}

		FoucaultShowAs ShowAs
		{
			[return: MarshalAs(UnmanagedType.I4)]
			get;
			[param: In, MarshalAs(UnmanagedType.I4)]
			set;
		}

		KnifeType Knife
		{
			[return: MarshalAs(UnmanagedType.I4)]
			get;
			[param: In, MarshalAs(UnmanagedType.I4)]
			set;
		}

		/// <summary>
		/// Data uses the Wavefront DataType enum, so Computed, Reference and Difference arrive as
		/// 0, 1 and 2.
		/// </summary>
		DataType Data
		{
			[return: MarshalAs(UnmanagedType.I4)]
			get;
			[param: In, MarshalAs(UnmanagedType.I4)]
			set;
		}

		int RowColumn
		{
			[return: MarshalAs(UnmanagedType.I4)]
			get;
			[param: In, MarshalAs(UnmanagedType.I4)]
			set;
		}

		bool UsePolarization
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			get;
			[param: In, MarshalAs(UnmanagedType.VariantBool)]
			set;
		}

		/// <summary>
		/// The position, decenter and scale doubles carry no declared range, and each X and Y value
		/// in a pair is set independently.
		/// </summary>
		double Y_Position
		{
			[return: MarshalAs(UnmanagedType.R8)]
			get;
			[param: In, MarshalAs(UnmanagedType.R8)]
			set;
		}

		double Decenter_X
		{
			[return: MarshalAs(UnmanagedType.R8)]
			get;
			[param: In, MarshalAs(UnmanagedType.R8)]
			set;
		}

		double Decenter_Y
		{
			[return: MarshalAs(UnmanagedType.R8)]
			get;
			[param: In, MarshalAs(UnmanagedType.R8)]
			set;
		}

		double Scale_X
		{
			[return: MarshalAs(UnmanagedType.R8)]
			get;
			[param: In, MarshalAs(UnmanagedType.R8)]
			set;
		}

		double Scale_Y
		{
			[return: MarshalAs(UnmanagedType.R8)]
			get;
			[param: In, MarshalAs(UnmanagedType.R8)]
			set;
		}

		/// <summary>
		/// Source and SaveBMP are BSTR strings, and no format for them is declared here.
		/// </summary>
		string Source
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		string SaveBMP
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
	}
}
