/*
 * Declares the dual COM interface for surface curvature cross-section settings. Compared with the
 * map interface, it drops ShowAs and ContourFormat, adds a double Angle, takes Data from
 * SurfaceCurvatureCrossData and takes Sampling from SampleSizes_Pow2Plus1. All values have
 * explicit marshaling.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Analysis.Settings.Surface
{
	[ComVisible(true)]
	[Guid("08E39510-9647-467C-97CF-FDAAB294B6A5")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IAS_SurfaceCurvatureCross : ZENRIZA.Analysis.Settings.IAS_
	{
		ZENRIZA.Analysis.Settings.IAS_Surface Surface
		{
			get;
		}

		SurfaceCurvatureCrossData Data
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

		/// <summary>
		/// Angle crosses as R8 with no declared range or unit.
		/// </summary>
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
