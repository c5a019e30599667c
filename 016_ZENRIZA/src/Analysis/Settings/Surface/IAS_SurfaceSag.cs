/*
 * Declares the dual COM interface for surface sag map settings. It has a get-only Surface
 * selector, I4 enums for Sampling, Data, ShowAs, RemoveOption and BestFitSphereOption, a BSTR
 * ContourFormat and two VARIANT_BOOL flags.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Analysis.Settings.Surface
{
	[ComVisible(true)]
	[Guid("8F426DA5-BDDA-4956-AC0E-E4A6560916CA")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IAS_SurfaceSag : ZENRIZA.Analysis.Settings.IAS_
	{
		ZENRIZA.Analysis.Settings.IAS_Surface Surface
		{
			get;
		}

		SampleSizes_Pow2Plus1_X Sampling
		{
			[return: MarshalAs(UnmanagedType.I4)]
			get;
			[param: In, MarshalAs(UnmanagedType.I4)]
			set;
		}

		/// <summary>
		/// SurfaceSagData is shared with the sag cross-section interface, unlike the curvature and
		/// slope pairs, whose cross variants have their own Data enums.
		/// </summary>
		SurfaceSagData Data
		{
			[return: MarshalAs(UnmanagedType.I4)]
			get;
			[param: In, MarshalAs(UnmanagedType.I4)]
			set;
		}

		ShowAs ShowAs
		{
			[return: MarshalAs(UnmanagedType.I4)]
			get;
			[param: In, MarshalAs(UnmanagedType.I4)]
			set;
		}

		/// <summary>
		/// ContourFormat is a free BSTR, and the interface declares no format for it, so any format
		/// rules live in the implementation.
		/// </summary>
		string ContourFormat
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		RemoveOptions RemoveOption
		{
			[return: MarshalAs(UnmanagedType.I4)]
			get;
			[param: In, MarshalAs(UnmanagedType.I4)]
			set;
		}

		BestFitSphereOptions BestFitSphereOption
		{
			[return: MarshalAs(UnmanagedType.I4)]
			get;
			[param: In, MarshalAs(UnmanagedType.I4)]
			set;
		}

		bool ConsiderOffAxisAperture
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			get;
			[param: In, MarshalAs(UnmanagedType.VariantBool)]
			set;
		}

		bool ReverseDirection
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			get;
			[param: In, MarshalAs(UnmanagedType.VariantBool)]
			set;
		}
	}
}
