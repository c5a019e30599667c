using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using GalviVex;
using GalviVex.Common.ViewModels;

namespace NorreVik
{
    internal class Program
    {
        private static Process _FileCollectorMonitor;

        [STAThread]
        static void Main(string[] args)
        {
            LicensingHelper.CheckForKeyUpdates();

            // Read the command line before the application is actually "constructed" to avoid the "WaiFindName failed" error.
            string cl = Environment.CommandLine;
            if (!GetParamVal("ci", ".+", cl, out string cultureInfo))
            {
                cultureInfo = null;
            }

            MainViewModel.CommandLine = cl;
            if (MainViewModel.ExitImmediately)
            {
                return;
            }

            // check for server mode
            Regex r = new Regex("-server", RegexOptions.IgnoreCase | RegexOptions.Compiled);
            Match m = r.Match(cl);
            // This also matches the older "-server 1234" form, which falls through below when no
            // -pid is given.
            if (m.Success)
            {
                if (GetParamVal("env", ".*", cl, out string v))
                {
                    MainViewModel.UserEnvironmentFile = v;
                }

                if (GetParamVal("cfg", ".*", cl, out string cfg_val))
                {
                    MainViewModel.APIConfigFile = cfg_val;
                }

                // Using "-pid"
                if (GetParamVal("pid", @"\d+", cl, out string p))
                {
                    // Only this server form passes the requested culture; the older form below
                    // passes null.
                    ZENRIZA_Application.InitializeServer(int.Parse(p), null, null, cultureInfo);
                    Shutdown();
                    return;
                }
            }

            // Set only when not started as a -pid server.
            MainViewModel.RequestedCulture = cultureInfo;

            // Deprecated, but still works.
            r = new Regex(@"-server\s+(\d+)", RegexOptions.IgnoreCase | RegexOptions.Compiled);
            m = r.Match(cl);
            if (m.Success)
            {
                ZENRIZA_Application.InitializeServer(int.Parse(m.Groups[1].Value), null, null, null);
                return;
            }

            List<(string VariableName, string VarialeValue)> zplVariables = new List<(string VariableName, string VarialeValue)>();
            // IsAutomated always sits at index 0, which is overwritten when -zpl= is present.
            zplVariables.Add(("IsAutomated", "False"));

            // look for -zpl="<zpl file name>" and if there try to run it
            string zplFileName = "";
            // Uses the split args, whose quotes the runtime has already removed, unlike the raw
            // command line searched above.
            bool isAutomated = args != null && args.Length > 0 && args.Any(s => s.StartsWith("-zpl=", StringComparison.InvariantCultureIgnoreCase));
            if (isAutomated)
            {
                zplVariables[0] = ("IsAutomated", "True");
                zplFileName = args.FirstOrDefault(s => s.StartsWith("-zpl=", StringComparison.InvariantCultureIgnoreCase));
                if (!string.IsNullOrEmpty(zplFileName))
                {
                    // Cuts at the first '=', so "-zpl=a=b.zpl" gives "a=b.zpl".
                    zplFileName = zplFileName.Substring(zplFileName.IndexOf("=") + 1);
                }

                // look for -v* matching args. These should be n # of ZPL variables that will be defined before script start
                r = new Regex(@"-v([a-zA-Z0-9]+)=(.+)", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                foreach (string s in args.Where(s => s.StartsWith("-v", StringComparison.InvariantCultureIgnoreCase)))
                {
                    Match mx = r.Match(s);
                    if (mx.Success)
                    {
                        string varname = mx.Groups[1].Value;
                        // The first definition of a name wins, compared without case, so a later
                        // duplicate or an IsAutomated argument never replaces an existing entry.
                        if (zplVariables.All(t => string.Compare(t.VariableName, varname, StringComparison.InvariantCultureIgnoreCase) != 0))
                        {
                            string varval = mx.Groups[2].Value;
                            zplVariables.Add((varname, varval));
                        }
                    }
                }
            }

            try
            {
                LaunchFileCollectorMonitor();
                App app = new App();
                app.ZPLArgs = zplVariables;
                app.ZPLFromCommandLine = zplFileName;
                try
                {
                    app.Run();
                }
                catch (ArgumentException) { }
                Shutdown();
            }
            catch (ELVERIALicenseException)
            {
                // ExitImmediately
                Shutdown();
            }
            catch (Exception) { }
        }

        private static void LaunchFileCollectorMonitor()
        {
            // No collector is started while a debugger is attached.
            if (Debugger.IsAttached)
            {
                return;
            }
            try
            {
                string collectorExePath = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + "/Utilities/AlvanorFileCollector.exe";
                
                if (File.Exists(collectorExePath))
                {
                    ProcessStartInfo startInfo = new ProcessStartInfo();
                    startInfo.FileName = collectorExePath;
                    // Gives the collector this process's id.
                    startInfo.Arguments = string.Format("/s={0}", Process.GetCurrentProcess().Id);
                    _FileCollectorMonitor = new Process();
                    _FileCollectorMonitor.StartInfo = startInfo;
                    _FileCollectorMonitor.Start();
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Get command param value
        /// </summary>
        /// <param name="paramName">parameter name</param>
        /// <param name="paramExp">value expression</param>
        /// <param name="cl">command line string</param>
        /// <param name="val">output value</param>
        /// <returns>true if found, false otherwise</returns>
        private static bool GetParamVal(string paramName, string paramExp, string cl, out string val)
        {
            Regex r = new Regex(GetCLParamExp(paramName, paramExp, false), RegexOptions.IgnoreCase | RegexOptions.Compiled);
            Match m = r.Match(cl);
            if (m.Success)
            {
                // Group 1 is the whole -name="value" text; group 2 is the value alone.
                val = m.Groups[2].Value;
                return true;
            }

            val = null;
            return false;
        }

        /// <summary>
        /// Get regex expression for command val
        /// </summary>
        /// <param name="paramName">parameter name</param>
        /// <param name="paramExp">parameter value expression</param>
        /// <param name="isOptional">if we should make param optional</param>
        /// <returns></returns>
        private static string GetCLParamExp(string paramName, string paramExp, bool isOptional = false)
        {
            // Builds a pattern whose second group is the value alone: in double quotes after
            // whitespace (-pid="1234" yields 1234), or bare up to the next whitespace, as Mono gives
            // it (-pid=1234, or "-env=a b" for a value with spaces).
            return string.Format(@"(\s+(?<q>"")?-{0}=(?<q>"")?{1}(?(q)""|(?=\s|$))){2}", paramName, string.Format(@"({0}?)", paramExp), isOptional ? "?" : string.Empty);
        }

        private static void Shutdown()
        {
            // Does nothing when no collector was started.
            _FileCollectorMonitor?.Kill();
        }
    }
}
