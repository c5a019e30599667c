/*
 * Connects to the ZENRIZA host through a connection type loaded at run time, checks the host's
 * license, and opens lens files into a new sequential system so that its lens data rows can be
 * grouped into lenses. The constructor calls CheckConnection, which sets TheConnection, then
 * TheApplication, then ThePOS, and records each failure in a shared Messages object. IsOK needs
 * both Status.OK and an empty message list, and most public members refuse to work unless it
 * holds. OpenLensFile then loads a file and rebuilds TheLenses, whose Lens objects ask the host
 * for singlet entries through reflection. Separate static members download a version file, compare
 * the API versions it lists with this build's version, and can write a file in the same layout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Timers;
using System.Net;
using Microsoft.Win32;
using System.Text.RegularExpressions;
using System.Net.NetworkInformation;

namespace CostEstimateAssist.ZENRIZA
{
	/// <summary>
	/// Each instance keeps its own connection, application, sequential system, status and message
	/// list from one call to the next.
	/// </summary>
	public class ZENRIZA_Manager
	{
		/// <summary>
		/// The result of comparing this build's API version with the downloaded list. PingFailed
		/// covers an empty download and any exception.
		/// </summary>
		public enum PingResult
		{
			UpToDate,
			NewerVersionAvailable,
			IncompatibleVersion,
			PingFailed
		}

		/// <summary>
		/// Hooks the assembly resolver before any instance exists, so ZENRIZA_NetHelper can be found
		/// when GetAlvanorConnection first needs it.
		/// </summary>
		static ZENRIZA_Manager()
		{
			FindAPI();
		}

		/// <summary>
		/// CheckConnection only adds fatal messages here, and any entry at all makes IsOK false,
		/// even when TheStatus is OK.
		/// </summary>
		private Messages eMsgs { get; set; }
		private global::ZENRIZA.IZOSAPI_Connection TheConnection { get; set; }
		private global::ZENRIZA.IZOSAPI_Application TheApplication { get; set; }

		/// <summary>
		/// The host's primary system, kept only so GetUISystemFile can read its file path.
		/// </summary>
		private global::ZENRIZA.IOpticalSystem UISystem;
		/// <summary>
		/// OpenLensFile loads files into this separate sequential system created by
		/// CheckConnection, not into the primary system.
		/// </summary>
		private global::ZENRIZA.IOpticalSystem ThePOS { get; set; }

		public Status TheStatus { get; private set; }

		public bool IsStandalone { get; private set; }
		public bool IsOK { get { return TheStatus == Status.OK && eMsgs.Empty; } }
		public bool IsNotOK { get { return !IsOK; } }
		public bool IsValidLicense { get; private set; }

		public ZENRIZA_Manager()
		{
			eMsgs = new Messages();
			CheckConnection();
		}

		/// <summary>
		/// Reading SystemFile goes through the host and may throw. An exception gives an empty
		/// string, as a null UISystem does.
		/// </summary>
		public string GetUISystemFile()
		{
			try
			{
				return UISystem == null ? string.Empty : UISystem.SystemFile;
			}
			catch { }
			return string.Empty;
		}

		/// <summary>
		/// Can be called again. Each stage is rebuilt only when it is missing or its connection is
		/// dead, and replacing an earlier stage nulls the later ones, so ThePOS never outlives the
		/// application that created it.
		/// </summary>
		public void CheckConnection()
		{
			// Set first so every early return below leaves the license marked invalid.
			IsValidLicense = false;

			// FIND CONNECTION
			if (TheConnection == null || !TheConnection.IsAlive)
			{
				TheApplication = null;
				ThePOS = null;
				if ((TheConnection = GetAlvanorConnection()) == null)
				{
					TheStatus = Status.NoConnection;
					eMsgs.Fatal("Unable to connect to the API!!!");
					return;
				}
			}

			if (TheApplication == null)
			{
				ThePOS = null;
				try
				{
					TheApplication = TheConnection.ConnectToApplication();
					if (TheApplication != null)
						IsStandalone = false;
				}
				catch { }
			}
			// Reached when ConnectToApplication returned null and also when it threw. TheStatus is
			// not updated on this path.
			if (TheApplication == null)
			{
				IsStandalone = true;
				eMsgs.Fatal("The Cost Estimator tool must be launched from Optic Studio");
				return;
			}

			// Set before the switch so a rejected license leaves NoLicense as the status.
			TheStatus = Status.NoLicense;
			switch (TheApplication.LicenseStatus)
			{
				case global::ZENRIZA.LicenseStatusType.ProfessionalEdition:
				case global::ZENRIZA.LicenseStatusType.PremiumEdition:
				case global::ZENRIZA.LicenseStatusType.OpticStudioHPCEdition:
				case global::ZENRIZA.LicenseStatusType.EnterpriseEdition:
				case global::ZENRIZA.LicenseStatusType.AcademicEdition:
					IsValidLicense = true;
					break;

				// Unlike the cases after it, this breaks instead of returning, so it reaches the
				// invalid-license branch that closes the application.
				case global::ZENRIZA.LicenseStatusType.StandardEdition:
					eMsgs.Fatal("The Cost Estimator can not be used with a Standard License.");
					break;

				case global::ZENRIZA.LicenseStatusType.KeyNotWorking:
					eMsgs.Fatal("License: Key not working!!!");
					return;
				case global::ZENRIZA.LicenseStatusType.NewLicenseNeeded:
					eMsgs.Fatal("License: New License Needed!!!");
					return;
				case global::ZENRIZA.LicenseStatusType.Unknown:
					eMsgs.Fatal("License: Unknown!!!");
					return;
				default:
					eMsgs.Fatal("License: Unaccounted License Status!!!");
					return;
			}

			if (!IsValidLicense)
			{
				if (TheApplication != null)
				{
					TheApplication.CloseApplication();
				}
			}
			else
			{
				// The status stays NoPrimarySystem if creating the sequential system fails.
				TheStatus = Status.NoPrimarySystem;
				if (ThePOS == null)
				{
					ThePOS = TheApplication.CreateNewSystem(global::ZENRIZA.SystemType.Sequential);
					if (ThePOS == null)
					{
						eMsgs.Fatal("Primary System is unavailable!!!");
						return;
					}
					// UISystem is set only together with a newly created ThePOS, so later calls
					// that find ThePOS present do not refresh it.
					UISystem = (IsStandalone) ? null : TheApplication.PrimarySystem;
				}

				// Final Check
				TheStatus = Status.OK;
			}
		}

		#region static FindAPI() => required operations to find Alvanor API Interface DLLs...

		/// <summary>
		/// The command name that Lens.CreateSingletEntry passes to RunInternalCommand.
		/// </summary>
		public const string GetSingletCommand = "CE_GetSinglets";
		private static bool _APIInitialized = false;
		/// <summary>
		/// The flag stops the handler from being attached twice when both the static constructor
		/// and another caller run this.
		/// </summary>
		public static void FindAPI()
		{
			if (!_APIInitialized)
			{
				AppDomain.CurrentDomain.AssemblyResolve += CurrentDomain_AssemblyResolve;
				_APIInitialized = true;
			}
		}

		/// <summary>
		/// A non-blank registry value wins; a missing value or any exception falls back to the
		/// Alvanor folder under the user's documents.
		/// </summary>
		private static string GetAlvanorRoot()
		{
			try
			{
				RegistryKey rk = Registry.CurrentUser.OpenSubKey(@"Software\Alvanor");
				if (rk != null)
				{
					string root = rk.GetValue(@"AlvanorRoot") as string;
					if (!string.IsNullOrWhiteSpace(root))
						return root;
				}
			}
			catch { }
			return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Alvanor");
		}

		private static string GetNetHelper()
		{
			// For example, with the root C:\R the result is
			// C:\R\ELVERIA-API\Libraries\ZENRIZA_NetHelper.dll.
			return Path.Combine(GetAlvanorRoot(), "ELVERIA-API", "Libraries", "ZENRIZA_NetHelper.dll");
		}

		/// <summary>
		/// Only ZENRIZA_NetHelper is redirected; returning null leaves every other assembly to
		/// normal resolution.
		/// </summary>
		private static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
		{
			try
			{
				// This is a substring test on the full assembly display name, so any version or
				// culture of the helper matches.
				if (args.Name.Contains("ZENRIZA_NetHelper"))
				{
					string netHelper = GetNetHelper();
					if (File.Exists(netHelper))
					{
						return Assembly.LoadFrom(netHelper);
					}
				}
			}
			catch { }
			return null;
		}

		/// <summary>
		/// Loads ZENRIZA.dll from the helper's directory, or from this add-in's folder when that is
		/// blank, and instantiates the first type whose name contains ZENRIZA_Connection. Any
		/// exception gives null.
		/// </summary>
		private static global::ZENRIZA.IZOSAPI_Connection GetAlvanorConnection()
		{
			try
			{
				// Build ZENRIZA.dll path
				string localdir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
				// This call into ZENRIZA_NetHelper is why the resolver from FindAPI must already
				// be in place.
				string dir = ZENRIZA_NetHelper.ZENRIZA_Initializer.GetAlvanorDirectory();
				string dllname = "ZENRIZA.dll";
				if (string.IsNullOrWhiteSpace(dir))
				{
					dir = localdir; // try local dir...
				}
				dllname = Path.Combine(dir, dllname);

				// Load Assembly
				Assembly assembly = Assembly.LoadFrom(dllname);

				if (assembly != null)
				{
					// If GetTypes throws, or the type that matches does not implement the
					// interface, the result is null.
					Type[] types = assembly.GetTypes();
					foreach (Type t in types)
					{
						if (t.Name.Contains("ZENRIZA_Connection"))
						{
							return Activator.CreateInstance(t) as global::ZENRIZA.IZOSAPI_Connection;
						}
					}
				}
			}
			catch (Exception)
			{
				// Major exception finding local machine connection...
			}
			return null;
		}
		#endregion

		#region Alvanor API Misc functionality
		/// <summary>
		/// These return null whenever IsOK is false, not only when the system or application is
		/// missing.
		/// </summary>
		public string SystemName { get { return !IsOK ? null : ThePOS.SystemName; } }
		public string SamplesDirectory { get { return !IsOK ? null : TheApplication.SamplesDir; } }
		#endregion

		#region Lenses
		public Lenses TheLenses { get; private set; }
		#endregion

		#region Load a Lens into Alvanor
		/// <summary>
		/// Given a filename, Try to load the file into the current OpticalSystem
		/// </summary>
		/// <param name="filename">Full path to a valid Alvanor file (either .zentatro or .elveria)</param>
		/// <returns>True - Success</returns>
		public bool OpenLensFile(string filename)
		{
			// The null checks after this one run only when IsOK holds, and IsOK already requires
			// TheStatus to be OK.
			if (IsNotOK)
				return false;

			if (TheApplication == null)
			{
				TheStatus = Status.NoApplication;
				return false;
			}

			if (ThePOS == null)
			{
				TheStatus = Status.NoPrimarySystem;
				return false;
			}

			// Load File into the OpticalSystem
			if (!ThePOS.LoadFile(filename, false))
			{
				TheStatus = Status.FileOpenFailed;
				return false;
			}
			if (ThePOS.LDE == null)
			{
				TheStatus = Status.NoLDE;
				return false;
			}

			// TheLenses is rebuilt after every successful load. When an earlier step fails, the
			// previous TheLenses stays in place.
			TheLenses = new Lenses(ThePOS);
			if (TheLenses == null)
			{
				TheStatus = Status.NoLenses;
				return false;
			}

			return true;
		}
		#endregion

		#region Error Messages
		public string ErrorMessages { get { return eMsgs.ToString(); } }
		#endregion

		#region internet functions
		/// <summary>
		/// Callers can assign this to supply the serial directly, and then the command line is
		/// never parsed.
		/// </summary>
		public static int? AlvanorSerial { get; set; }

		/// <summary>
		/// Without -zsn the result is 0 and is not cached, so the command line is searched again
		/// next time. Digits too large for int make int.Parse throw, which ConnectToAlvanor turns
		/// into PingFailed.
		/// </summary>
		private static int GetAlvanorSerial()
		{
			if (AlvanorSerial.HasValue)
				return AlvanorSerial.Value;

			// For example, a command line containing "-ZSN=1234" gives 1234, because the case of
			// the letters is ignored.
			Regex r = new Regex(@"-zsn=(\d+)", RegexOptions.IgnoreCase | RegexOptions.Compiled);
			Match m = r.Match(Environment.CommandLine);
			if (m.Success)
			{
				int serial = int.Parse(m.Groups[1].Value);
				AlvanorSerial = serial;
				return serial;
			}
			return 0;
		}

		private static PingResult? LastPingResult;

		/// <summary>
		/// The first call pings synchronously. After a NewerVersionAvailable or IncompatibleVersion
		/// result, the next call returns that stored result at once and refreshes it in the
		/// background, so callers may see the result of the previous ping. After UpToDate or
		/// PingFailed, each call pings synchronously again.
		/// </summary>
		public static PingResult PingAlvanorWeb()
		{
			if (!LastPingResult.HasValue)
			{
				// Ping synchronously now
				LastPingResult = ConnectToAlvanor();
			}
			else
			{
				switch (LastPingResult)
				{
					case PingResult.NewerVersionAvailable:
					case PingResult.IncompatibleVersion:
						// Do a ping now and return result asysnchronously
						Task.Factory.StartNew(() =>
							LastPingResult = ConnectToAlvanor()
						);
						break;
					default:
						{
							// Retry syncronously...
							LastPingResult = ConnectToAlvanor();
						}
						break;
				}
			}

			return LastPingResult.Value;
		}

		/// <summary>
		/// Returns true at the first resolved address that answers a ping. A DNS failure, or no
		/// address answering, gives false.
		/// </summary>
		public static bool TestInternetConnection()
		{
			try
			{
				IPHostEntry hostEntry = Dns.GetHostEntry("www.vendor.example");
				if (hostEntry == null)
					return false;

				foreach (IPAddress address in hostEntry.AddressList)
				{
					Ping ping = new Ping();
					if (ping.Send(address).Status == IPStatus.Success)
					{
						return true;
					}
				}
			}
			catch { }
			return false;
		}

		/// <summary>
		/// Header value written by CreateAlvanorWebFile; ConnectToAlvanor reads past it without
		/// checking it.
		/// </summary>
		private const int AlvanorWebFileVersion = 150001;

		// {4 bytes ELVERIA-API File Version}
		// {4 bytes n}
		// n * {4 bytes APIVersion, 4 bytes AlvanorVersion, 1 byte IsBackwardsCompatible, 1 byte IsForwardsCompatible}

		private class APIVersionData
		{
			/// <summary>
			/// The field order matches the record layout described above.
			/// </summary>
			public int APIVersion { get; set; }
			public int AlvanorVersion { get; set; }
			public bool IsBackwardsCompatible { get; set; }
			public bool IsForwardsCompatible { get; set; }
		}

		private static PingResult ConnectToAlvanor()
		{
			try
			{
				int serial = GetAlvanorSerial();
				int apiversion = int.Parse(CostEstimateAssist.Properties.Resources.APIVersion);
				// The VersionFileAddress app setting is a format string, with {0} replaced by the
				// serial and {1} by the API version.
				string dataFileAddress = string.Format(System.Configuration.ConfigurationManager.AppSettings["VersionFileAddress"], serial, apiversion);

				using (WebClient webClient = new WebClient())
				{
					// NoCacheNoStore makes every ping download the file fresh instead of using a
					// cached copy.
					webClient.CachePolicy = new System.Net.Cache.RequestCachePolicy(System.Net.Cache.RequestCacheLevel.NoCacheNoStore);
					byte[] webData = webClient.DownloadData(dataFileAddress);
					if (webData == null || webData.Length == 0)
						return PingResult.PingFailed;

					using (MemoryStream m = new MemoryStream(webData))
					using (BinaryReader r = new BinaryReader(m))
					{
						r.ReadInt32();
						// If n is larger than the number of records actually present, each extra
						// read throws inside the per-record catch, so the loop finishes without
						// adding anything more.
						int n = r.ReadInt32();
						List<APIVersionData> versions = new List<APIVersionData>();
						for (int i = 0; i < n; i++)
						{
							try
							{
								int api = r.ReadInt32();
								int alvanor = r.ReadInt32();
								bool IsBackwardsCompatible = r.ReadBoolean();
								bool IsForwardsCompatible = r.ReadBoolean();
								// Records older than this build are dropped, so only equal and
								// newer API versions count.
								if (api >= apiversion)
								{ 
									versions.Add(new APIVersionData
									{
										APIVersion = api,
										AlvanorVersion = alvanor,
										IsBackwardsCompatible = IsBackwardsCompatible,
										IsForwardsCompatible = IsForwardsCompatible
									});
								}
							}
							catch { }
						}
						versions.Sort((lhs, rhs) => { return lhs.APIVersion.CompareTo(rhs.APIVersion); });

						// Check all version after apiversion for compatibility...
						bool compatible = true;
						// Example: with apiversion 100 and records 100, 110 (backwards compatible)
						// and 120 (not backwards compatible), apiv ends at 120 and compatible is
						// false, giving IncompatibleVersion. If 120 were backwards compatible, the
						// result would be NewerVersionAvailable.
						int apiv = apiversion;
						foreach (APIVersionData version in versions)
						{
							if (version.APIVersion > apiversion)
							{
								apiv = version.APIVersion;  // note: this is the most recent version...
								if (!version.IsBackwardsCompatible)
								{
									compatible = false;
								}
							}
						}
						// Incompatibility is checked before a newer version, so it takes
						// precedence.
						if (!compatible) return PingResult.IncompatibleVersion;
						if (apiv > apiversion) return PingResult.NewerVersionAvailable;
						return PingResult.UpToDate;
					}
				}
			}
			catch (Exception)
			{
			}
			return PingResult.PingFailed;
		}

		/// <summary>
		/// Writes the file that ConnectToAlvanor reads, in the same layout, replacing any existing
		/// file.
		/// </summary>
		public static void CreateAlvanorWebFile(string outputdir)
		{
			// FileMode.Create truncates an existing ZCE_00.dat in outputdir.
			using (FileStream f = new FileStream(Path.Combine(outputdir, "ZCE_00.dat"), FileMode.Create, FileAccess.Write))
			using (BinaryWriter w = new BinaryWriter(f))
			{
				List<APIVersionData> api = new List<APIVersionData>();
				api.Add(new APIVersionData
				{
					APIVersion = 150000,
					AlvanorVersion = 150319, // March 19, 2015
					IsBackwardsCompatible = true,
					IsForwardsCompatible = true
				});
				w.Write(AlvanorWebFileVersion);
				w.Write(api.Count);
				foreach (APIVersionData data in api)
				{
					w.Write(data.APIVersion);
					w.Write(data.AlvanorVersion);
					w.Write(data.IsBackwardsCompatible);
					w.Write(data.IsForwardsCompatible);
				}
			}
		}

		#endregion

		#region Surface class
		/// <summary>
		/// Wraps one lens data row. RowN comes from the row's own RowIndex, not from the index that
		/// was asked for.
		/// </summary>
		public class Surface
		{
			private global::ZENRIZA.Editors.LDE.ILDERow SurfaceRow { get; set; }

			public int RowN { get; private set; }
			public string SurfaceRowAsString { get { return string.Format("{0}", RowN.ToString()); } }
			public string Comment { get { return SurfaceRow.Comment; } }

			public Surface(global::ZENRIZA.Editors.LDE.ILensDataEditor theLDE, int rN)
			{
				SurfaceRow = theLDE.GetSurfaceAt(rN);
				RowN = SurfaceRow.RowIndex;
			}
		}
		#endregion

		#region Lens class
		/// <summary>
		/// A pair of rows found by Lenses: a row with a material, and the row after it.
		/// </summary>
		public class Lens
		{
			/// <summary>
			/// Being private, this forces callers to use the constructor that takes the editor and
			/// both row indexes.
			/// </summary>
			private Lens() { }

			public Surface LeftSurface { get; set; }
			public Surface RightSurface { get; set; }

			public Lens(global::ZENRIZA.Editors.LDE.ILensDataEditor theLDE, int idxLeftSurface, int idxRightSurface)
			{
				LeftSurface = new Surface(theLDE, idxLeftSurface);
				RightSurface = new Surface(theLDE, idxRightSurface);
			}

			/// <summary>
			/// Finds the first public method named RunInternalCommand by reflection and calls it
			/// with the singlet command and an argument array of the system and both row numbers. A
			/// result that is not a singlet_entry, a missing method, or any exception gives null.
			/// </summary>
			public Alvanor.Iso10110.singlet_entry CreateSingletEntry(ZENRIZA_Manager api)
			{
				try
				{
					foreach (var m in api.TheApplication.GetType().GetMethods())
					{
						if (m.Name == "RunInternalCommand")
						{
							int S1 = this.LeftSurface.RowN;
							int S2 = this.RightSurface.RowN;
							return m.Invoke(api.TheApplication, new object[] { ZENRIZA_Manager.GetSingletCommand,
								new object[] { api.ThePOS, S1, S2 } }) as Alvanor.Iso10110.singlet_entry;
						}
					}
				}
				catch { }
				return null;
			}
		}
		#endregion

		#region Lenses class
		/// <summary>
		/// Built from a system's lens data editor. The constructor scans the rows once and adds a
		/// Lens for each pair it finds.
		/// </summary>
		public class Lenses : List<Lens>
		{
			public global::ZENRIZA.IOpticalSystem ThePOS { get; private set; }
			public global::ZENRIZA.Editors.LDE.ILensDataEditor TheLDE { get; private set; }

			public Lenses(global::ZENRIZA.IOpticalSystem thePOS)
			{
				ThePOS = thePOS; TheLDE = ThePOS.LDE;

				// All rows are checked at most once...
				for (int row = 1; row < TheLDE.NumberOfRows; )
				{
					int S1 = FindLeftLensSurface(row);
					int S2 = FindRightLensSurface(S1);
					// The scan stops when no more rows have a material, or when the material row
					// is the last row and has no partner.
					if (S1 < 0 || S2 < 0)
						break;

					Add(new Lens(TheLDE, S1, S2));

					row = S2 + 1;
				}
			}

			/// <summary>
			/// Find next surface with a "material" in it
			/// </summary>
			private int FindLeftLensSurface(int idx)
			{
				for (; idx < TheLDE.NumberOfRows; idx++)
				{
					var surf = TheLDE.GetSurfaceAt(idx);
					// A blank material and "mirror" in any letter case are both skipped.
					if (!string.IsNullOrWhiteSpace(surf.Material))
						if (surf.Material.ToLower() != "mirror")
							return idx;
				}
				return -1;
			}

			/// <summary>
			/// Find the surface following idx
			/// </summary>
			private int FindRightLensSurface(int idx)
			{
				// Returns idx+1, or -1 when that index is past the last row.
				while ((++idx) < TheLDE.NumberOfRows)
				{
					return idx;
				}
				return -1;
			}
		}
		#endregion
	}

	/// <summary>
	/// Collects warnings, errors and fatal messages as separate lists. Each adder returns this, so
	/// calls can be chained.
	/// </summary>
	class Messages
	{
		List<string> warnings { get; set; }
		List<string> errors { get; set; }
		List<string> fatal { get; set; }

		public bool Warnings { get { return warnings.Count != 0; } }
		public bool Errors { get { return errors.Count != 0; } }
		public bool Fatals { get { return fatal.Count != 0; } }
		public bool Empty { get { return !Warnings && !Errors && !Fatals; } }

		public Messages()
		{
			warnings = new List<string>();
			errors = new List<string>();
			fatal = new List<string>();
		}
		public void Clear() { warnings.Clear(); errors.Clear(); fatal.Clear(); }
		public Messages Warning(string s) { warnings.Add(s); return this; }
		public Messages Error(string s) { errors.Add(s); return this; }
		public Messages Fatal(string s) { fatal.Add(s); return this; }

		/// <summary>
		/// Numbers the messages from 1 within this category, under a fixed heading.
		/// </summary>
		public string ShowWarnings()
		{
			if (!Warnings)
				return string.Empty;

			int n = 1;
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("Warnings:");
			sb.AppendLine("---------");
			foreach (string s in warnings)
				sb.AppendLine(string.Format("{0}: {1}", n++, s));
			return sb.ToString();
		}

		public string ShowErrors()
		{
			if (!Errors)
				return string.Empty;

			int n = 1;
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("Errors:");
			sb.AppendLine("-------");
			foreach (string s in errors)
				sb.AppendLine(string.Format("{0}: {1}", n++, s));
			return sb.ToString();
		}

		public string ShowFatal()
		{
			if (!Fatals)
				return string.Empty;

			int n = 1;
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("Fatal:");
			sb.AppendLine("------");
			foreach (string s in fatal)
				sb.AppendLine(string.Format("{0}: {1}", n++, s));
			return sb.ToString();
		}

		/// <summary>
		/// Each section is followed by an extra line break, so a collection with no messages still
		/// gives three line breaks.
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendLine(ShowWarnings());
			sb.AppendLine(ShowErrors());
			sb.AppendLine(ShowFatal());
			return sb.ToString();
		}
	}
}
