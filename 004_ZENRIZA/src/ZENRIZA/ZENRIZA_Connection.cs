using System;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Activation;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using GalviVex.Common.ViewModels;
using GalviVex.ZENRIZA;

namespace ZENRIZA
{
    /// <summary>
    /// The primary entry point for connecting to the Optic Studio API.  A call must be made
    /// to ConnectToApplication() to create a functional connection.
    /// </summary>
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    [ProgId("ZENRIZA.ZENRIZA_Connection")]
    [Guid("B44B0A5F-7A80-45A5-8BC4-405FF36AEB02")]
    [ComSourceInterfaces(typeof(IZOSAPI_Events))]
    public sealed class ZENRIZA_Connection : ZENRIZA.IZOSAPI_Connection
    {
        #region Private Static Members

        //not theread safe
        static internal bool InProcess { get; set; }

        /// <summary>
        /// Static lock shared by every connection object; it guards TheApp, EM, Connector and the
        /// channel registration.
        /// </summary>
        private static object Mutex = new object();
        private static bool ServerIsRegistered = false;
        private static string ExeDir;

        private static ExtensionConnector Connector;
        private static int ServerProcessId;

        #endregion

        #region Public Singleton

        /// <summary>
        /// This is the singleton application
        /// </summary>
        static public IZOSAPI_Application TheApp { get; internal set; }

        #endregion

        #region Private Instance and Helper Members

        private void LogInfo(string info)
        {
            InitializationLog.AppendLine(info);
        }

        private void LogError(Exception ex)
        {
            LogInfo(GetExceptionMsg(ex));
        }

        /// <summary>
        /// Builds the type, message, stack trace when present, then the whole inner exception chain
        /// recursively, separated by new lines.
        /// </summary>
        private static string GetExceptionMsg(Exception ex)
        {
            string str = ex.GetType().ToString();
            str += Environment.NewLine;
            str += ex.Message;
            if (ex.StackTrace != null)
            {
                str += Environment.NewLine;
                str += ex.StackTrace;
            }
            if (ex.InnerException != null)
            {
                str += Environment.NewLine + "Inner Excpetion:" + Environment.NewLine + GetExceptionMsg(ex.InnerException);
            }
            return str;
        }

        #endregion

        #region Lifetime Events

        /// <summary>
        /// Called when our IZOSAPI_Application changes system status.
        /// </summary>
        public event OpticalSystemStatusChangedHandler SystemStatusChangedEvent;

        #endregion

        #region Private Instance Members

        private StringBuilder InitializationLog = new StringBuilder();
        private List<int> InitProgress = new List<int>();
        private double _TimeoutSeconds = 600;
        private Dictionary<string, string> _ConfigSettings = new Dictionary<string, string>();

        #endregion

        #region Constructor and Destructor

        /// <summary>
        /// Standard constructor
        /// </summary>
        public ZENRIZA_Connection()
        {
            Assembly currentAssembly = Assembly.GetExecutingAssembly();

            ExeDir = MainViewModel.ExecutablePath;

            // A handler is added for every new connection, and all of them read the shared static
            // ExeDir, which the latest constructor sets.
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(CurrentDomain_AssemblyResolve);
        }

        #endregion

        #region Event Hander Wrappers

        private void OnSystemStatusChanged(int systemID, string status)
        {
            if (SystemStatusChangedEvent != null)
            {
                SystemStatusChangedEvent(systemID, status);
            }
        }

        private static IEnumerable<string> GetFilters()
        {
            yield return "*.dll";
            yield return "*.exe";
        }

        #endregion

        #region Assembly Resolution

        private Assembly CurrentDomain_AssemblyResolve(Object sender, ResolveEventArgs args)
        {
            // The runtime calls this only after its normal probing has failed.
            var desiredAssemblyName = new AssemblyName(args.Name);

            try
            {
                string assemblyName = this.GetAssemblyName(desiredAssemblyName);
                if (!string.IsNullOrWhiteSpace(assemblyName))
                {
                    //See if we can find a matching file avaiale
                    // Searches only the top level of ExeDir for the exact file name, for example
                    // "zenriza.dll".
                    var files = Directory.GetFiles(ExeDir, assemblyName);
                    foreach (var assemblyFile in files)
                    {
                        try
                        {
                            var maybeMatch = Assembly.LoadFrom(assemblyFile);

                            if (maybeMatch != null)
                            {
                                var asmName = new AssemblyName(maybeMatch.FullName);
                                var requestedName = new AssemblyName(args.Name);
                                // Only the simple name is compared; the requested version, culture
                                // and public key token are ignored.
                                if (asmName.Name == requestedName.Name)
                                {
                                    return maybeMatch;
                                }
                            }
                        }
                        catch
                        {
                            // A file that cannot be loaded is skipped.
                            continue;
                        }
                    }
                }
            }
            catch
            {
                //Safe Net
            }

            // Returning null lets the runtime report its normal load failure.
            return null;
        }

        private string GetAssemblyName(AssemblyName desiredAssembly)
        {
            // Only these three names, compared case-insensitively, are resolved here; every other
            // request returns null.
            string[] names = new string[] { "alvanor", "zenriza_interfaces", "zenriza" };
            for (int ii = 0; ii < names.Length; ++ii)
            {
                if (string.Compare(desiredAssembly.Name, names[ii], true, System.Globalization.CultureInfo.InvariantCulture) == 0)
                {
                    return names[ii] + ".dll";
                }
            }
            return null;
        }

        #endregion

        #region Implementation - Attachment  and Application Creation

        /// <summary>
        /// This helper can be checked for quick determination of whether the connection state
        /// is active.  It doesn't do any checking prior to returning, so the caller may want
        /// to try a call in order to see if it throws (or returns null).
        /// </summary>
        public bool IsAlive
        {
            get
            {
                if (TheApp == null)
                    return false;

                try
                {
                    // Only the five licensed editions count as alive; any other status, or any
                    // exception from a dead remote connection, gives false.
                    LicenseStatusType st = TheApp?.LicenseStatus ?? LicenseStatusType.Unknown;
                    switch (st)
                    {
                        case LicenseStatusType.StandardEdition:
                        case LicenseStatusType.ProfessionalEdition:
                        case LicenseStatusType.PremiumEdition:
                        case LicenseStatusType.OpticStudioHPCEdition:
                        case LicenseStatusType.EnterpriseEdition:
                            return true;
                    }
                }
                //if we fail, the connection must be dead, return false
                catch { }
                return false;
            }
        }

        /// <summary>
        /// Attaches to the ALVANOR application.  Once an application is attached, ALVANOR will not
        /// shut down unless CloseApplication() is called either explicitly or from the GUI.  Attachments
        /// to an application which is already open (if the call was made from a third party application, for
        /// example) will always attach as passive extensions.  Attachments to an application which was open from
        /// ConnectAsExtension should be either passive or interactive extensions.  To check whether an extension
        /// is active, use the IApplication and IZEMAXGUI interfaces.
        /// </summary>
        public IZOSAPI_Application ConnectToApplication()
        {
            // A cached application whose licence no longer allows API use is torn down first, so
            // the check below returns only a usable application or none.
            CheckAppState();
            lock (Mutex)
            {
                if (TheApp != null)
                    return TheApp;
            }

            //run the ZPid/ZPLT flow
            string cmdLine = System.Environment.CommandLine;
            // This path works only when this process was started with arguments such as
            // -zpid={4321} -zplt={starttask} -zsid={2} -zuid={7}. Any missing piece ends in the
            // ArgumentException at the end.
            Regex rMatchPid = new Regex("-zpid={([^}]+)}", RegexOptions.IgnoreCase | RegexOptions.Compiled);
            Match pidMatch = rMatchPid.Match(cmdLine);
            if (pidMatch.Success)
            {
                // The pid group accepts any text up to the closing brace, so a non-numeric value
                // throws FormatException here instead of the ArgumentException below.
                int pid = int.Parse(pidMatch.Groups[1].Value);

                Regex rMatchPLT = new Regex(@"-zplt={(\w+)}", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                Match pltMatch = rMatchPLT.Match(cmdLine);
                if (pltMatch.Success)
                {
                    // grab the value post match and parse into Mode
                    string pltArg = pltMatch.Groups[1].Value.ToLower();
                    // The mode text must name a member of OSInstance.Mode, matched
                    // case-insensitively; an unknown name makes Enum.Parse throw
                    // ArgumentException.
                    var mode = (GalviVex.Common.ViewModels.OSInstance.Mode)Enum.Parse(typeof(GalviVex.Common.ViewModels.OSInstance.Mode), pltArg, true);

                    Regex rMatchSID = new Regex(@"-zsid={(\d+)}", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                    Match sidMatch = rMatchSID.Match(cmdLine);
                    if (sidMatch.Success)
                    {
                        int sid = int.Parse(sidMatch.Groups[1].Value);

                        // Only the two task modes need -zuid; for other modes uid stays null.
                        bool wellFormed = true;
                        int? uid = null;
                        //shared plots requre a UID -- that ensures that the run finds the shared plot for
                        //the app that kicked off the task:
                        if (mode == GalviVex.Common.ViewModels.OSInstance.Mode.newstarttask ||
                            mode == GalviVex.Common.ViewModels.OSInstance.Mode.starttask)
                        {
                            Regex rMatchUID = new Regex(@"-zuid={(\d+)}", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                            Match uidMatch = rMatchUID.Match(cmdLine);
                            if (uidMatch.Success)
                            {
                                uid = int.Parse(uidMatch.Groups[1].Value);
                            }
                            else
                            {
                                wellFormed = false;
                            }
                        }
                        if (wellFormed)
                        {
                            lock (Mutex)
                            {
                                // The client channel is registered once per process; a later call
                                // with another pid keeps the first registration.
                                RegisterServer(pid);

                                // These values go to the ZENRIZA_Application constructor in this
                                // order: mode, this process id, sid, uid.
                                Tuple<IZOSAPI_Application, EventMarshaler> conn = CreateApp(this, pid, false, mode, Process.GetCurrentProcess().Id, sid, uid);
                                TheApp = conn.Item1;
                                EM = conn.Item2;

                                return TheApp;
                            }
                        }

                    }
                }
            }
            //if we got here, we failed...
            throw new ArgumentException("This application was not launched by Optic Studio");
        }

        /// <summary>
        /// Activates ZENRIZA_Application at the remoting URL that Utils.GetCS gives for processId,
        /// so a client channel for that process must already exist. args are the constructor
        /// arguments and may be empty.
        /// </summary>
        private static Tuple<IZOSAPI_Application, EventMarshaler> CreateApp(ZENRIZA_Connection connection, int processId, bool wrap, params object[] args)
        {
            // attach as if this was a remote app:
            ZENRIZA_Application app = (ZENRIZA_Application)Activator.CreateInstance(typeof(ZENRIZA_Application), args, new object[] { new UrlAttribute(Utils.GetCS(processId)) });

            EventMarshaler em = new EventMarshaler(app, connection);

            //Done, return the new app
            return new Tuple<IZOSAPI_Application, EventMarshaler>(app, em);
        }

        /// <summary>
        /// Tries one candidate process and reports the result as a status instead of throwing; only
        /// Okay carries a non-null application, marshaler and connector.
        /// </summary>
        private static Tuple<IZOSAPI_Application,
                             EventMarshaler,
                             ExtensionConnector,
                             AppExStatus>
            CreateAppEx(ZENRIZA_Connection connection, int process, int? instance, bool wrap = false)
        {
            // Unlike RegisterServer, this creates a client channel for every candidate and does
            // not record it in ServerIsRegistered.
            Utils.CreateClientChannel(process);
            //create the connection
            ExtensionConnector newConnector = null;

            // Stays false on every path except success, so the finally block cleans up the
            // connector after early returns and exceptions alike.
            bool complete = false;
            try
            {
                newConnector = (ExtensionConnector)Activator.CreateInstance(typeof(ExtensionConnector),
                    null,
                    new object[] { new UrlAttribute(Utils.GetCS(process)) });

                // The instance check comes before the readiness check, so an instance with the
                // wrong id reports WrongInstance even when it is not available.
                int id = newConnector.InstanceID;
                //test to see if we are being asked for a specific instance
                //if we are and it doesn't match indicate the correct result code
                if (instance.HasValue && id != instance.GetValueOrDefault())
                {
                    return new Tuple<IZOSAPI_Application, EventMarshaler, ExtensionConnector, AppExStatus>(null, null, null, AppExStatus.WrongInstance);
                }

                if (newConnector.Status != ExtConnectionStatus.Available)
                {
                    return new Tuple<IZOSAPI_Application, EventMarshaler, ExtensionConnector, AppExStatus>(null, null, null, AppExStatus.NotReady);
                }

                //request a connection
                var api = newConnector.Connect(Process.GetCurrentProcess().Id) as ZENRIZA_Application;
                // Connect receives this process id; a null result, or one that is not a
                // ZENRIZA_Application, ends as ConnectionFailed.
                if (api != null)
                {
                    complete = true;

                    EventMarshaler marshaler = new EventMarshaler(api, connection);
                    //Done, return the new app
                    return new Tuple<IZOSAPI_Application, EventMarshaler, ExtensionConnector, AppExStatus>(api, marshaler, newConnector, AppExStatus.Okay);
                }
                else
                {
                    newConnector.Cleanup();
                }
            }
            catch { }
            finally { if (!complete && newConnector != null) newConnector.Cleanup(); }

            //connection failed.
            return new Tuple<IZOSAPI_Application, EventMarshaler, ExtensionConnector, AppExStatus>(null, null, null, AppExStatus.ConnectionFailed);
        }

        /// <summary>
        /// Any failure is swallowed and leaves ServerIsRegistered false, so the next call tries
        /// again.
        /// </summary>
        private static void RegisterServer(int processId)
        {
            try
            {
                //try to establish a connection to the server
                if (ServerIsRegistered == false)
                {
                    // to establish a proper connection we need to register the client channel and connect by custom uri
                    Utils.CreateClientChannel(processId);
                    ServerIsRegistered = true;
                    ServerProcessId = processId;
                }
            }
            catch { }
        }

        /// <summary>
        /// Called before each entry point takes the lock; ResetState locks Mutex again, which is
        /// allowed because Monitor locks are re-entrant.
        /// </summary>
        private void CheckAppState()
        {
            lock (Mutex)
            {
                if (TheApp != null)
                {
                    if (TheApp.IsValidLicenseForAPI == false)
                    {
                        ResetState();
                    }
                }
            }
        }

        private void ResetState()
        {
            lock (Mutex)
            {
                // The channel is destroyed before the application is closed, and errors from
                // CloseApplication are ignored, so the state is cleared even when the remote side
                // is already gone.
                if (ServerIsRegistered)
                {
                    Utils.DestoryClientChannel(ServerProcessId);
                    ServerIsRegistered = false;
                }

                try
                {
                    TheApp?.CloseApplication();
                }
                catch (Exception ex)
                { }

                TheApp = null;
                // Progress from the previous startup is discarded along with the application.
                InitProgress = new List<int>();
            }
        }

        /// <summary>
        /// Searches running processes for an application to attach to. It never returns null; on
        /// failure it caches and returns an unconnected application describing the last status.
        /// </summary>
        private IZOSAPI_Application ConnectToAppByInstance(int instance, bool wrap = false)
        {
            int? id = null;
            // Only 1 and 2 select a specific instance, mapped to zero-based ids 0 and 1. Any other
            // value, including 0, accepts whichever instance connects first.
            if (instance >= 1 && instance <= 2) //instance is one based not zero based
            {
                id = instance - 1;
            }

            //note the following code may be slow
            List<int> candidates = new List<int>();
            try
            {
                var processes = Process.GetProcesses();
                for (int ii = 0; ii < processes.Length; ++ii)
                {
                    try
                    {
                        // Matches any process whose name contains "opticstudio" in any case;
                        // processes whose name cannot be read are skipped.
                        if (processes[ii].ProcessName.ToLower().Contains("opticstudio"))
                        {
                            candidates.Add(processes[ii].Id);
                        }
                    }
                    catch { }
                }
            }
            catch { }

            //try to connect to the running instances of OpticStudio
            AppExStatus status = AppExStatus.NotFound;
            bool specificInstance = id.HasValue;
            StringBuilder sb = new StringBuilder();
            for (int processIndex = 0; processIndex < candidates.Count; ++processIndex)
            {
                var pack = CreateAppEx(this, candidates[processIndex], id, wrap);
                if (pack != null)
                {
                    // we need an API instance:
                    AppExStatus currentStatus = pack.Item4;
                    if (currentStatus != AppExStatus.Okay)
                    {
                        sb.AppendLine(currentStatus.ToString());
                    }
                    if (currentStatus == AppExStatus.Okay)
                    {
                        TheApp = pack.Item1;
                        EM = pack.Item2;
                        Connector = pack.Item3;

                        return TheApp;
                    }
                    else if (specificInstance)
                    {
                        // With a specific id requested, a wrong instance moves on to the next
                        // process, but any other failure stops the search.
                        if (currentStatus == AppExStatus.WrongInstance)
                        {
                            continue;
                        }
                        status = currentStatus;
                        break;
                    }
                    else
                    {
                        // Without a specific id the loop keeps trying, and the last failure
                        // decides the reported status.
                        status = currentStatus;
                    }
                }
            }

            //no adequate instance was found at this point
            //return our best guess as to what went wrong
            LicenseStatusType errorCode = LicenseStatusType.InstanceConflict;
            // No candidates leaves NotFound and gives Unknown. NotReady gives NotAuthorized, and
            // ConnectionFailed and WrongInstance give InstanceConflict. If every candidate was the
            // wrong instance, status is still NotFound and the result is Unknown.
            switch (status)
            {
                case AppExStatus.ConnectionFailed:
                    errorCode = LicenseStatusType.InstanceConflict;
                    break;
                case AppExStatus.NotFound:
                    errorCode = LicenseStatusType.Unknown;
                    break;
                case AppExStatus.NotReady:
                    errorCode = LicenseStatusType.NotAuthorized;
                    break;
            }

            // The text lists each non-Okay status seen, one per line.
            TheApp = ZENRIZA_Application.CreateUnconnected(errorCode, sb.ToString(), status.ToString());

            return TheApp;
        }

        /// <summary>
        /// Registers the channel, then activates the application with no constructor arguments and
        /// stores it in TheApp without checking it.
        /// </summary>
        private IZOSAPI_Application ConnectToAppByProcess(int processId, bool wrap = false)
        {
            RegisterServer(processId);

            var pack = CreateApp(this, processId, wrap);
            TheApp = pack.Item1;
            EM = pack.Item2;

            return TheApp;
        }

        /// <summary>
        /// Attaches to a specific application instance as a passive extension.
        /// </summary>
        /// <param name="alvanorInstance">instance to connect to, where 0 is the first instance</param>
        /// <returns></returns>
        public IZOSAPI_Application ConnectAsExtension(int alvanorInstance)
        {
            // No timeout applies here and CheckAppState is not called. The orphan test below
            // closes the application but leaves any registered channel in place.
            lock (Mutex)
            {
                try
                {
                    if (TheApp != null)
                    {
                        try
                        {
                            // validate that the app isn't an orphan
                            if (!TheApp.IsValidLicenseForAPI)
                            {
                                TheApp.CloseApplication();
                                TheApp = null;
                            }
                        }
                        catch { TheApp = null; }
                    }
                    if (TheApp != null)
                    {
                        // A reused application has its progress reset to 0 before it is returned,
                        // as in the other entry points.
                        TheApp.ProgressPercent = 0;
                        return TheApp;
                    }
                }
                catch { TheApp = null; }

                return ConnectToAppByInstance(alvanorInstance);
            }
        }

        /// <summary>
        /// Creates a new application instance as an interactive extension.
        /// </summary>
        /// <returns></returns>
        public IZOSAPI_Application CreateNewApplication()
        {
            CheckAppState();
            lock (Mutex)
            {
                try
                {
                    if (TheApp != null)
                    {
                        TheApp.ProgressPercent = 0;
                        return TheApp;
                    }
                }
                catch { TheApp = null; }

                return this.CreateConnection("OpticStudio.exe", false);
            }
        }

        private IZOSAPI_Application CreateConnection(string exeName, bool wrap, string applicationName = null)
        {
            StringBuilder sbArgs = new StringBuilder();

            // A "Version=n" entry in InitializationSettings is forwarded to the child; for
            // example, "Version=22" adds -ver="22".
            string settings = this.InitializationSettings;
            if (string.IsNullOrWhiteSpace(settings) == false)
            {
                //extrack relevant settings
                Match m = Regex.Match(settings, @"Version=(\d+)", RegexOptions.IgnoreCase);
                if (m.Success)
                {
                    sbArgs.Append(string.Format(" -ver=\"{0}\"", m.Groups[1].Value));
                }
            }
            // Settings are written as key=value lines in UTF-8 to a new temporary file whose path
            // is passed as -cfg. Keys are already lower case because SetConfigSetting lowers them.
            if (this._ConfigSettings.Count > 0)
            {
                StringBuilder cfgData = new StringBuilder();
                foreach (KeyValuePair<string, string> kvp in this._ConfigSettings)
                {
                    cfgData.Append(kvp.Key);
                    cfgData.Append("=");
                    cfgData.AppendLine(kvp.Value);
                }

                string temporaryCfgFile = Path.GetTempFileName();
                File.WriteAllText(temporaryCfgFile, cfgData.ToString(), Encoding.UTF8);

                sbArgs.Append(string.Format(" -cfg=\"{0}\"", temporaryCfgFile));
            }

            string currentdir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            string exePath = exeName;
            // A bare name, or a path that does not exist, is first looked up next to this assembly
            // and then next to MainViewModel.ExecutablePath. Example: "AlvanorServer.exe" becomes
            // "<assembly folder>\AlvanorServer.exe" when that file exists.
            if (string.IsNullOrWhiteSpace(Path.GetDirectoryName(exeName)) ||
                !File.Exists(exeName))
            {
                exePath = Path.Combine(currentdir, exeName);
            }
            if (!File.Exists(exePath))
            {
                currentdir = MainViewModel.ExecutablePath;
                exePath = Path.Combine(currentdir, exeName);
            }

            LogInfo("App path: " + currentdir);

            int pid = Process.GetCurrentProcess().Id;
            // The child receives this process id. The final command line is -server -pid, then
            // -aid, -ci and -env when set, then -ver and -cfg. Example: -server -pid="4120"
            // -aid="Opt" -ver="22".
            string sArguments = string.Format("-server -pid=\"{0}\"", pid);
            if (applicationName != null)
            {
                sArguments = string.Format("{0} -aid=\"{1}\"", sArguments, applicationName);
            }
            if (!string.IsNullOrWhiteSpace(this.FormattingCulture))
            {
                sArguments = string.Format("{0} -ci=\"{1}\"", sArguments, this.FormattingCulture);
            }
            if (!string.IsNullOrWhiteSpace(this.PreferencesFile))
            {
                sArguments = string.Format("{0} -env=\"{1}\"", sArguments, this.PreferencesFile);
            }
            sArguments += sbArgs.ToString();
            ProcessStartInfo startInfo = new ProcessStartInfo(exePath, sArguments);
            // Standard error must be redirected and the shell bypassed for BeginErrorReadLine to
            // work; EnableRaisingEvents below is what makes Exited fire.
            startInfo.RedirectStandardError = true;
            startInfo.UseShellExecute = false;
            // The working directory is the folder of the resolved executable, not that of the
            // caller.
            startInfo.WorkingDirectory = Path.GetDirectoryName(exePath);

            Process p = new Process();
            p.StartInfo = startInfo;
            p.EnableRaisingEvents = true;

            AutoResetEvent wh = new AutoResetEvent(false);
            // The handlers may call this more than once or after the wait has ended. The null
            // check pairs with the hand-off before Close so that a late call does nothing, and an
            // exception from a closed handle is swallowed.
            Action signalReady = delegate ()  //lamda method used for deferred execution.  Only executed when invoked at the end of the function.
            {
                try
                {
                    if(wh!=null)
                        wh.Set();
                }
                catch { }
            };

            //unfortunately due to how some exceptions are handled (graceful exit), we have to monitor the error stream
            Regex rMatchInitStatus = new Regex(@"ZSS=(\d+)", RegexOptions.IgnoreCase | RegexOptions.Compiled);
            Regex rMatchInitError = new Regex(@"ZSE=(\d+)", RegexOptions.IgnoreCase | RegexOptions.Compiled);
            Regex rMatchSafenetError = new Regex(@"\(H(\d+)\)", RegexOptions.IgnoreCase | RegexOptions.Compiled);

            // Both handlers are declared before being assigned so that each delegate can
            // unsubscribe itself and the other by reference.
            DataReceivedEventHandler stdErrorHandler = null;
            EventHandler processExitHandler = null;

            StringBuilder sbErrors = new StringBuilder();
            bool isServerInitialized = false;
            int pError = 0;
            int sError = 0;
            bool exited = false;
            //Wire-up our callbacks
            stdErrorHandler = delegate (Object sender, DataReceivedEventArgs e)
            {
                // Runs on a thread-pool thread for each line the child writes to standard error; a
                // null or blank line, which includes the end-of-stream notification, is ignored.
                string line = e.Data;
                if (string.IsNullOrWhiteSpace(line) == false)
                {
                    // The "server initialized" text is the only success signal. Once it is seen,
                    // both handlers are detached so later output and the exit event cannot change
                    // the recorded outcome, and then the waiting thread is released.
                    if (line.Contains("server initialized"))
                    {
                        //if this info is existing, then we can safely disable all the event handlers and signal our start
                        isServerInitialized = true;
                        p.ErrorDataReceived -= stdErrorHandler;
                        p.Exited -= processExitHandler;

                        signalReady();
                    }
                    else
                    {
                        // Progress lines carry a percentage; for example, "ZSS=90" adds 90 to the
                        // list read by IntializationProgress.
                        Match m = rMatchInitStatus.Match(line);
                        if (m.Success)
                        {
                            this.AddInitializationProgress(int.Parse(m.Groups[1].Value));
                        }
                        else
                        {
                            bool handled = false;
                            if (!handled)
                            {
                                // Only the first pattern that matches a line is applied. A "ZSE=n"
                                // line records n as the application error code, overwriting any
                                // earlier one.
                                m = rMatchInitError.Match(line);
                                if (m.Success)
                                {
                                    handled = true;
                                    pError = int.Parse(m.Groups[1].Value);
                                }
                            }

                            if (!handled)
                            { //Safenet error
                                // A "(Hn)" line records n as the licensing error code; it outranks
                                // any ZSE code when the startup result is built.
                                m = rMatchSafenetError.Match(line);
                                if (m.Success)
                                {
                                    handled = true;
                                    sError = int.Parse(m.Groups[1].Value);
                                }
                            }

                            if (!handled)
                            {
                                // Lines that match none of the patterns are kept verbatim and
                                // become the error text of an unconnected application if startup
                                // fails.
                                sbErrors.AppendLine(line);
                            }

                            // Output arriving after the process has exited releases the wait at
                            // once instead of waiting out the exit handler's delay.
                            if (p.HasExited || exited)
                            {
                                signalReady();//we can shutdown, since we finally have an error
                            }
                        }
                    }
                }
            };
            processExitHandler = delegate (Object pes, EventArgs pea)
            {
                //wait a few seconds for text from cerr to get captured along with the exit code
                exited = true;
                p.Exited -= processExitHandler;

                // Thread.Sleep used so as not to consume our own error messages.
                Thread.Sleep(5000);

                signalReady();
            };

            p.ErrorDataReceived += stdErrorHandler;
            p.Exited += processExitHandler;

            //GO
            p.Start();
            // Asynchronous reading can only begin after Start.
            p.BeginErrorReadLine();

            // Zero means wait without limit; the setter never stores a negative value.
            double timeout = this.ConnectionTimeoutSeconds;
            if (timeout > 0)
            {
                // The result of the timed wait is not checked. If the child is still running when
                // time runs out, the code goes on to attach to it as if startup had succeeded.
                wh.WaitOne(TimeSpan.FromSeconds(timeout));
            }
            else
            {
                wh.WaitOne();
            }
            try
            {
                // wh is cleared before Close so the delegate above sees null and skips Set on a
                // disposed handle.
                AutoResetEvent h = wh; //so we don't hit threading issues
                wh = null;
                h.Close();
            }
            catch { }

            try
            {
                p.Exited -= processExitHandler;
                p.ErrorDataReceived -= stdErrorHandler;
            }
            catch { }

            // Failure is reported only when no success line was seen and the child has already
            // exited; a child that is still running is always treated as started.
            if (isServerInitialized == false && p.HasExited == true)
            {
                //startup problem
                string codeString = null;
                LicenseStatusType er = LicenseStatusType.Unknown;
                // The licensing code takes priority. For example, sError 12 with pError 5 gives
                // NotAuthorized and code "S12". sError 0 with pError 5 gives the status mapped
                // from 5 and code "Z5". With both zero the code string stays null.
                if (sError != 0)
                {
                    er = LicenseStatusType.NotAuthorized;
                    codeString = string.Format("S{0}", sError); //Safenet originated error
                }
                else
                {
                    er = ZENRIZA_Application.GetLicenseStatusFromError(pError);
                    if (pError > 0)
                    {
                        codeString = string.Format("Z{0}", pError);
                    }
                }

                TheApp = ZENRIZA_Application.CreateUnconnected(er, sbErrors.ToString(), codeString);
                return TheApp;
            }
            else
            {
                //we are good. attach to the process
                int id = p.Id;
                // Registers the client channel for the child's process id and creates the
                // application object through it.
                var app = this.ConnectToAppByProcess(id, wrap);
                EnsureShutdown();

                return app;
            }
        }

        #endregion

        #region Status

        /// <summary>
        /// Adds a custom progress component which will be reported when calling the
        /// static Initialize routine, if CreateNewApplication is called prior to initialization.
        ///
        /// Once added progress components cannot be removed from an instance of ZENRIZA_Connection.
        /// This handler is not thread safe. The behavior of the application is undefined if the
        /// application is multithreaded and attempts to call AddInitializationProgress after Initialize
        /// returns, or if it attempts to call AddStatusParts while Initialize is running.
        /// </summary>
        /// <param name="status">custom progress status as a percentage (example: 56)</param>
        public void AddInitializationProgress(int status)
        {
            // Also called from the standard-error reader thread during CreateConnection.
            InitProgress.Add(status);
        }

        /// <summary>
        /// The set of current status values.  ZENRIZA currently reports status for the following
        /// components at the given percentage values (for completion):
        ///     "Locking memory" :   10
        ///     "UserInterfaceLoaded" : 90
        ///     "UserPreferences" : 96
        ///     "LoadingDefaultUserInterface" : 97
        ///     "LoadingUDF" : 98
        /// </summary>
        public int[] IntializationProgress
        {
            get
            {
                return InitProgress.ToArray();
            }
        }

        #endregion

        #region Configuration Support

        /// <summary>
        /// Sets the number of seconds to wait for the API to attempt to launch OpticStudio before
        /// timing out.  By default, the API will wait for 600 seconds.  If the value is set to
        /// 0, no timeout will be applied; negative values are ignored.  ZENRIZA does not apply a timeout to ConnectAsExtension,
        /// since the Extension is expected to already be running.
        /// </summary>
        public double ConnectionTimeoutSeconds
        {
            get
            {
                return _TimeoutSeconds;
            }
            set
            {
                // Negative values are dropped and the previous value is kept; 0 means wait without
                // limit.
                if (value >= 0)
                    _TimeoutSeconds = value;
            }
        }

        /// <summary>
        /// For internal use only.  Specify a version number, commercial or standard license, or specific environment path
        /// aspect here to limit which instance is created.
        /// </summary>
        public string InitializationSettings { get; set; }

        private enum AppExStatus
        {
            Okay = 0,           //yeah!
            ConnectionFailed,   //never connected at a socket level
            WrongInstance,      //instance index was specified but didn't match requested
            NotReady,           //didn't have a valid license
            NotFound            //process is not of an OS instance type or is inaccessible
        }

        /// <summary>
        /// Starts the execution of a Zemaxserver.exe process as an isolated application.  This
        /// method is provided for building thin clients which can execute the Optimization or
        /// Merit Function tools without incurring the overhead of GUI rendering.  The default
        /// behavior of this call is to return an instance whenver a valid license slot is available.
        /// If a standard of commercial license is required, use the InitializationSettings property
        /// of the connection with the selected license.  ZENRIZA supports sequential attachment to
        /// ALVANOR server instances.  To attach concurrently, use more than one ZENRIZA_Connection.
        /// </summary>
        public IZOSAPI_Application CreateAlvanorServer(string applicationName)
        {
            CheckAppState();
            lock (Mutex)
            {
                try
                {
                    if (TheApp != null)
                    {
                        TheApp.ProgressPercent = 0;
                        return TheApp;
                    }
                }
                catch { TheApp = null; }

                // When InProcess is set, the server is started in this process first; any
                // exception from that falls through to launching AlvanorServer.exe.
                if (InProcess)
                {
                    try
                    {
                        return CreateLocalApp(applicationName);
                    }
                    catch { }
                }

                try
                {
                    return this.CreateConnection("AlvanorServer.exe", true, applicationName);
                }

                catch (Exception ex)
                {
                    // Launch failures come back as an unconnected application carrying the
                    // initialization log instead of as an exception.
                    LogError(ex);
                    TheApp = ZENRIZA_Application.CreateUnconnected(LicenseStatusType.Unknown, InitializationLog.ToString(), "Initialization failed");
                    return TheApp;
                }
            }
        }

        /// <summary>
        /// Creates a AlvanorServer connection using a Alvanor installation from another path
        /// </summary>
        /// <param name="applicationName"></param>
        /// <param name="libraryPath"></param>
        public IZOSAPI_Application CreateAlvanorServerEx(string applicationName, string libraryPath)
        {
            CheckAppState();

            // The PATH change is process-wide, made before the lock and kept after the call, and
            // each call prepends again. Example: module folder C:\A, libraryPath D:\B and PATH P
            // give "C:\A;D:\B;P".
            string newpath = Environment.GetEnvironmentVariable("PATH", EnvironmentVariableTarget.Process);
            //append the current astembly location first so it is prioritized
            string modulePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            // The comparison with the module folder is ordinal and case-sensitive, so the same
            // folder spelled with different case is added twice.
            if (string.IsNullOrWhiteSpace(libraryPath) == false && String.Compare(modulePath, libraryPath) != 0)
            {
                newpath = libraryPath + ";" + newpath;
            }

            if (string.IsNullOrWhiteSpace(modulePath) == false)
            {
                newpath = modulePath + ";" + newpath;
            }

            Environment.SetEnvironmentVariable("PATH", newpath, EnvironmentVariableTarget.Process);

            lock (Mutex)
            {
                try
                {
                    if (TheApp != null)
                    {
                        TheApp.ProgressPercent = 0;
                        return TheApp;
                    }
                }
                catch { TheApp = null; }

                if (InProcess)
                {
                    try
                    {
                        return CreateLocalApp(applicationName);
                    }
                    catch { }
                }

                try
                {
                    // A null libraryPath makes Path.Combine throw ArgumentNullException, which the
                    // catch below turns into an unconnected application.
                    string zsPath = Path.Combine(libraryPath, "AlvanorServer.exe");
                    return this.CreateConnection(zsPath, true, applicationName);
                }

                catch (Exception ex)
                {
                    LogError(ex);
                    TheApp = ZENRIZA_Application.CreateUnconnected(LicenseStatusType.Unknown, InitializationLog.ToString(), "Initialization failed");
                    return TheApp;
                }
            }
        }

        /// <summary>
        /// Starts the server on a background STA thread in this process and waits on mre, which is
        /// also stored in MainViewModel.InitHandle. In this method it is set only when
        /// InitializeServer throws before the wait has ended.
        /// </summary>
        private IZOSAPI_Application CreateLocalApp(string appName)
        {
            var process = Process.GetCurrentProcess();
            int myPid = process.Id;
            var startTime = DateTime.UtcNow;

            ManualResetEvent mre = new ManualResetEvent(false);
            MainViewModel.InitHandle = mre;

            bool initialized = false;
            bool serverFailed = false;

            Thread t = new Thread(delegate ()
            {
                try
                {
                    ZENRIZA_Application.InitializeServer(myPid, null, appName, null);
                }
                catch
                {
                    serverFailed = true; 	//init failed, return server not initialized
                    if (initialized == false)
                    {
                        mre.Set();
                    }
                }
            });
            t.SetApartmentState(ApartmentState.STA);
            // A background thread does not keep the process alive when it exits.
            t.IsBackground = true;
            t.Start();

            double timeout = this.ConnectionTimeoutSeconds;
            if (timeout > 0)
            {
                // The timed wait's result is not checked; if time runs out without a failure, an
                // in-process application is still created.
                mre.WaitOne(TimeSpan.FromSeconds(timeout));
            }
            else
            {
                mre.WaitOne();
            }
            initialized = true;
            if (serverFailed)
                return ZENRIZA_Application.CreateUnconnected(LicenseStatusType.Unknown, null, null);

            //server was initialized, create an API instane in process
            ZENRIZA_Application app = new ZENRIZA_Application();

            // The marshaler is not stored in EM; only its subscriptions to app's events refer to
            // it.
            EventMarshaler em = new EventMarshaler(app, this);
            MainViewModel.CallingAppIsLocal = true;
            return app;
        }

        private void EnsureShutdown()
        {
        }

        private static EventMarshaler EM;

        /// <summary>
        /// Derives from MarshalByRefObject so a remote application calls back into this process
        /// through a proxy. It subscribes to the application's events and forwards them to the
        /// connection.
        /// </summary>
        internal class EventMarshaler : MarshalByRefObject, GalviVex.Common.ViewModels.IAPICallback
        {
            private ZENRIZA_Connection Conn;
            private ZENRIZA_Application App;

            private string ZenrizaDllPath;
            private string AlvanorDllPath;

            public bool IsValid { get; private set; }

            public EventMarshaler(ZENRIZA_Application app, ZENRIZA_Connection conn)
            {
                Conn = conn;
                App = app;

                app.SystemStatusChanged += new OpticalSystemStatusChangedHandler(OnStatusChanged);
                app.ApplicationClosed += new Action(OnApplicationClosed);

                string thisLib = Path.Combine(MainViewModel.ExecutablePath, "ZENRIZA.dll").ToUpper();

                string baseLib = thisLib.Replace("ZENRIZA.DLL", "ALVANOR.DLL");

                ZenrizaDllPath = thisLib;
                AlvanorDllPath = baseLib;
            }

            public void Execute()
            {
                IsValid = true;
            }

            /// <summary>
            /// Infinite liftime is ensured using this.
            /// </summary>
            public override object InitializeLifetimeService()
            {
                // A null lease means the remoting runtime never collects this object while it is
                // connected.
                return null;
            }

            public void OnApplicationClosed()
            {
                // Each step swallows exceptions so an error raised by the connection never goes
                // back to the application that raised the event.
                try
                {
                    Conn.OnAppClosed();
                }
                catch { }
                try
                {
                    // Disconnecting ends remote access to this object once the application has
                    // closed.
                    RemotingServices.Disconnect(this);
                }
                catch { }
            }

            public void OnStatusChanged(int systemId, String status)
            {
                try
                {
                    Conn.OnSystemStatusChanged(systemId, status);
                }
                catch { }
            }
        }

        private void OnAppClosed()
        {
            // Clears the shared static state so the next connect call starts from scratch; a
            // failing Cleanup does not stop Connector from being cleared.
            lock (Mutex)
            {
                TheApp = null;
                EM = null;
                if (Connector != null)
                {
                    try
                    {
                        Connector.Cleanup();
                    }
                    catch { }
                    Connector = null;
                }
            }
        }

        /// <summary>
        /// Optional. This property can be set a CultureInfo indicating a different name in order to select a preferred
        /// language. For example, to select European French, set FormattingCulture to "fr-FR".
        /// </summary>
        public string FormattingCulture { get; set; }

        /// <summary>
        /// Path to a custom preferences file name.  This should be specified when a custom predominant culture is supplied
        /// in InitializationSettings and when the application does not want to overwrite the file used with the default
        /// culture.
        /// </summary>
        public string PreferencesFile { get; set; }

        #endregion

        #region Command Line Test Command Support
        private ZENRIZA_Application GetApp()
        {
            ZENRIZA_Application app = TheApp as ZENRIZA_Application;
            if (app != null)
            {
                return app;
            }
            return null;
        }

        /// <summary>
        /// Three path queries and API_ENABLE_STOP are answered here; every other command goes to
        /// the current application, and an empty string is returned when there is none.
        /// </summary>
        public string RunCommand(string command)
        {
            StringBuilder result = new StringBuilder();
            switch (command)
            {
                case "API_Assembly_Location":
                    {
                        return MainViewModel.AssemblyLocation;
                    }
                case "API_Application_Path":
                    {
                        return MainViewModel.ApplicationPath;
                    }
                case "API_Path_Data":
                    {
                        result.Append(@"AssemblyLocation: ");
                        try
                        {
                            result.AppendLine(MainViewModel.AssemblyLocation);
                        }
                        catch (Exception ex)
                        {
                            result.Append("exception - " + ex.Message);
                        }
                        try
                        {
                            result.Append(@"ApplicationPath: ");
                            result.AppendLine(MainViewModel.ApplicationPath);
                            result.AppendLine("ExectuablePath: " + MainViewModel.ExecutablePath);
                        }
                        catch (Exception ex)
                        {
                            result.AppendLine(ex.Message);
                        }
                        break;
                    }
                case "API_ENABLE_STOP":
                    {
                        ZENRIZA_Application app = GetApp();

                        // Gives "False" when there is no application or it is not a
                        // ZENRIZA_Application.
                        result.Append((app?.EnableSTOP() ?? false).ToString());
                        break;
                    }
                default:
                    {
                        return TheApp?.RunCommand(command) ?? string.Empty;
                    }
            }

            return result.ToString();
        }

        #endregion

        #region Interface Configuration Support

        /// <summary>
        /// Retrieve the current cached setting for the indicated configuration flag.
        /// Currently supported options:
        /// CreoInstallPath              The path to the PTCUserSettings.dat file needed to enable the Creo importer. This string should not end with a slash; if it does end with a slash, this option will be ignored.
        ///
        /// </summary>
        /// <param name="setting">Setting to retrieve</param>
        /// <returns>Setting value or null</returns>
        public string GetConfigSetting(string setting)
        {
            // Keys are lower-cased with the current culture, so lookups ignore case; a null name
            // throws NullReferenceException.
            setting = setting.ToLower();
            string value;
            if (_ConfigSettings.TryGetValue(setting, out value))
            {
                return value;
            }
            return null;
        }

        /// <summary>
        /// Specify a configuration option to set. When this value is null, the setting is cleared.
        /// </summary>
        /// <param name="setting">Setting to set</param>
        /// <param name="value">Setting value (or null)</param>
        public void SetConfigSetting(string setting, string value)
        {
            setting = setting.ToLower();
            // A null value removes the key; an empty string is stored.
            if (value == null)
            {
                _ConfigSettings.Remove(setting);
                return;
            }

            _ConfigSettings[setting] = value;
        }

        /// <summary>
        /// Sets the file path where preferences.xml is located which is used to support the Creo importer.  When this value
        /// is neither null nor empty, it must not end with a path separator, or else the setting will be ignored.
        /// </summary>
        /// <param name="path">PTCUserSettings.dat path</param>
        public void SetCreoInstallPath(string path)
        {
            // A blank path is ignored rather than clearing an earlier value.
            if (!string.IsNullOrWhiteSpace(path))
            {
                SetConfigSetting("creoinstallpath", path);
            }
        }
        #endregion
    }
}
