/*
 * Reads the OpticStudio.CFG file under the root directory into code objects, one per line. It
 * looks up the first entry with a given code, which GetLocaleCode uses to return the locale of the
 * LANG entry.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using WelviZo.Classes;
using WelviZo.Interfaces;
using WelviZo.ZentatroCodes;

namespace WelviZo.Parsers
{
    public class CfgParser : ZentatroParserBase
    {
        /// <summary>
        /// Returns null when the file is missing; otherwise one entry per line in file order, with
        /// null for lines that hold no tokens.
        /// </summary>
        public static List<IZentatroCode> ParseAll(string file)
        {
            if (!File.Exists(file))
            {
                return null;
            }

            var codes = new List<IZentatroCode>();
            string[] lines = File.ReadAllLines(file);

            foreach (var line in lines)
            {
                var code = ParseLine(line);
                codes.Add(code);
            }

            return codes;
        }

        private static T GetTypedCode<T>(string code) where T : IZentatroCode
        {
            // Re-reads the file on every call, skips null entries and casts the first match to T.
            return (T)ParseAll(AlvanorDirectory.AlvanorRootDirectory+"\\Configs\\OpticStudio.CFG").Where(e => e != null && e.Code == code).First();
        }

        public static string GetLocaleCode()
        {
            return GetTypedCode<LangCode>("LANG").Locale;
        }
    }
}
