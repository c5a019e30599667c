// Stand-in for the host's main view model: the start settings and folders that 004 and 013 read and set.
using System;
using System.IO;
using System.Threading;

namespace GalviVex.Common.ViewModels
{
    public static class MainViewModel
    {
        public static string CommandLine { get; set; }

        /// <summary>
        /// Nothing in the stand-in asks the host to stop at once.
        /// </summary>
        public static bool ExitImmediately { get; set; }

        public static string UserEnvironmentFile { get; set; }

        public static string APIConfigFile { get; set; }

        public static string RequestedCulture { get; set; }

        /// <summary>
        /// The host's folder: where this assembly lies, next to the host executable and ZENRIZA.dll.
        /// </summary>
        public static string ExecutablePath => Path.GetDirectoryName(AssemblyLocation);

        public static string AssemblyLocation => typeof(MainViewModel).Assembly.Location;

        public static string ApplicationPath => AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>
        /// Set by an in-process start; the server sets it once it serves.
        /// </summary>
        public static ManualResetEvent InitHandle { get; set; }

        public static bool CallingAppIsLocal { get; set; }
    }
}
