/*
 * Declares the dual COM interface for quick-yield tolerancing settings. It has get-only field and
 * wavelength selectors, plus I4 ints and enums for configuration, Monte Carlo count, pupil
 * sampling, statistic, precision, compensation and compensator strategy.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Analysis.Tolerancing
{
	[ComVisible(true)]
	[Guid("FB569F34-8CCE-4D4E-B97F-24580FFE42A9")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IAS_QuickYield : ZENRIZA.Analysis.Settings.IAS_
	{
		/// <summary>
		/// Obsolete only raises a compile-time warning for .NET callers, pointing them to QYField.
		/// COM clients see no warning and can still call this property.
		/// </summary>
		[Obsolete("Use QYField instead")]
		ZENRIZA.Analysis.Settings.IAS_Field Field
		{
			get;
		}

		ZENRIZA.Analysis.Settings.IAS_Wavelength Wavelength
		{
			get;
		}

		int Configuration
		{
			[return: MarshalAs(UnmanagedType.I4)]
			get;
			[param: In, MarshalAs(UnmanagedType.I4)]
			set;
		}

		int NumMonteCarlo
		{
			[return: MarshalAs(UnmanagedType.I4)]
			get;
			[param: In, MarshalAs(UnmanagedType.I4)]
			set;
		}

		int PupilSampling
		{
			[return: MarshalAs(UnmanagedType.I4)]
			get;
			[param: In, MarshalAs(UnmanagedType.I4)]
			set;
		}

		/// <summary>
		/// Statistic uses the MonteCarloStatistics enum from the Tools namespace and passes it as
		/// I4.
		/// </summary>
		ZENRIZA.Tools.Tolerancing.MonteCarloStatistics Statistic
		{
			[return: MarshalAs(UnmanagedType.I4)]
			get;
			[param: In, MarshalAs(UnmanagedType.I4)]
			set;
		}

		QYPrecisions Precision
		{
			[return: MarshalAs(UnmanagedType.I4)]
			get;
			[param: In, MarshalAs(UnmanagedType.I4)]
			set;
		}

		QYCompensations Compensation
		{
			[return: MarshalAs(UnmanagedType.I4)]
			get;
			[param: In, MarshalAs(UnmanagedType.I4)]
			set;
		}

		ZENRIZA.Analysis.Tolerancing.QuickYield.IAS_QYField QYField
		{
			get;
		}

		QYCompensatorStrategy CompensatorStrategy
		{
			[return: MarshalAs(UnmanagedType.I4)]
			get;
			[param: In, MarshalAs(UnmanagedType.I4)]
			set;
		}
	}
}
