// Stand-in for the host's helper library that finds the host's folder (the host's installation is not here).
// The folder is the client's setting AlvanorDirectory (appSettings), else the folder of this library, where the
// build puts the host next to ZENRIZA.dll.
using System.Configuration;
using System.IO;

namespace ZENRIZA_NetHelper
{
    public static class ZENRIZA_Initializer
    {
        /// <summary>
        /// True when the host executable is in the host's folder.
        /// </summary>
        public static bool Initialize()
        {
            return File.Exists(Path.Combine(GetAlvanorDirectory(), "AlvanorServer.exe"));
        }

        public static string GetAlvanorDirectory()
        {
            string dir = ConfigurationManager.AppSettings["AlvanorDirectory"];
            return string.IsNullOrWhiteSpace(dir) ? Path.GetDirectoryName(typeof(ZENRIZA_Initializer).Assembly.Location) : dir;
        }
    }
}
