/*
 * Loads, once, the coating file names that coating.dat marks as encrypted, and tells whether a
 * given path names one of them. IsEncryptedCoatingFile starts the load on first use. If
 * coating.dat is missing, the flag stays false, so each later call reads again.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using WelviZo.Classes;

namespace WelviZo.Parsers
{
    public class CoatingsDatParser : ZentatroParserBase
    {
        private static List<string> _CoatingFiles = new List<string>();
        private static bool IsInitialized = false;

        public static void ParseAll()
        {
            if (IsInitialized)
                return;

            var coatingsDatFilepath = AlvanorDirectory.GetPath(AlvanorDirectories.Coatings) + "\\coating.dat";

            if (!File.Exists(coatingsDatFilepath))
            {
                return;
            }

            var lines = File.ReadAllLines(coatingsDatFilepath);

            // For a line such as "ENCRYPTED Foo.DAT", the second space-separated token loses its
            // folder and extension and is lowercased to "foo".
            _CoatingFiles = lines.Where((line) => line.ToLower().StartsWith("encrypted"))
                .Select((line) => Path.GetFileNameWithoutExtension(line.Split(' ').ElementAt(1)).ToLower()).ToList();
            IsInitialized = true;
        }

        public static bool IsEncryptedCoatingFile(string filepath)
        {
            if (!IsInitialized)
                ParseAll();

            // Both sides are lowercased without extension, so the match ignores case and
            // extension.
            if (_CoatingFiles.Contains(Path.GetFileNameWithoutExtension(filepath).ToLower()))
            {
                return true;
            }
            return false;
        }
    }
}
