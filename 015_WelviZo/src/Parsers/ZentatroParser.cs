/*
 * Reads a text file into a list of code objects and derives from it the files those codes
 * reference. ParseAll turns each line into a code through ParseLine. It nests the codes that
 * follow a SURF code under that surface until POPS closes the section. GetDependencies then walks
 * the top-level codes and their direct children and takes the non-blank paths of those that
 * implement IHasPaths. It records each new path once, together with the code that named it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using WelviZo.Interfaces;
using WelviZo.Classes;

namespace WelviZo.Parsers
{
    public class ZentatroParser : ZentatroParserBase
    {
        public static List<ZentatroDependency> GetDependencies(string file)
        {
            if (!File.Exists(file))
            {
                // Unlike ParseAll, which returns null for a missing file, this method throws.
                throw new FileNotFoundException("Could not GetDependencies. " + file + " could not be found.");
            }

            var Codes = ParseAll(file);

            var AllDependencies = new List<ZentatroDependency>();

            foreach (IZentatroCode code in Codes)
            {
                if (code is IHasPaths)
                {
                    // The Any check only sees paths added by earlier codes, because ToList runs
                    // before AddRange. Grouping by hash code is what folds a path that the same
                    // code lists twice into a single entry.
                    var CodeDependencies = ((IHasPaths)code).Paths
                        .Where(
                            path =>
                                !String.IsNullOrWhiteSpace(path) &&
                                !AllDependencies.Any(e => e.Path == path)).GroupBy(path => path.GetHashCode()).Select(
                                    g => new ZentatroDependency { Path = g.First(), Code = code })
                        .ToList();

                    AllDependencies.AddRange(CodeDependencies);
                }

                // Only direct children are searched. A child's dependency records the child as
                // Code, not its SURF parent.
                if (code is IHasChildCodes)
                {
                    foreach (var child in ((IHasChildCodes)code).Children)
                    {
                        if (child is IHasPaths)
                        {
                            var childDependencies =
                                ((IHasPaths)child).Paths.Where(
                                    path =>
                                        !String.IsNullOrWhiteSpace(path) &&
                                        !AllDependencies.Any(e => e.Path == path)).GroupBy(
                                            path => path.GetHashCode()).Select(
                                                g => new ZentatroDependency { Path = g.First(), Code = child })
                                    .ToList();

                            AllDependencies.AddRange(childDependencies);
                        }
                    }
                }
            }

            return AllDependencies;
        }

        /// <summary>
        /// Returns null for a missing file, and an empty list for .elveria files in any case. SURF
        /// starts a surface that takes every later code as a child, up to and including POPS.
        /// </summary>
        public static List<IZentatroCode> ParseAll(string file)
        {
            if (!File.Exists(file))
            {
                return null;
            }

            var codeList = new List<IZentatroCode>();

            var extension = Path.GetExtension(file).ToLower();

            // Lower-casing the extension makes the check match ".ELVERIA" as well.
            if (extension == ".elveria")
            {
                // Don't parse the elveria binary files
                return new List<IZentatroCode>();
            }

            var lines = File.ReadAllLines(file);

            IHasChildCodes currentSurface = null;

            for (int i = 0; i < lines.Length; i++)
            {
                IZentatroCode code = ParseLine(lines[i]);
                if (code != null)
                {
                    // Inside a section every code goes to the surface's Children rather than to
                    // codeList, and that includes a nested SURF.
                    if (currentSurface != null)
                    {
                        if (code != null)
                            currentSurface.Children.Add(code);

                        // POPS is the last sub-code code in the SURF section.
                        // Add codes to the last surface until you reach POPS, then
                        // reset currentSurface, so that new surfaces can be build
                        if (code?.Code == "POPS")
                        {
                            currentSurface = null;
                        }
                    }
                    else
                    {
                        // Example: the lines SURF, TYPE, POPS, SURF, with no second POPS, give two
                        // top-level surfaces. The first surface holds TYPE and POPS, and the
                        // second takes every line through to the end of the file.
                        if (code?.Code == "SURF")
                        {
                            currentSurface = (IHasChildCodes)code;
                            codeList.Add(currentSurface);
                        }
                        else
                        {
                            codeList.Add(code);
                        }
                    }
                }
            }

            return codeList;
        }
    }
}
