using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;

namespace ErrorReporting.Classes
{
    /// <summary>
    /// Launches help for a specified topic.
    /// </summary>
    public static class HelpLauncher
    {
        /// <summary>
        /// Walks up from the entry assembly's folder to the first ancestor that contains a Help
        /// folder, so "...\App\bin" finds "...\App\Help". If no ancestor has one, a fixed path is
        /// used.
        /// </summary>
        private static string GetHelpFilePath()
        {
            string baseDir = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
            // Path.GetDirectoryName returns null at a drive root, which ends the walk.
            while (baseDir!=null && baseDir.Length>0)
            {
                string helpDir = Path.Combine(baseDir, @"Help");

                if (Directory.Exists(helpDir))
                    return Path.Combine(helpDir, @"OpticStudio_Help");
                else
                    baseDir = Path.GetDirectoryName(baseDir);
            }

            return @"C:\Program Files\OpticStudio\Help";
        }

        /// <summary>
        /// Appends "_ja.chm" for the ja-JP UI culture and "_EN.chm" for every other culture, en-US
        /// included.
        /// </summary>
        public static string GetHelpFileName()
        {
            string helpFile = GetHelpFilePath();

            // which language should we display the help in?
            string uiLanguage = CultureInfo.CurrentUICulture?.Name ?? string.Empty;

            switch (uiLanguage)
            {
                case "ja-JP":
                    helpFile += @"_ja.chm";
                    break;
                case "en-US":
                // Default to English to avoid FileNotFoundException for missing help File
                default:
                    helpFile += @"_EN.chm";
                    break;
            }
            return helpFile;
        }

        /// <summary>
        /// Launch help for a specific topic.
        /// </summary>
        /// <param name="topicId">The ID for the topic to be displayed.</param>
        public static void LaunchHelpTopic(int topicId)
        {
            string helpFile = GetHelpFileName();
            // The -mapid switch opens the topic mapped to this numeric ID inside the compiled help
            // file.
            string arguments = string.Format(@"-mapid {0} ms-its:{1}", topicId, helpFile);
            Process.Start(@"HH.EXE", arguments);
        }

        /// <summary>
        /// Launch help general.
        /// </summary>
        public static void LaunchHelpTopic()
        {
            string helpFile = GetHelpFileName();
            string arguments = @"ms-its:" + helpFile;
            Process.Start(@"HH.EXE", arguments);
        }
    }
}
