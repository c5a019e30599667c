/*
 * Declares the dual COM contract of the running application, which every connect or create method
 * of IZOSAPI_Connection returns.
 */
using System;
using System.Runtime.InteropServices;
using ZENRIZA.Analysis;
using ZENRIZA.Common;

namespace ZENRIZA
{
	/// <summary>
	/// The running application as an API client sees it: licence state, mode, and its systems.
	/// </summary>
	[ComVisible(true)]
	[Guid("7E3E806C-96DE-4FA1-8754-E0305D19D3D9")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IZOSAPI_Application
	{
		LicenseStatusType LicenseStatus { get; }

		Boolean IsValidLicenseForAPI { get; }

		ZENRIZA_Mode Mode { get; }

		/// <summary>
		/// ProgressPercent is the only property here with a setter.
		/// </summary>
		double ProgressPercent { get; set; }

		void CloseApplication();

		String RunCommand(string command);

		ISettingsData CreateSettingsFromParent(IZAPI_BaseObject parent);

		IZOSAPI_Callback LoadNETCallback(string assemblyPath, string typeName, ISettingsData settings);

		/// <summary>
		/// Unlike LoadNETCallback, which returns the callback object, this call returns an IMessage
		/// with the outcome of the registration.
		/// </summary>
		IMessage RegisterNETOperandCallback(string assemblyPath, string typeName, ISettingsData settings);

		IOpticalSystem LoadNewSystem(string fileName);

		IOpticalSystem PrimarySystem { get; }

		/// <summary>
		/// SystemType shows only Sequential as a value.
		/// </summary>
		IOpticalSystem CreateNewSystem(SystemType mode);

		String SamplesDir { get; }
	}
}
