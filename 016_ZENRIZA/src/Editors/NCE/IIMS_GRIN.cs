/*
 * GRIN index model settings, derived from IIndexModelSettings. GetAvailableDLLs and
 * GetAvailableFiles return candidate strings for DLL and File, and UsesFile is read-only.
 * Parameters are addressed by paramIdx, with NumberOfParameters as the count.
 */
namespace ZENRIZA.Editors.NCE
{
	using System;
	using System.Runtime.InteropServices;
	using ZENRIZA;
	using ZENRIZA.Common;

	[Guid("2AE36042-76A4-4365-9703-0328BF5E7F16")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IIMS_GRIN : IIndexModelSettings
	{
		string DLL { get; set; }

		string[] GetAvailableDLLs();

		string File { get; set; }

		string[] GetAvailableFiles();

		bool UsesFile { get; }

		double MaximumStepSize { get; set; }

		int NumberOfParameters { get; }

		string GetParameterName(int paramIdx);

		double GetParameterValue(int paramIdx);

		/// <summary>
		/// Returns a bool, so callers must check it to learn whether the value was stored.
		/// </summary>
		bool SetParameterValue(int paramIdx, double Value);
	}
}
