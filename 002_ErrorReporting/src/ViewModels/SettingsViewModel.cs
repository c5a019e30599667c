/*
 * Holds the error-reporting settings: the archive directory, the application directory, contact
 * email, key serial number and version. The constructor fills them from data-collection helpers, a
 * version log file and the current user's registry, creating the archive directory if it is
 * missing. Because the license-key lookup runs after the registry read, a successful lookup
 * overrides the stored key number. ApplySettingsToRegistry writes the email and key number back to
 * the registry.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using ErrorReporting.Classes;
using System.Windows;
using ErrorReporting.Interfaces;
using SDUtilities;
using WelviZo.Classes;

namespace ErrorReporting.ViewModels
{
	public class SettingsViewModel : NotifyBase, IChildViewModel
	{
		/// <summary>
		/// File extensions treated as sensitive, readable only within the assembly.
		/// </summary>
		List<string> _SensitiveTypes = new List<string> { ".zar", ".zentatro" };

		internal List<string> SensitiveTypes => _SensitiveTypes;

		int _MaxViewerLines = 10;

		public int MaxViewerLines
		{
			get => _MaxViewerLines;
			set
			{
				_MaxViewerLines = value;
				NotifyPropertyChanged("MaxViewerLines");
			}
		}

		string _UserEmailAddress;

		public string UserEmailAddress
		{
			get => _UserEmailAddress;
			set
			{
				_UserEmailAddress = value;
				NotifyPropertyChanged("UserEmailAddress");
			}
		}

		string _KeySerialNumber;
		public string KeySerialNumber
		{
			get => _KeySerialNumber;
			set
			{
				_KeySerialNumber = value;
				NotifyPropertyChanged("KeySerialNumber");
			}
		}

		string _VersionNumber;

		public string VersionNumber
		{
			get => _VersionNumber;
			set
			{
				_VersionNumber = value;
				NotifyPropertyChanged("VersionNumber");
			}
		}

		/// <summary>
		/// Reads BrowsePath without a null check, so it throws if the archive path is unset.
		/// AppDirectory, by contrast, falls back to an empty string.
		/// </summary>
		public string ErrorDirectory => _ArchiveDirectory.BrowsePath.LocalPath;

		public string AppDirectory => _OpticStudioDirectory.BrowsePath?.LocalPath ?? string.Empty;
		BrowsePathViewModel _ArchiveDirectory = new BrowsePathViewModel();

		public BrowsePathViewModel ArchiveDirectory
		{
			get => _ArchiveDirectory;
			set
			{
				_ArchiveDirectory = value;
				NotifyPropertyChanged("ArchiveDirectory");
			}
		}

		BrowsePathViewModel _OpticStudioDirectory = new BrowsePathViewModel();

		public BrowsePathViewModel OpticStudioDirectory
		{
			get => _OpticStudioDirectory;
			set
			{
				_OpticStudioDirectory = value;
				NotifyPropertyChanged("OpticStudioDirectory");
			}
		}

		ErrorReporting.Interfaces.IViewModel _Parent;

		public ErrorReporting.Interfaces.IViewModel Parent
		{
			get => _Parent;
			set
			{
				_Parent = value;
				NotifyPropertyChanged("Parent");
			}
		}

		public SettingsViewModel()
		{	
			try
			{
				// If the directory lookup or the Uri construction fails, the error is traced and
				// BrowsePath is left unset.
				OpticStudioDirectory.BrowsePath = new Uri(DataCollectionUtilities.GetELVERIADir());
			}
			catch(Exception e)
			{
				Trace.TraceError($"The OpticStudio directory could not be found. {e}");
			}

			ArchiveDirectory.BrowsePath = new Uri(AlvanorDirectory.GetPath(AlvanorDirectories.Errors) ?? "");

			if (!Directory.Exists(ArchiveDirectory.BrowsePath.LocalPath))
			{
				Directory.CreateDirectory(ArchiveDirectory.BrowsePath.LocalPath);
			}

			GetOpticStudioVersion();
			InitializeSettingsFromRegistry();

			try
			{
				KeySerialNumber = DataCollectionUtilities.GetLicenseKey();
			}
			catch (Exception e)
			{
                Trace.TraceWarning($"File Collector was unable to locate an OpticStudio license key. {e}");
			}
		}

		private void GetOpticStudioVersion()
		{
			// Only the first line of version.log becomes VersionNumber; a missing or empty file
			// leaves it unchanged.
			var uri = new Uri(AlvanorDirectory.GetPath(AlvanorDirectories.License) + @"\version.log");

			if (File.Exists(uri.LocalPath))
			{
				var lines = new List<string>(File.ReadLines(uri.LocalPath));
				if (lines?.Count > 0)
				{
					VersionNumber = lines[0];
				}
			}
		}

		/// <summary>
		/// Opens the key for writing. When a value is absent, an empty string is stored and the
		/// property is left as it was. A non-string value reads as null through the as cast. If the
		/// key itself does not exist, nothing is created.
		/// </summary>
		private void InitializeSettingsFromRegistry()
		{
			using (var regKey = Registry.CurrentUser.OpenSubKey("Software\\Alvanor", true))
			{
				if (regKey != null)
				{
					var previousUserEmailAddress = regKey.GetValue("ContactEmail");
					if (previousUserEmailAddress == null)
						regKey.SetValue("ContactEmail", "", RegistryValueKind.String);
					else
						UserEmailAddress = previousUserEmailAddress as string;
				}
			}

			using (var regKey = Registry.CurrentUser.OpenSubKey("Software\\Alvanor", true))
			{
				if (regKey != null)
				{
					var previousKeyNumber = regKey.GetValue("KeySerialNumber");
					if (previousKeyNumber == null)
						regKey.SetValue("KeySerialNumber", "", RegistryValueKind.String);
					else
						KeySerialNumber = previousKeyNumber as string;
				}
			}
		}

		/// <summary>
		/// Both properties must be non-null, because RegistryKey.SetValue rejects a null value.
		/// Nothing is written when the key does not exist.
		/// </summary>
		public void ApplySettingsToRegistry()
		{
			using (var regKey = Registry.CurrentUser.OpenSubKey("Software\\Alvanor", true))
			{
				if (regKey != null)
					regKey.SetValue("ContactEmail", UserEmailAddress, RegistryValueKind.String);
			}

			using (var regKey = Registry.CurrentUser.OpenSubKey("Software\\Alvanor", true))
			{
				if (regKey != null)
					regKey.SetValue("KeySerialNumber", KeySerialNumber, RegistryValueKind.String);
			}
		}
	}
}
