/*
 * Splits text lines into a leading code token and its arguments, then turns them into code objects
 * through ZentatroCode.GetCode. GetLineCode and GetLinesByCode instead treat a line's first four
 * characters as its code. ParseLine rejoins split arguments for codes that carry a configuration
 * path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using WelviZo.Interfaces;
using WelviZo.Classes;

namespace WelviZo.Parsers
{
    public class ZentatroParserBase
    {
        protected class ZentatroParseObject
        {
            public string code;
            public List<object> args;
        }

        public static string GetLineCode(string line)
        {
            // Lines shorter than four characters yield an empty string.
            if (line.Length >= 4)
            {
                return line.Substring(0, 4);
            }

            else return string.Empty;
        }

        public static List<string> GetLineCodes(string file)
        {
            if (File.Exists(file))
            {
                // Lines that are empty or only whitespace are dropped before codes are taken.
                return File.ReadAllLines(file).Where(line => !String.IsNullOrWhiteSpace(line)).Select((line =>
                {
                    return GetLineCode(line);
                })).ToList();
            }
            return null;
        }

        public static List<string> GetLinesByCode(string file, params string[] codes)
        {
            // Requested codes that are not exactly four characters long never match; a line
            // matches when its first four characters equal one of the rest.
            return File.ReadAllLines(file).Where(
                line =>
                    !String.IsNullOrWhiteSpace(line) && line.Length >= 4 && codes.Where(code => code.Length == 4).Contains(line.Substring(0, 4))
                ).ToList();
        }

        protected static ZentatroParseObject ParseLineIntoObject(string line)
        {
            // Leading whitespace is trimmed. A token is either a double-quoted run with its quotes
            // kept or a run of non-space characters, so FOO "a b" c gives FOO, "a b" and c.
            var argumentArray = Regex.Matches(line.TrimStart(new char[] {}), "[\\\"].+?[\\\"]|[^ ]+").Cast<Match>().Where(args => args.Length > 0).Select(args => args.Value).ToList();

            if (argumentArray.Count == 0)
            {
                return null;
            }

            string code = argumentArray[0];
            // Remove takes out the first equal item, which is the code itself at index zero,
            // leaving only the arguments.
            argumentArray.Remove(code);

            return new ZentatroParseObject() { code = code, args = argumentArray.Cast<object>().ToList() };
        }

        public static IZentatroCode ParseLine(string line)
        {
            ZentatroParseObject obj = ParseLineIntoObject(line);

            if (obj == null)
            {
                return null;
            }

            var zentatroCode = ZentatroCode.GetCode(obj.code, obj.args);

            // A path split at spaces is rejoined with single spaces into one argument. For
            // example, C:\Alvanor\User and Files\ become C:\Alvanor\User Files\.
            if (zentatroCode is IHasConfigurationPath && obj.args.Count > 1)
            {
                var sb = new System.Text.StringBuilder();
                foreach (var a in obj.args)
                {
                    sb.Append((string)a + " ");
                }
                // TrimEnd drops the trailing space left by the loop before the single joined
                // argument is passed on.
                zentatroCode.ProcessArguments(new List<Object> { sb.ToString().TrimEnd(new char[]{}) });
            }

            return zentatroCode;
        }
    }
}
