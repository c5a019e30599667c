/*
 * Three settings for one ray entry. They are read and written by ray index through
 * INCEScatterToData.GetRayData and SetRayData.
 */
namespace ZENRIZA.Editors.NCE
{
	using System;
	using System.Runtime.InteropServices;
	using ZENRIZA;
	using ZENRIZA.Common;

	[Guid("B695BBD2-C9E3-4082-93C9-0CB8C1653734")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IImportanceSamplingSettings
	{
		int Towards { get; set; }

		double Size { get; set; }

		double Limit { get; set; }
	}
}
