/*
 * Declares the dual COM interface for surface curvature map settings. Surface is a get-only
 * selector. Sampling, Data, ShowAs, RemoveOption and BestFitSphereOption are enums passed as I4,
 * ContourFormat is a BSTR, and the two flags are VARIANT_BOOL. The sag and slope map interfaces
 * have the same member layout and differ only in their Data enum type.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Analysis.Settings.Surface
{
	[ComVisible(true)]
	[Guid("AF426711-0DB1-4738-8183-80FB4C8F7829")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IAS_SurfaceCurvature : ZENRIZA.Analysis.Settings.IAS_
	{
		ZENRIZA.Analysis.Settings.IAS_Surface Surface
		{
			get;
		}

		/// <summary>
		/// Uses SampleSizes_Pow2Plus1_X, whereas the cross-section variant uses
		/// SampleSizes_Pow2Plus1.
		/// </summary>
		SampleSizes_Pow2Plus1_X Sampling
		{
			[return: MarshalAs(UnmanagedType.I4)]
			get;
			[param: In, MarshalAs(UnmanagedType.I4)]
			set;
		}

		SurfaceCurvatureData Data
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
