/*
 * Declares the dual COM interface for surface slope cross-section settings. It mirrors the
 * curvature cross-section interface, with its own SurfaceSlopeCrossData enum,
 * SampleSizes_Pow2Plus1 sampling, an R8 Angle, the remove and best-fit-sphere enums and two
 * VARIANT_BOOL flags.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Analysis.Settings.Surface
{
	/// <summary>
	/// The Guid is the COM identity that clients bind to, so it must stay unchanged as long as the
	/// interface keeps these members.
	/// </summary>
	[ComVisible(true)]
	[Guid("08E39510-9647-467C-97CF-FDAAB294B6B5")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IAS_SurfaceSlopeCross : ZENRIZA.Analysis.Settings.IAS_
	{
		ZENRIZA.Analysis.Settings.IAS_Surface Surface
		{
			get;
		}

		SurfaceSlopeCrossData Data
		{
			[return: MarshalAs(UnmanagedType.I4)]
			get;
			[param: In, MarshalAs(UnmanagedType.I4)]
			set;
		}

		SampleSizes_Pow2Plus1 Sampling
		{
			[return: MarshalAs(UnmanagedType.I4)]
			get;
			[param: In, MarshalAs(UnmanagedType.I4)]
			set;
		}

		double Angle
		{
			[return: MarshalAs(UnmanagedType.R8)]
			get;
			[param: In, MarshalAs(UnmanagedType.R8)]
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
