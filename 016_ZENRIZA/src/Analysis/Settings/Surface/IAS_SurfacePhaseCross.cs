/*
 * Declares the dual COM interface for surface phase cross-section settings. It keeps the four
 * independent removal flags of the phase map, drops ShowAs and ContourFormat, adds an R8 Angle and
 * uses SampleSizes_Pow2Plus1 for Sampling. It shares the SurfacePhaseData enum with the map
 * interface, so a Data value means the same in both.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Analysis.Settings.Surface
{
	[ComVisible(true)]
	[Guid("EE2E4C4C-FB5A-45F2-8E9C-67534FDC8AD9")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IAS_SurfacePhaseCross : ZENRIZA.Analysis.Settings.IAS_
	{
		ZENRIZA.Analysis.Settings.IAS_Surface Surface
		{
			get;
		}

		SurfacePhaseData Data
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

		bool RemovePiston
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			get;
			[param: In, MarshalAs(UnmanagedType.VariantBool)]
			set;
		}

		bool RemoveTiltX
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			get;
			[param: In, MarshalAs(UnmanagedType.VariantBool)]
			set;
		}

		bool RemoveTiltY
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			get;
			[param: In, MarshalAs(UnmanagedType.VariantBool)]
			set;
		}

		bool RemovePower
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			get;
			[param: In, MarshalAs(UnmanagedType.VariantBool)]
			set;
		}
	}
}
