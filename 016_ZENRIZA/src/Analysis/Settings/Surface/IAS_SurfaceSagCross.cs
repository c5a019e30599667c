/*
 * Declares the dual COM interface for surface sag cross-section settings. It shares SurfaceSagData
 * with the sag map, uses SampleSizes_Pow2Plus1 for Sampling and adds an R8 Angle. It keeps the
 * RemoveOption, BestFitSphereOption and two flag settings but has no ShowAs or ContourFormat.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Analysis.Settings.Surface
{
	[ComVisible(true)]
	[Guid("F9D33A39-C401-4E69-8CAE-6F565D5DE4CB")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IAS_SurfaceSagCross : ZENRIZA.Analysis.Settings.IAS_
	{
		ZENRIZA.Analysis.Settings.IAS_Surface Surface
		{
			get;
		}

		SurfaceSagData Data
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
		/// Angle has no declared range or unit, and its value crosses COM as an unchanged R8.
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
