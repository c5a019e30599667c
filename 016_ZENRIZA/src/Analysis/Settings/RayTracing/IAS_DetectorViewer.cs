/*
 * Declares the dual COM interface for reading and changing detector-viewer analysis settings on
 * top of the shared IAS_ base. The surface and detector selectors are get-only sub-objects, and
 * display choices are enums and ints. Several count properties pair with index-taking methods, so
 * a caller can list non-sequential surfaces, detectors and show-as types by position.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Analysis.Settings.RayTracing
{
	[ComVisible(true)]
	[Guid("C09DA643-F633-4074-8F9A-F5E1306C55A9")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IAS_DetectorViewer : ZENRIZA.Analysis.Settings.IAS_
	{
		ZENRIZA.Analysis.Settings.IAS_Surface Surface
		{
			get;
		}

		ZENRIZA.Analysis.Settings.IAS_Detector Detector
		{
			get;
		}

		DetectorViewerShowAsTypes ShowAs
		{
			get;
			set;
		}

		DetectorViewerScaleTypes Scale
		{
			get;
			set;
		}

		DetectorViewerShowDataTypes DataType
		{
			get;
			set;
		}

		int SymbolType
		{
			get;
			set;
		}

		int Configuration
		{
			get;
			set;
		}

		int ExtraProperty
		{
			get;
			set;
		}

		int Smoothing
		{
			get;
			set;
		}

		int RowCol
		{
			get;
			set;
		}

		int Zplane
		{
			get;
			set;
		}

		ushort Contrast
		{
			get;
			set;
		}

		/// <summary>
		/// No MarshalAs is given, so the ushort array uses default interop marshaling, which is a
		/// SAFEARRAY for COM interface members.
		/// </summary>
		ushort[] AngleList
		{
			get;
			set;
		}

		double PlotScaleMinimum
		{
			get;
			set;
		}

		double PlotScaleMaximum
		{
			get;
			set;
		}

		string RayDatabaseFilename
		{
			get;
			set;
		}

		string Filter
		{
			get;
			set;
		}

		string OutFile
		{
			get;
			set;
		}

		bool SuppressFrame
		{
			get;
			set;
		}

		int NumberOfNonSequentialSurfaces
		{
			[return: MarshalAs(UnmanagedType.I4)]
			get;
		}

		string GetNonSequentialSurfaceName([In][MarshalAs(UnmanagedType.I4)] int index);

		int GetNonSequentialSurfaceNumber([In][MarshalAs(UnmanagedType.I4)] int index);

		int NumberOfDetectorsOnSurface
		{
			[return: MarshalAs(UnmanagedType.I4)]
			get;
		}

		string GetDetectorName([In][MarshalAs(UnmanagedType.I4)] int index);

		int GetDetectorObjectNumber([In][MarshalAs(UnmanagedType.I4)] int index);

		int NumberOfShowAsTypes
		{
			[return: MarshalAs(UnmanagedType.I4)]
			get;
		}

		string GetShowAsTypeNameAt([In][MarshalAs(UnmanagedType.I4)] int idx);

		/// <summary>
		/// The bool result has default COM marshaling, VARIANT_BOOL, which matches the explicit
		/// form used by the other settings interfaces.
		/// </summary>
		bool IsValidDetector([In][MarshalAs(UnmanagedType.I4)] int N);

		double MaxSpatialFrequency
		{
			get;
			set;
		}
	}
}
