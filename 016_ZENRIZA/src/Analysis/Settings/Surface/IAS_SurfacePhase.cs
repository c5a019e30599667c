/*
 * Declares the dual COM interface for surface phase map settings, with a get-only Surface selector
 * and I4 enums for Sampling, Data and ShowAs. In place of the RemoveOptions enum used by the sag,
 * slope and curvature maps, it has four independent VARIANT_BOOL flags. As a result, any
 * combination of piston, tilt X, tilt Y and power removal can be set at the same time.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Analysis.Settings.Surface
{
	[ComVisible(true)]
	[Guid("26E1FB33-8E8E-4E8B-A5A6-E56581C9EDA2")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IAS_SurfacePhase : ZENRIZA.Analysis.Settings.IAS_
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

		SurfacePhaseData Data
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
