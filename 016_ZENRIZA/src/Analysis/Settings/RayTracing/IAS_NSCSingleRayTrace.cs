/*
 * Declares the dual COM interface that holds settings for tracing one ray through a non-sequential
 * system. Every value property carries explicit MarshalAs, so doubles cross as R8, ints as I4,
 * flags as VARIANT_BOOL and the file name as BSTR. Wavelength has no setter, so the selector
 * object itself cannot be replaced through this interface.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Analysis.Settings.RayTracing
{
	[ComVisible(true)]
	[Guid("0A69C81C-8F93-456C-89E4-A7F05331F6B8")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IAS_NSCSingleRayTrace : ZENRIZA.Analysis.Settings.IAS_
	{
		ZENRIZA.Analysis.Settings.IAS_Wavelength Wavelength
		{
			get;
		}

		/// <summary>
		/// The six RaySource values have independent setters: X, Y, Z and L, M, N are stored
		/// separately, and nothing here enforces any relation among L, M and N.
		/// </summary>
		double RaySourceX
		{
			[return: MarshalAs(UnmanagedType.R8)]
			get;
			[param: In, MarshalAs(UnmanagedType.R8)]
			set;
		}

		double RaySourceY
		{
			[return: MarshalAs(UnmanagedType.R8)]
			get;
			[param: In, MarshalAs(UnmanagedType.R8)]
			set;
		}

		double RaySourceZ
		{
			[return: MarshalAs(UnmanagedType.R8)]
			get;
			[param: In, MarshalAs(UnmanagedType.R8)]
			set;
		}

		double RaySourceL
		{
			[return: MarshalAs(UnmanagedType.R8)]
			get;
			[param: In, MarshalAs(UnmanagedType.R8)]
			set;
		}

		double RaySourceM
		{
			[return: MarshalAs(UnmanagedType.R8)]
			get;
			[param: In, MarshalAs(UnmanagedType.R8)]
			set;
		}

		double RaySourceN
		{
			[return: MarshalAs(UnmanagedType.R8)]
			get;
			[param: In, MarshalAs(UnmanagedType.R8)]
			set;
		}

		int RefObject
		{
			[return: MarshalAs(UnmanagedType.I4)]
			get;
			[param: In, MarshalAs(UnmanagedType.I4)]
			set;
		}

		/// <summary>
		/// VARIANT_BOOL carries true as -1 and false as 0 across the COM boundary.
		/// </summary>
		bool SplitNSCRays
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			get;
			[param: In, MarshalAs(UnmanagedType.VariantBool)]
			set;
		}

		bool ScatterNSCRays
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

		bool ShowXYZ
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			get;
			[param: In, MarshalAs(UnmanagedType.VariantBool)]
			set;
		}

		bool ShowLMN
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			get;
			[param: In, MarshalAs(UnmanagedType.VariantBool)]
			set;
		}

		bool ShowPath
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			get;
			[param: In, MarshalAs(UnmanagedType.VariantBool)]
			set;
		}

		bool ShowNormal
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			get;
			[param: In, MarshalAs(UnmanagedType.VariantBool)]
			set;
		}

		bool ShowExyz
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			get;
			[param: In, MarshalAs(UnmanagedType.VariantBool)]
			set;
		}

		bool ExpandIntoBranches
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			get;
			[param: In, MarshalAs(UnmanagedType.VariantBool)]
			set;
		}

		/// <summary>
		/// DecimalPrecision and RefObject are plain 32-bit ints with no declared range, so any
		/// limits on them are applied by the implementation.
		/// </summary>
		int DecimalPrecision
		{
			[return: MarshalAs(UnmanagedType.I4)]
			get;
			[param: In, MarshalAs(UnmanagedType.I4)]
			set;
		}

		string SaveRaysFile
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
	}
}
