/*
 * Diffraction settings of an object. Split picks a DiffractionSplitType, and IsDLLRequired is a
 * read-only flag next to DLL and GetAvailableDLLs. StartOrder and StopOrder are settable int order
 * bounds. Reflect and transmit parameters share NumberOfParameters as their count and are read and
 * written by paramIdx, with setters returning bool.
 */
namespace ZENRIZA.Editors.NCE
{
	using System;
	using System.Runtime.InteropServices;
	using ZENRIZA;
	using ZENRIZA.Common;

	[Guid("AB95AB66-D90D-4489-B06B-D9B15154AA92")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface INCEDiffractionData
	{
		bool IsDiffractionAvailable { get; }

		DiffractionSplitType Split { get; set; }

		string DLL { get; set; }

		bool IsDLLRequired { get; }

		string[] GetAvailableDLLs();

		int StartOrder { get; set; }

		int StopOrder { get; set; }

		int NumberOfParameters { get; }

		string GetReflectParameterName(int paramIdx);

		double GetReflectParameterValue(int paramIdx);

		bool SetReflectParameterValue(int paramIdx, double Value);

		string GetTransmitParamaterName(int paramIdx);

		double GetTransmitParameterValue(int paramIdx);

		bool SetTransmitParameterValue(int paramIdx, double Value);
	}
}
