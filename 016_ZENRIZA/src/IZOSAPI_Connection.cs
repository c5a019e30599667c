/*
 * Declares the dual COM entry contract. Each connect or create method returns an
 * IZOSAPI_Application, while the settable properties and the config methods adjust the connection.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA
{
	/// <summary>
	/// Starts or finds the application and connects to it; ZENRIZA_Connection implements it.
	/// </summary>
	[ComVisible(true)]
	[Guid("8C13C3CF-E4CD-49D2-A08A-B70C2996DC14")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IZOSAPI_Connection
	{
		/// <summary>
		/// Handlers receive the id of the system and a status string, as
		/// OpticalSystemStatusChangedHandler defines.
		/// </summary>
		event OpticalSystemStatusChangedHandler SystemStatusChangedEvent;

		Boolean IsAlive { get; }

		IZOSAPI_Application ConnectToApplication();

		IZOSAPI_Application ConnectAsExtension(int alvanorInstance);

		IZOSAPI_Application CreateNewApplication();

		IZOSAPI_Application CreateAlvanorServer(string applicationName);

		/// <summary>
		/// Takes the same applicationName as CreateAlvanorServer, plus a libraryPath.
		/// </summary>
		IZOSAPI_Application CreateAlvanorServerEx(string applicationName, string libraryPath);

		void AddInitializationProgress(int status);

		/// <summary>
		/// IDispatch clients bind to members by name, so this name has to stay exactly as written.
		/// </summary>
		int[] IntializationProgress { get; }

		double ConnectionTimeoutSeconds { get; set; }

		String InitializationSettings { get; set; }

		String FormattingCulture { get; set; }

		String PreferencesFile { get; set; }

		String RunCommand(string command);

		String GetConfigSetting(string setting);

		void SetConfigSetting(string setting, string value);

		void SetCreoInstallPath(string path);
	}
}
