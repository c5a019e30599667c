/*
 * Declares the dual COM interface for spot analysis settings. Field, Surface and Wavelength are
 * get-only selector objects. The enum properties Pattern, ReferTo, ShowScale and ColorRaysBy cross
 * COM as I4, so their implicit enum numbers are what clients send. The remaining ints, flags and
 * doubles are plain values with explicit marshaling.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Analysis.Settings.Spot
{
	[ComVisible(true)]
	[Guid("9FF6CD79-D587-4745-8B70-DEFB4E33EB7F")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IAS_Spot : ZENRIZA.Analysis.Settings.IAS_
	{
		ZENRIZA.Analysis.Settings.IAS_Field Field
		{
			get;
		}

		ZENRIZA.Analysis.Settings.IAS_Surface Surface
		{
			get;
		}

		ZENRIZA.Analysis.Settings.IAS_Wavelength Wavelength
		{
			get;
		}

		/// <summary>
		/// Because Patterns is passed as its I4 number, Dithered arrives as 2. Inserting a member
		/// before it in Patterns would change what existing COM clients select.
		/// </summary>
		Patterns Pattern
		{
			[return: MarshalAs(UnmanagedType.I4)]
			get;
			[param: In, MarshalAs(UnmanagedType.I4)]
			set;
		}

		Reference ReferTo
		{
			[return: MarshalAs(UnmanagedType.I4)]
			get;
			[param: In, MarshalAs(UnmanagedType.I4)]
			set;
		}

		ShowScales ShowScale
		{
			[return: MarshalAs(UnmanagedType.I4)]
			get;
			[param: In, MarshalAs(UnmanagedType.I4)]
			set;
		}

		/// <summary>
		/// This property shares its name with its enum type ColorRaysBy, and C# resolves the clash
		/// by context.
		/// </summary>
		ColorRaysBy ColorRaysBy
		{
			[return: MarshalAs(UnmanagedType.I4)]
			get;
			[param: In, MarshalAs(UnmanagedType.I4)]
			set;
		}

		int RayDensity
		{
			[return: MarshalAs(UnmanagedType.I4)]
			get;
			[param: In, MarshalAs(UnmanagedType.I4)]
			set;
		}

		int Configuration
		{
			[return: MarshalAs(UnmanagedType.I4)]
			get;
			[param: In, MarshalAs(UnmanagedType.I4)]
			set;
		}

		bool DirectionCosines
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			get;
			[param: In, MarshalAs(UnmanagedType.VariantBool)]
			set;
		}

		bool UseSymbols
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			get;
			[param: In, MarshalAs(UnmanagedType.VariantBool)]
			set;
		}

		bool UsePolarization
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			get;
			[param: In, MarshalAs(UnmanagedType.VariantBool)]
			set;
		}

		bool ScatterRays
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			get;
			[param: In, MarshalAs(UnmanagedType.VariantBool)]
			set;
		}

		bool ShowAiryDisk
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			get;
			[param: In, MarshalAs(UnmanagedType.VariantBool)]
			set;
		}

		bool IgnoreLateralColor
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			get;
			[param: In, MarshalAs(UnmanagedType.VariantBool)]
			set;
		}

		/// <summary>
		/// No range or unit is declared for PlotScale, DeltaFocus or Exaggerate, so any checks on
		/// them happen in the implementation.
		/// </summary>
		double PlotScale
		{
			[return: MarshalAs(UnmanagedType.R8)]
			get;
			[param: In, MarshalAs(UnmanagedType.R8)]
			set;
		}

		double DeltaFocus
		{
			[return: MarshalAs(UnmanagedType.R8)]
			get;
			[param: In, MarshalAs(UnmanagedType.R8)]
			set;
		}

		double Exaggerate
		{
			[return: MarshalAs(UnmanagedType.R8)]
			get;
			[param: In, MarshalAs(UnmanagedType.R8)]
			set;
		}
	}
}
