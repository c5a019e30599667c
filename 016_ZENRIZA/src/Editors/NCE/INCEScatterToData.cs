/*
 * Scatter-to settings of an object. ScatterToMethod picks a ScatterToType, and ScatterToList is a
 * string. Ray entries are read and replaced by index through GetRayData and SetRayData, with
 * NumberOfRayData as the count.
 */
namespace ZENRIZA.Editors.NCE
{
	using System;
	using System.Runtime.InteropServices;
	using ZENRIZA;
	using ZENRIZA.Common;

	[Guid("EA39FBFA-23B6-45B5-BF83-FC2D6996EB72")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface INCEScatterToData
	{
		bool IsScatterToAvailable { get; }

		ScatterToType ScatterToMethod { get; set; }

		string ScatterToList { get; set; }

		int NumberOfRayData { get; }

		IImportanceSamplingSettings GetRayData(int rayIndex);

		/// <summary>
		/// Returns a bool result for replacing the entry at rayIndex with the given settings.
		/// </summary>
		bool SetRayData(int rayIndex, IImportanceSamplingSettings Data);
	}
}
