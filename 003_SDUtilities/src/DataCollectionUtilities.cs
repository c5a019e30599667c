/*
 * Collects diagnostic data about a Windows machine and one installed application into an output
 * directory, and can zip the result. RunAll drives the run: it clears the shared static Errors
 * buffer, creates the directory and resolves the install directory, falling back to a COM
 * registration in the registry. It then writes a diagnostic report, system data with a file
 * listing, installed programs, copies of the KEY_STAT and VERSION logs, filtered Application
 * event-log errors and a process list, each in its own file. Most gather methods catch their own
 * exceptions and append to Errors, which RunAll writes into log.txt at the end. GetLicenseKey
 * separately reads a license key from the newest KEY_STAT log.
 */
using Microsoft.VisualBasic.Logging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Management;
using System.Reflection;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.Runtime.Remoting;
using System.Security;
using System.Security.Permissions;
using System.Security.Policy;
using System.Security.Principal;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace SDUtilities
{
    public class DataCollectionUtilities
    {
        /// <summary>
        /// Captures the single word token between "Key" and "License", ignoring case; for a line
        /// "Key ABC123 License" group 1 is "ABC123". GetKeyStatLicense applies it line by line.
        /// </summary>
        private static Regex MatchLicenseKey = new Regex(@"Key\s+(\w+)\s+License", RegexOptions.Compiled | RegexOptions.IgnoreCase);

        static DataCollectionUtilities()
        {
            // Built once before any static member is used, so every gather method can append to
            // Errors without a null check.
            Errors = new StringBuilder();
        }

        /// <summary>
        /// One buffer shared by every method in the process. Only RunAll clears it, so calls made
        /// outside RunAll keep adding to whatever text is already there.
        /// </summary>
        public static StringBuilder Errors { get; private set; }

        public static string GetTimeString(DateTime t)
        {
            // Gives an eight-digit date, a dot and a six-digit 24-hour time. Because the fields
            // are zero-padded and run from largest to smallest, the strings sort in time order as
            // plain text.
            return t.ToString("yyyyMMdd.HHmmss");
        }

        public static string GetELVERIADir()
        {
            try
            {
                // Finds the directory of a registered COM server from the CodeBase value under its
                // InprocServer32 key. Any registry or path error is swallowed, and the method
                // returns null.
                var clsid = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey("CLSID\\{B44B0A5F-7A80-45A5-8BC4-405FF36AEB02}\\InprocServer32");
                if(clsid != null)
                {
                    var fl = clsid.GetValue("CodeBase") as string;
                    if (!string.IsNullOrEmpty(fl))
                    {
                        fl = fl.ToLower();
                        if (fl.StartsWith("file:///"))
                        {
                            fl = fl.Remove(0, 8);
                        }
                        return Path.GetDirectoryName(fl);
                    }
                }
            }
            catch { }

            // Reached when the key or value is absent or empty. Callers test the result with
            // IsNullOrWhiteSpace rather than expecting an exception.
            return null;
        }

        private static EventLogEntry FindClosest(EventLogEntry to, TimeSpan within, List<EventLogEntry> available)
        {
            // Returns the entry in available that lies nearest in time to the given entry, in
            // either direction, within the inclusive window. The chosen entry is removed from the
            // list, so it can pair with only one caller entry. Example: for a target at 10:00 and
            // a 5-minute window, candidates at 9:58 (2 min) and 10:01 (1 min) give 10:01.
            var toTime = to.TimeGenerated;
            TimeSpan? lowest = null;
            EventLogEntry e = null;
            foreach (var entry in available)
            {
                TimeSpan d;
                // Branching on which time is later keeps d non-negative, so a runtime entry logged
                // before the target counts as well as one logged after.
                if (entry.TimeGenerated > toTime)
                {
                    d = entry.TimeGenerated - toTime;
                }
                else
                {
                    d = toTime - entry.TimeGenerated;
                }

                if (d <= within)
                {
                    // The strict less-than keeps the first of equally distant candidates in list
                    // order.
                    if (!lowest.HasValue || (d < lowest))
                    {
                        e = entry;
                        lowest = d;
                    }
                }
            }

            if (e != null)
            {
                // Removal changes the caller's list. Later calls in GatherEvents cannot reuse a
                // runtime entry that was already paired.
                available.Remove(e);
            }

            return e;
        }

        private static void WriteEventLogEntry(StreamWriter sw, EventLogEntry e, bool incReplacementStrings)
        {
            // The message is followed by a blank line. The replacement strings, when asked for and
            // present, follow one per line.
            sw.WriteLine(e.Message);
            sw.WriteLine();

            if(incReplacementStrings && (e.ReplacementStrings != null))
            {
                foreach(var s in e.ReplacementStrings)
                {
                    sw.WriteLine(s);
                }
            }
        }

        public static List<string> GatherEvents(string outputDir, DateTime? minTime = null)
        {
            // Writes EventLogs.txt only when the Application log holds at least one error entry
            // that mentions one of the two keywords. Each such entry is written together with the
            // nearest .NET Runtime error within five minutes. The returned list holds that file's
            // path or is empty.
            var outputFiles = new List<string>();

            try
            {
                var alvanorEntries = new List<EventLogEntry>();
                var dotNetRuntimeEntries = new List<EventLogEntry>();
                foreach (var log in EventLog.GetEventLogs())
                {
                    // Only the Application log is read, and the loop breaks after it, so later
                    // logs are never enumerated.
                    if (log.Log == "Application")
                    {
                        foreach (EventLogEntry e in log.Entries)
                        {
                            // Reading one entry's properties can throw. The failure is recorded,
                            // and the scan moves on to the next entry.
                            try
                            {
                                if (e.EntryType == EventLogEntryType.Error)
                                {
                                    // .NET Runtime errors are kept without any text filter, as
                                    // pairing candidates. Errors from other sources are kept only
                                    // when their lower-cased message contains either keyword.
                                    if (e.Source == ".NET Runtime")
                                    {
                                        dotNetRuntimeEntries.Add(e);
                                    }
                                    else
                                    {
                                        var m = e.Message;
                                        if (string.IsNullOrWhiteSpace(m))
                                        {
                                            // An entry with an empty or whitespace message cannot
                                            // match a keyword, so it is skipped before
                                            // lowercasing.
                                            continue;
                                        }

                                        m = m.ToLower();
                                        if (m.Contains("alvanor") || m.Contains("opticstudio"))
                                        {
                                            alvanorEntries.Add(e);
                                        }
                                    }
                                }
                            }
                            catch (Exception x)
                            {
                                Errors.AppendLine("GatherEvents error: " + x.Message);
                            }
                        }
                        break;
                    }
                }

                // Pairing window: a runtime error more than five minutes from a matched entry is
                // not attached to it.
                var within = TimeSpan.FromMinutes(5);
                var file = Path.Combine(outputDir, "EventLogs.txt");
                if (alvanorEntries.Count > 0)
                {
                    // StreamWriter replaces any EventLogs.txt already in outputDir.
                    using (var sw = new StreamWriter(file))
                    {
                        foreach (var e in alvanorEntries)
                        {
                            try
                            {
                                // Entries are handled in log order, so an earlier matched entry
                                // claims a nearby runtime error before a later one can.
                                var dotNet = FindClosest(e, within, dotNetRuntimeEntries);
                                sw.WriteLine(string.Format("***Begin Entry {0}***", e.TimeGenerated));
                                WriteEventLogEntry(sw, e, true);
                                if (dotNet != null)
                                {
                                    sw.WriteLine();
                                    sw.WriteLine("--- .NET Runtime ---");
                                    WriteEventLogEntry(sw, dotNet, false);
                                }
                            }
                            catch (Exception x)
                            {
                                // A failure while writing one entry is recorded; the writer stays
                                // open, and the remaining entries are still written.
                                Errors.AppendLine("GatherEvents error: " + x.Message);
                            }
                        }
                    }

                    outputFiles.Add(file);
                }
            }
            catch (Exception x)
            {
                Errors.AppendLine("Error retrieving event logs!");
                Errors.AppendLine(x.Message);
            }

            return outputFiles;
        }

        public static string RunSystemDiagnostic(string elveriaDir, string outputFile)
        {
            // Runs the diagnostic executable in auto-save mode only when the main executable's
            // file version is at least 17.7.24. Otherwise it records a warning asking for a manual
            // run. When the main executable does not exist, nothing runs and nothing is recorded.
            try
            {
                var elveriaExe = Path.Combine(elveriaDir, "OpticStudio.exe");
                if (File.Exists(elveriaExe))
                {
                    bool hasAutoSave = false;
                    // A reflection-only load reads the assembly's attributes without running any
                    // of its code. The version is taken from the first constructor argument of
                    // AssemblyFileVersionAttribute.
                    foreach (var attr in Assembly.ReflectionOnlyLoadFrom(elveriaExe).CustomAttributes)
                    {
                        if (attr.AttributeType == typeof(AssemblyFileVersionAttribute))
                        {
                            var s = attr.ConstructorArguments[0].Value as string;
                            Errors.AppendLine("ELVERIA File Version: " + s);
                            var regex = new Regex(@"(\d+)\.(\d+)\.(\d+)", RegexOptions.Compiled | RegexOptions.IgnoreCase);
                            var match = regex.Match(s);
                            if (match.Success)
                            {
                                int major = int.Parse(match.Groups[1].Value);
                                int minor = int.Parse(match.Groups[2].Value);
                                int revision = int.Parse(match.Groups[3].Value);

                                // The three branches form a version comparison. 18.0.0 passes the
                                // first, 17.8.0 the second, and 17.7.24 the third; 17.7.23 and
                                // 16.9.99 pass none.
                                if (major > 17)
                                {
                                    hasAutoSave = true;
                                }
                                else if ((major == 17) && (minor > 7))
                                {
                                    hasAutoSave = true;
                                }
                                else if (((major == 17) && (minor == 7)) && (revision >= 24))
                                {
                                    hasAutoSave = true;
                                }
                            }
                        }
                    }

                    if (hasAutoSave)
                    {
                        var drExe = Path.Combine(elveriaDir, "GalvaVo.exe");
                        // The path is wrapped in quotes, so a path with spaces reaches the tool as
                        // one argument.
                        var cmdLine = string.Format("-autoSave=\"" + outputFile + "\"");
                        var sync = new ManualResetEvent(false);
                        bool closed = false;
                        var psi = new ProcessStartInfo(drExe) { Arguments = cmdLine };
                        // EnableRaisingEvents must be true for Exited to fire. Without it the
                        // handler never sets the event, and every run would wait the full five
                        // minutes.
                        var process = new Process {
                            StartInfo = psi,
                            EnableRaisingEvents = true
                        };
                        process.Exited += (ps, pe) =>
                        {
                            closed = true;
                            sync.Set();
                        };

                        process.Start();
                        // Returns when the process exits or after five minutes. The process is not
                        // stopped on timeout; the closed flag alone tells which case happened.
                        sync.WaitOne(TimeSpan.FromMinutes(5));
                        if (!closed)
                        {
                            Errors.AppendLine("GalvaVo timed out!");
                        }
                    }
                    else
                    {
                        Errors.AppendLine("Warning - System Diagnostic must be run manually!");
                    }
                }

                // The path is returned even when nothing ran, so a non-empty result does not mean
                // the report exists. string.Empty is returned only after an exception.
                return outputFile;
            }
            catch (Exception x)
            {
                Errors.AppendLine("Error running system diagnostic!");
                Errors.AppendLine(x.Message);
            }
            return string.Empty;
        }

        public static IEnumerable<string> GetAlvanorRootFolders()
        {
            // Yields the root path stored in the registry, if one is set, and then always the
            // vendor folder under Documents. The two may be the same path.
            var key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Alvanor");
            if (key != null)
            {
                var alvanorRoot = key.GetValue("AlvanorRoot") as string;
                if (alvanorRoot != null)
                    yield return alvanorRoot;
            }

            var docsPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            yield return Path.Combine(docsPath, @"Alvanor");
        }

        /// <summary>
        /// Enumerate all directories containing ZENTATRO logs. Actual log files may not be present in these directories
        /// </summary>
        /// <returns></returns>
        public static IEnumerable<string> GetZentatroLogDirectories()
        {
            // default location
            var myDocs = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // The Documents folder itself comes first. Existence is not checked here;
            // GetKeyStatFiles and GetVersionFiles skip missing directories.
            yield return myDocs;

            // 2023 default
            var lic1 = Path.Combine(myDocs, "Alvanor", "License");
            yield return lic1;

            // this is no longer necessary in ELVERIA-API, but be safe
            var key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Alvanor");
            // The registry-based location is added only when it differs from the Documents-based
            // License folder.
            if(key!=null)
            {
                var s = key.GetValue("AlvanorRoot") as string;
                if(s!= null)
                {
                    s = Path.Combine(s, "License");
                    // The comparison ignores case, matching Windows paths, so the same folder
                    // written in a different case is not yielded twice.
                    if(String.Compare(lic1, s, true) != 0)
                        yield return s;
                }
            }
        }

        private static string GetKeyStatLicense(string file)
        {
            // The whole file is read. The first line matching MatchLicenseKey decides the result;
            // when no line matches, the result is null.
            foreach (var line in File.ReadAllLines(file))
            {
                var match = MatchLicenseKey.Match(line);
                if(match.Success)
                {
                    return match.Groups[1].Value;
                }
            }
            return null;
        }

        private static DateTime? GetKeyStatDateTime(string file)
        {
            // FileInfo always supplies a LastWriteTime, so the nullable result here always has a
            // value.
            var info = new FileInfo(file);
            return info.LastWriteTime;
        }        

        public static string GetLicenseKey()
        {
            // Gathers KEY_STAT files from every log directory, keys them by last write time, and
            // returns the key found in the newest file. If that newest file has no matching line,
            // its stored value is null, and null is returned.
            Dictionary<DateTime, string> dates = new Dictionary<DateTime, string>();
            List<string> files = new List<string>();
            GetZentatroLogDirectories().ToList().ForEach(dir => files.AddRange(GetKeyStatFiles(dir)));
            DateTime latest = DateTime.MinValue;
            List<string> fileIssues = new List<string>();
            foreach (var file in files)
            {
                var dt = GetKeyStatDateTime(file);
                if (dt.HasValue && dt.Value > latest)
                    latest = dt.Value;
                else if (!dt.HasValue)
                    fileIssues.Add(Path.GetFileName(file));
                var line = GetKeyStatLicense(file);
                // A file with no key line is listed as an issue, but it is still stored under its
                // time below, so it can still win as the newest.
                if (string.IsNullOrEmpty(line))
                    fileIssues.Add(file);
                // Two files with the same write time cannot both be stored. The first one seen is
                // kept, and the later one is listed as an issue.
                if (!dates.ContainsKey(dt.Value))
                    dates.Add(dt.Value, line);
                else
                    fileIssues.Add(Path.GetFileName(file));
            }
            // Problems go only to a trace warning, not to Errors, and do not stop the lookup.
            if (fileIssues.Count > 0)
            {
                StringBuilder sb = new StringBuilder("Unable to parse the following files:" + Environment.NewLine + fileIssues[0]);
                for (int i = 1; i < fileIssues.Count; i++)
                    sb.Append(Environment.NewLine + fileIssues[i]);
                Trace.TraceWarning(sb.ToString());
            }
            // latest stays at MinValue only when no KEY_STAT file was found, so that case ends in
            // an exception rather than a null return.
            if (latest == DateTime.MinValue)
                throw new Exception("Couldn't locate an OpticStudio license key");
            return dates[latest];
        }

        private static string ParseKeyStatLicense(string keyline)
        {
            // Splits on single spaces and returns the token after the first token equal to "key"
            // in any case; "Key ABC License" gives "ABC". Null input returns an empty string. A
            // missing label, or a label as the last token, throws.
            var split = keyline?
                .Split(new char[] { ' ' });
            if (split?.Count() > 0)
            {
                int ind = -1;
                foreach (var item in split)
                    if (item.ToLower() == "key")
                    { ind = split.ToList().IndexOf(item); break; }
                if (ind == -1) throw new Exception("KEY_STAT error: Unable to locate license key. Key label not found");
                if (split.Count() <= ind + 1) throw new Exception("KEY_STAT error: Unable to locate license key. Key string not found");
                return split[ind + 1];
            }
            return string.Empty;
        }

        private static string ParseKeyStatTime(string timedata)
        {
            // Empty tokens are dropped, so runs of spaces count as one. The text from the fourth
            // token onward is rejoined with single spaces; "a b  c d e" gives "d e". Fewer than
            // four tokens makes split[3] throw.
            var split = timedata.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);

            StringBuilder sb = new StringBuilder($"{split[3]}");

            for (int i = 4; i < split.Count(); i++)
            {
                sb.Append(@" " + split[i]);
            }
            return sb.ToString();
        }

        public static IEnumerable<string> GetKeyStatFiles(string dir)
        {
            // Lazy. A directory that does not exist yields nothing instead of throwing, and only
            // the top level is searched.
            if (Directory.Exists(dir))
            {
                var files = Directory.GetFiles(dir, @"KEY_STAT*.LOG");
                foreach (var file in files)
                    yield return file;
            }
        }

        public static IEnumerable<string> GetAllKeyStatData()
        {
            // Returns the lines of every KEY_STAT file in directory order, then file order, as one
            // list. A file that cannot be read throws out of this method.
            var retVal = new List<string>();
            var files = new List<string>();
            var lines = new List<string>();

            GetZentatroLogDirectories().ToList().ForEach(directory =>
            {
                files.AddRange(GetKeyStatFiles(directory));
            });

            files.ForEach(file =>
            {
                lines.AddRange(File.ReadAllLines(file));
            });

            return lines;
        }

        private static IEnumerable<string> GetVersionFiles(string dir)
        {
            // Matches only a file named VERSION.LOG in the top level of the directory; a missing
            // directory yields nothing.
            if (Directory.Exists(dir))
            {
                var files = Directory.GetFiles(dir, @"VERSION.LOG");
                foreach (var file in files)
                    yield return file;
            }
        }

        /// <summary>
        /// Return the ZENTATRO log files in the given directory (non-recursive)
        /// </summary>
        /// <param name="dir"></param>
        /// <returns></returns>
        private static IEnumerable<string> GetZentatroLogFiles(string dir)
        {
            if (Directory.Exists(dir))
            {
                // KEY_STAT logs are yielded before VERSION.LOG. Both searches happen lazily, as
                // the caller enumerates.
                var files = Directory.GetFiles(dir, @"KEY_STAT*.LOG");
                foreach (var file in files)
                    yield return file;

                files = Directory.GetFiles(dir, @"VERSION.LOG");
                foreach (var file in files)
                    yield return file;
            }
        }

        /// <summary>
        /// Copy a log file into a destination output directory, avoiding file name collisions, and return the file path
        /// </summary>
        /// <param name="file"></param>
        /// <param name="destinationDirectory"></param>
        /// <returns></returns>
        private static string CopyZentatroLogFile(string file, string destinationDirectory)
        {
            // When KEY_STAT.LOG already exists in the destination, the copy becomes
            // KEY_STAT_1.LOG, then KEY_STAT_2.LOG, and so on. Same-named logs from different
            // directories therefore all survive.
            var destFileBase = Path.GetFileName(file);
            var destFile = Path.Combine(destinationDirectory, destFileBase);
            if (File.Exists(destFile))
            {
                var nameOnly = Path.GetFileNameWithoutExtension(destFile);
                var ext = Path.GetExtension(destFile);
                int i = 1;
                do
                {
                    destFile = Path.Combine(destinationDirectory, nameOnly + "_" + i++ + ext);
                } while (File.Exists(destFile));
            }
            // overwrite matters only if a file appears at the chosen name between the existence
            // check and the copy.
            File.Copy(file, destFile, overwrite: true);
            return destFile;
        }

        public static List<string> GatherVersionFiles(string outputDir)
        {
            // Copies every VERSION.LOG from the log directories into outputDir and returns the new
            // paths. The inner try means a failure in one directory is recorded and the rest are
            // still copied.
            var retVal = new List<string>();

            try
            {
                foreach (var directory in GetZentatroLogDirectories())
                {
                    try
                    {
                        foreach (var file in GetVersionFiles(directory))
                        {
                            retVal.Add(CopyZentatroLogFile(file, outputDir));
                        }
                    }
                    catch (Exception x)
                    {
                        Errors.AppendLine("Error retrieving files for directory: " + directory);
                        Errors.AppendLine(x.Message);
                    }
                }
            }
            catch (Exception x)
            {
                Errors.AppendLine("Error retrieving log files!");
                Errors.AppendLine(x.Message);
            }

            return retVal;
        }

        public static List<string> GatherKeyStatFiles(string outputDir)
        {
            // Same pattern as GatherVersionFiles, for KEY_STAT*.LOG files. Paths are renamed on
            // collision by CopyZentatroLogFile.
            var retVal = new List<string>();

            try
            {
                foreach (var directory in GetZentatroLogDirectories())
                {
                    try
                    {
                        foreach (var file in GetKeyStatFiles(directory))
                        {
                            retVal.Add(CopyZentatroLogFile(file, outputDir));
                        }
                    }
                    catch (Exception x)
                    {
                        Errors.AppendLine("Error retrieving files for directory: " + directory);
                        Errors.AppendLine(x.Message);
                    }
                }
            }
            catch (Exception x)
            {
                Errors.AppendLine("Error retrieving log files!");
                Errors.AppendLine(x.Message);
            }

            return retVal;
        }

        private static string GetString(object obj, string def)
        {
            // def is returned both for null and for an object whose ToString is empty or
            // whitespace.
            if (obj == null)
            {
                return def;
            }

            var r = obj.ToString();
            if (string.IsNullOrWhiteSpace(r))
            {
                return def;
            }

            return r;
        }

        public static string GatherInstalledApplications(string outputFile)
        {
            // Lists the programs registered under the machine-wide Uninstall key, sorted by text.
            // Per-key errors are written into the same file ahead of the list, followed by one
            // blank line. Failing to create the output file throws out of this method.
            using (var sw = new StreamWriter(outputFile))
            {
                bool hasError = false;
                var appList = new List<string>();
                try
                {
                    var uninstall = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Uninstall", false);
                    foreach (var keyName in uninstall.GetSubKeyNames())
                    {
                        try
                        {
                            var skey = uninstall.OpenSubKey(keyName);
                            // Keys holding one value or none are skipped. For the rest,
                            // DisplayName is used, or the key name when DisplayName is blank.
                            if (skey.ValueCount > 1)
                            {
                                var displayName = skey.GetValue("DisplayName") as string;
                                if (string.IsNullOrWhiteSpace(displayName))
                                {
                                    appList.Add(keyName);
                                }
                                else
                                {
                                    appList.Add(displayName);
                                }
                            }
                        }
                        catch (Exception x)
                        {
                            hasError = true;
                            sw.WriteLine(string.Format("Error retriveing {0}: {1}", keyName, x.Message));
                        }
                    }
                }
                catch (Exception x)
                {
                    hasError = true;
                    sw.WriteLine("Error retrieving Uninstall!");
                    sw.WriteLine(x.Message);
                }

                if (hasError)
                {
                    sw.WriteLine();
                }

                appList.Sort();
                foreach (var app in appList)
                {
                    sw.WriteLine(app);
                }
            }

            return outputFile;
        }

        private static IEnumerable<string> GetFiles(string dir)
        {
            // Depth-first listing. The directory path comes first, then one line per file with its
            // size right-aligned to 12 characters, two tabs and the name, then each subdirectory
            // the same way. A 2048-byte x.dll appears as eight spaces, "2048", two tabs and
            // "x.dll".
            yield return dir;

            var fin = Directory.GetFiles(dir);
            foreach (var f in fin)
            {
                var info = new FileInfo(f);
                var name = Path.GetFileName(f);
                yield return string.Format("{0}\t\t{1}", info.Length.ToString().PadLeft(12, ' '), name);
            }

            var dirs = Directory.GetDirectories(dir);
            foreach (var d in dirs)
            {
                foreach (var s in GetFiles(d))
                {
                    yield return s;
                }
            }
        }

        private static string GetSystemInfo()
        {
            // Builds a text block of OS, CPU, memory and runtime facts. Any failure outside the
            // WMI block ends the block early and records the error in Errors.
            var sb = new StringBuilder();

            try
            {
                sb.AppendLine("--Operating System Info--");
                var comp = new Microsoft.VisualBasic.Devices.ComputerInfo();
                if (comp != null)
                {
                    sb.AppendLine("Full name: " + comp.OSFullName);
                    sb.AppendLine("Version: " + comp.OSVersion);
                    sb.AppendLine("Platform: " + comp.OSPlatform);
                }
                sb.AppendLine("Is 64-bit: " + Environment.Is64BitOperatingSystem.ToString());
                var os = Environment.OSVersion;
                sb.AppendLine("OS alt description: " + os.VersionString);

                sb.AppendLine("");

                sb.AppendLine("--Other System Info--");
                try
                {
                    // The WMI queries have their own empty catch, so a WMI failure only leaves out
                    // the processor lines. Only the processor query is enumerated, and the
                    // processor count line repeats once per processor object.
                    using (ManagementObjectSearcher processorSeacher = new ManagementObjectSearcher("select * from Win32_Processor"))
                    using (ManagementObjectSearcher systemSearcher = new ManagementObjectSearcher("select * from Win32_ComputerSystem"))
                    using (ManagementObjectSearcher memorySearcher = new ManagementObjectSearcher("select * from Win32_PhysicalMemory"))
                    {
                        foreach (var mo in processorSeacher.Get())
                        {
                            sb.AppendLine("Processor name: " + mo["Name"]?.ToString());
                            sb.AppendLine("Clock speed: " + mo["CurrentClockSpeed"]?.ToString());
                            sb.AppendLine("Processor count: " + Environment.ProcessorCount.ToString());
                        }
                    }
                }
                catch { }

                if (comp != null)
                {
                    sb.AppendLine("Total physical memory: " + comp.TotalPhysicalMemory.ToString());
                    sb.AppendLine("Available physical memory: " + comp.AvailablePhysicalMemory.ToString());
                }

                sb.AppendLine("Is 64-bit process: " + Environment.Is64BitProcess.ToString());
                sb.AppendLine(".NET Version: " + Environment.Version?.ToString());
                sb.AppendLine("Temp directory: " + Path.GetTempPath());
            }
            catch (Exception x)
            {
                Errors.AppendLine("Failed to retrieve system information!");
                Errors.AppendLine(x.Message);
            }

            return sb.ToString();
        }

        public static string GatherAdditionalSystemData(string elveriaDir, string outputFile, bool ignoreEnvironmentVariables = true)
        {
            // The output file is always written with system info. The recursive file listing is
            // added only when elveriaDir exists, and environment variables only when
            // ignoreEnvironmentVariables is false, which is not the default.
            using (var sw = new StreamWriter(outputFile))
            {
                sw.WriteLine(GetSystemInfo());

                if (!string.IsNullOrWhiteSpace(elveriaDir) && Directory.Exists(elveriaDir))
                {
                    sw.WriteLine();
                    sw.WriteLine("--- File Listing ---");
                    sw.WriteLine();
                    foreach (var f in GetFiles(elveriaDir))
                    {
                        sw.WriteLine(f);
                    }
                }

                sw.WriteLine();

                if (!ignoreEnvironmentVariables)
                {
                    sw.WriteLine("--- Environment Variables ---");
                    sw.WriteLine();
                    var variables = Environment.GetEnvironmentVariables();
                    foreach (var key in variables.Keys)
                    {
                        sw.WriteLine(string.Format("{0}={1}", key, variables[key]));
                    }
                }
            }

            return outputFile;
        }

        private static string GetProcessString(Process p)
        {
            // Null gives an empty string. Otherwise the line is the id right-aligned to six
            // characters in brackets, the name padded to 40, and a tab plus the executable path
            // when it can be read.
            if (p == null)
            {
                return string.Empty;
            }

            var r = string.Format("[{0}] {1}", p.Id.ToString().PadLeft(6, ' '), p.ProcessName.PadRight(40, ' '));
            try
            {
                // MainModule is read only for a running process. Win32Exception, which comes from
                // processes that refuse access, is dropped quietly; other exceptions become trace
                // warnings.
                if (!p.HasExited)
                {
                    if (p?.MainModule != null)
                    {
                        if (!string.IsNullOrWhiteSpace(p?.MainModule?.FileName))
                        {
                            r += "\t" + p.MainModule.FileName;
                        }
                    }
                }
            }
            catch (Exception x)
            {
                // sometimes, processes just won't give us the name. This seems to be a normal thing we don't need to worry about (access denied or something)
                if (!(x is Win32Exception))
                {
                    Trace.TraceWarning(x.Message);
                }
            }

            return r;
        }

        public static string GatherRunningProcesses(string outputFile)
        {
            try
            {
                // Lines are sorted by process name with a culture-aware comparison, so instances
                // of the same program end up next to each other. Failures are recorded in Errors,
                // and the path is always returned.
                using (var sw = new StreamWriter(outputFile))
                {
                    var list = new List<KeyValuePair<string, string>>();
                    foreach (var p in Process.GetProcesses())
                    {
                        try
                        {
                            list.Add(new KeyValuePair<string, string>(p.ProcessName, GetProcessString(p)));
                        }
                        catch (Exception x)
                        {
                            Errors.AppendLine("Process error: " + x.Message);
                        }
                    }
                    list.Sort(new Comparison<KeyValuePair<string, string>>((kvp1, kvp2) =>
                    {
                        return kvp1.Key.CompareTo(kvp2.Key);
                    }));
                    foreach (var p in list)
                    {
                        sw.WriteLine(p.Value);
                    }
                }
            }
            catch (Exception x)
            {
                Errors.AppendLine("Error retrieving running processes!");
                Errors.AppendLine(x.Message);
            }
            return outputFile;
        }

        public static void RunAll(string outputDir, string elveriaDir)
        {
            // Errors is cleared first, so log.txt reports only this run. log.txt stays open for
            // the whole run, and it receives the Errors text last.
            Errors.Clear();
            Directory.CreateDirectory(outputDir);
            using (var sw = new StreamWriter(Path.Combine(outputDir, "log.txt")))
            {
                try
                {
                    // A caller-supplied directory is used when it exists; otherwise the registry
                    // lookup is tried.
                    if (string.IsNullOrWhiteSpace(elveriaDir) || !Directory.Exists(elveriaDir))
                    {
                        elveriaDir = GetELVERIADir();
                    }

                    if (string.IsNullOrWhiteSpace(elveriaDir) || !Directory.Exists(elveriaDir))
                    {
                        sw.WriteLine("Could not find OpticStudio directory!");
                    }
                    else
                    {
                        sw.WriteLine("OpticStudio directory: " + elveriaDir);
                        Console.WriteLine("Running system diagnostic...");
                        RunSystemDiagnostic(elveriaDir, Path.Combine(outputDir, "SystemDiagnostic.txt"));
                    }

                    Console.WriteLine("Gathering additional system data...");
                    // Called even when no install directory was found. GatherAdditionalSystemData
                    // then just leaves out the file listing.
                    GatherAdditionalSystemData(elveriaDir, Path.Combine(outputDir, "SystemData.txt"));

                    Console.WriteLine("Gathering list of installed applications...");
                    GatherInstalledApplications(Path.Combine(outputDir, "InstalledPrograms.txt"));

                    Console.WriteLine("Gathering Alvanor KeyStat files...");
                    GatherKeyStatFiles(outputDir);

                    Console.WriteLine("Gathering Alvanor Version files...");
                    GatherVersionFiles(outputDir);

                    Console.WriteLine("Gathering event logs...");
                    GatherEvents(outputDir);

                    Console.WriteLine("Gathering list of running processes...");
                    GatherRunningProcesses(Path.Combine(outputDir, "Processes.txt"));
                }
                catch (Exception x)
                {
                    Errors.AppendLine("Error collecting data!");
                    Errors.AppendLine(x.Message);
                }

                if (Errors.Length > 0)
                {
                    sw.WriteLine(Errors.ToString());
                }
            }
        }

        public static void ZipDirectory(string dir, string outputFile)
        {
            // Creates the zip's parent directory if needed. With includeBaseDirectory set to true,
            // every entry is stored under the source folder's own name. CreateFromDirectory throws
            // if outputFile already exists.
            if (!Directory.Exists(Path.GetDirectoryName(outputFile)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(outputFile));
            }

            ZipFile.CreateFromDirectory(dir, outputFile, CompressionLevel.Optimal, true);
        }

        /// <summary>
        /// Zips all files in a directory into the specified file as a single .ZIP file
        /// </summary>
        /// <param name="outputFilePath"></param>
        /// <param name="directoryPath"></param>
        public static void ZipArchive(string directoryPath, string outputFilePath)
        {
            // FileMode.Create replaces any existing file. Only top-level files are added, each
            // under its bare name, so subdirectories are not included.
            using (FileStream zipToOpen = new FileStream(outputFilePath, FileMode.Create))
            {
                using (var archive = new System.IO.Compression.ZipArchive(zipToOpen, ZipArchiveMode.Update))
                {
                    var foundFiles = Directory.GetFiles(directoryPath).Select(file => new FileInfo(file)).ToList();
                    foundFiles.ForEach(thisFile => archive.CreateEntryFromFile(thisFile.FullName, thisFile.Name));
                }
            }
        }

    }
}
