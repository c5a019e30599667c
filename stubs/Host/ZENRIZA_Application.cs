// Stand-in for the host's API application object (the host's engine and licensing are not in the project):
// it serves clients over remoting, keeps a plain lens model, and its licence always refuses.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Threading;
using ZENRIZA;
using ZENRIZA.Analysis;
using ZENRIZA.Common;
using GalviVex.ZENRIZA;

namespace GalviVex.Common.ViewModels
{
    public partial class ZENRIZA_Application : MarshalByRefObject, IZOSAPI_Application
    {
        /// <summary>
        /// The number the host writes as ZSE=n when it cannot start.
        /// </summary>
        public const int InitializationError = 1;

        private static readonly object Lock = new object();
        private static readonly List<ZENRIZA_Application> Served = new List<ZENRIZA_Application>();
        private static readonly ManualResetEvent Closed = new ManualResetEvent(false);
        private static OpticalSystem Primary;

        private readonly bool Connected;
        private readonly LicenseStatusType UnconnectedStatus;

        /// <summary>
        /// The host's own application, for code that runs inside the host.
        /// </summary>
        public static ZENRIZA_Application TheApp { get; private set; }

        public event OpticalSystemStatusChangedHandler SystemStatusChanged;

        public event Action ApplicationClosed;

        /// <summary>
        /// Why an unconnected application could not connect: the code that the connection made of the host's error.
        /// </summary>
        public string ErrorCode { get; private set; }

        public ZENRIZA_Application()
        {
            Connected = true;
            Mode = ZENRIZA_Mode.Server;
            lock (Lock)
            {
                Served.Add(this);
            }
        }

        public ZENRIZA_Application(OSInstance.Mode mode, int clientProcessId, int sid, int? uid) : this()
        {
            Mode = ZENRIZA_Mode.Plugin;
        }

        private ZENRIZA_Application(LicenseStatusType status, string code)
        {
            UnconnectedStatus = status;
            ErrorCode = code;
        }

        public static ZENRIZA_Application CreateUnconnected(LicenseStatusType status, string errors, string code)
        {
            return new ZENRIZA_Application(status, code);
        }

        /// <summary>
        /// No host error number names a licence state here.
        /// </summary>
        public static LicenseStatusType GetLicenseStatusFromError(int error)
        {
            return LicenseStatusType.Unknown;
        }

        /// <summary>
        /// Serves ZENRIZA_Application on the channel named by this process's id until CloseApplication
        /// is called or the client process ends. A failed start writes ZSE=n to standard error and throws.
        /// </summary>
        public static void InitializeServer(int clientProcessId, object state, string applicationName, string culture)
        {
            IChannel channel;
            try
            {
                if (culture != null)
                {
                    CultureInfo requested = new CultureInfo(culture);
                    CultureInfo.DefaultThreadCurrentCulture = requested;
                    CultureInfo.DefaultThreadCurrentUICulture = requested;
                    Thread.CurrentThread.CurrentCulture = requested;
                    Thread.CurrentThread.CurrentUICulture = requested;
                }

                int pid = Process.GetCurrentProcess().Id;
                channel = Utils.CreateChannel("alvanor_server", Utils.GetPortName(pid));
                ChannelServices.RegisterChannel(channel, false);
                RemotingConfiguration.RegisterActivatedServiceType(typeof(ZENRIZA_Application));
                RemotingConfiguration.RegisterActivatedServiceType(typeof(ExtensionConnector));
                TheApp = new ZENRIZA_Application();
            }
            catch (Exception)
            {
                Console.Error.WriteLine("ZSE=" + InitializationError);
                throw;
            }

            Console.Error.WriteLine("server initialized");
            MainViewModel.InitHandle?.Set();

            while (!Closed.WaitOne(500) && IsRunning(clientProcessId))
            {
            }

            ZENRIZA_Application[] served;
            lock (Lock)
            {
                served = Served.ToArray();
            }
            foreach (ZENRIZA_Application app in served)
            {
                try
                {
                    app.ApplicationClosed?.Invoke();
                }
                catch { }
            }
            ChannelServices.UnregisterChannel(channel);
        }

        private static bool IsRunning(int processId)
        {
            // Under Mono a process found once by id stays "found" after it ends: ask the system's process table.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                return Directory.Exists("/proc/" + processId);
            }
            try
            {
                using (Process process = Process.GetProcessById(processId))
                {
                    return !process.HasExited;
                }
            }
            catch (ArgumentException)
            {
                return false;
            }
        }

        public override object InitializeLifetimeService()
        {
            // Served for as long as the host runs.
            return null;
        }

        /// <summary>
        /// The host's licence always refuses: the dongle licensing is not in the project.
        /// </summary>
        public LicenseStatusType LicenseStatus => Connected ? LicenseStatusType.KeyNotWorking : UnconnectedStatus;

        public bool IsValidLicenseForAPI => false;

        public ZENRIZA_Mode Mode { get; }

        public double ProgressPercent { get; set; }

        public void CloseApplication()
        {
            if (Connected)
            {
                Closed.Set();
            }
        }

        public bool EnableSTOP()
        {
            // The STOP analysis needs a licence.
            return false;
        }

        public string RunCommand(string command)
        {
            return string.Empty;
        }

        public ISettingsData CreateSettingsFromParent(IZAPI_BaseObject parent)
        {
            return new SettingsData();
        }

        public IZOSAPI_Callback LoadNETCallback(string assemblyPath, string typeName, ISettingsData settings)
        {
            Type type = Assembly.LoadFrom(assemblyPath).GetTypes().First(t => t.Name == typeName);
            return (IZOSAPI_Callback)Activator.CreateInstance(type);
        }

        /// <summary>
        /// Only works inside an optimizer's message, and no optimizer runs here: the call fails.
        /// </summary>
        public IMessage RegisterNETOperandCallback(string assemblyPath, string typeName, ISettingsData settings)
        {
            return null;
        }

        public IOpticalSystem LoadNewSystem(string fileName)
        {
            OpticalSystem system = new OpticalSystem(this);
            return system.LoadFile(fileName, false) ? system : null;
        }

        public IOpticalSystem PrimarySystem
        {
            get
            {
                lock (Lock)
                {
                    return Primary ?? (Primary = new OpticalSystem(this));
                }
            }
        }

        public IOpticalSystem CreateNewSystem(SystemType mode)
        {
            return new OpticalSystem(this);
        }

        public string SamplesDir => System.IO.Path.Combine(MainViewModel.ExecutablePath, "Samples");
    }
}
