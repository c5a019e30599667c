/*
 * Dual COM interface for the DLLDefinedScattering model: a DLL chosen from GetAvailableDLLs,
 * MeanPath and Angle each paired with a read-only Required flag, and indexed parameters.
 */
using System;
using System.Runtime.InteropServices;
using ZENRIZA.Common;
using ZENRIZA.Editors;

namespace ZENRIZA.Editors.NCE
{
	[ComVisible(true), Guid("63B4AC7D-5988-4CEB-9B85-949EFBD07D63"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IVMPS_DLLDefinedScattering : IVolumePhysicsModelSettings
	{
		string DLL { get; set; }
		string[] GetAvailableDLLs();
		double MeanPath { get; set; }
		bool MeanPathRequired { get; }
		double Angle { get; set; }
		bool AngleRequired { get; }
		/// <summary>
		/// Parameters are read and written by integer index through the three methods below, and
		/// NumberOfParameters gives their count; SetParameterValue returns a bool.
		/// </summary>
		int NumberOfParameters { get; }
		string GetParameterName(int paramIdx);
		double GetParameterValue(int paramIdx);
		bool SetParameterValue(int paramIdx, double Value);
	}
}
