/*
 * Picks the view model that displays a file in a package, based on the file's extension. A static
 * table pairs each lower-case extension with a constructor that also decides whether the file
 * counts as sensitive. Both overloads look up the extension in that table, fall back to
 * UnviewableFileItemViewModel when it is not there, and then set the caller's description. The
 * second overload does the same for a ZentatroDependency, using its Path.
 */
using System;
using System.Collections.Generic;
using System.IO;

using ErrorReporting.ViewModels.FileItemViewModels;

using WelviZo.Classes;

using static System.Diagnostics.Trace;

namespace ErrorReporting.Classes
{
    static class FileItemViewModelFactory
    {
        /// <summary>
        /// Keys must be lower-case and unique. Lookups lower-case the extension first, so an
        /// upper-case key would never match, and a repeated key would make this initializer throw
        /// the first time the class is used. Sensitivity belongs to the extension, not to the view
        /// model type: ".ses" and ".zda" both build a SessionFileItemViewModel, but only ".zda" is
        /// marked sensitive.
        /// </summary>
        private static Dictionary<string, Func<string, FileItemViewModel>> _FileItemViewModelExtensionMap = new Dictionary<string, Func<string, FileItemViewModel>>()
        {
            {".agf", x => new GlassFileItemViewModel(x){IsSensitive = true} },
            {".bgf", x => new GlassFileItemViewModel(x){IsSensitive = true} },
            {".bmp", x => new ImageFileItemViewModel(x){IsSensitive = true } },
            {".bsdf", x => new ScatterFileItemViewModel(x){IsSensitive = true} },
            {".crs", x => new CriticalRaysFileItemViewModel(x){IsSensitive = true} },
            {".dat", x => new DatFileItemViewModel(x){IsSensitive = true} },
            {".dll", x => new LibraryFileItemViewModel(x){IsSensitive = false} },
            {".ffd", x => new SourceFileItemViewModel(x){IsSensitive = true} },
            {".gbt", x => new PopBeamFileItemViewModel(x){IsSensitive = true} },
            {".grd", x => new GridFileItemViewModel(x){IsSensitive = true} },
            {".ies", x => new SourceFileItemViewModel(x){IsSensitive = true} },
            {".iges", x => new CadFileItemViewModel(x){IsSensitive = true} },
            {".isx", x => new ScatterFileItemViewModel(x){IsSensitive = true} },
            {".jpeg", x => new ImageFileItemViewModel(x){IsSensitive = true} },
            {".jpg", x => new ImageFileItemViewModel(x){IsSensitive = true} },
            {".ldt", x => new SourceFileItemViewModel(x){IsSensitive = true} },
            {".log", x => new LogFileItemViewModel(x){IsSensitive = false} },
            {".mf", x => new MeritFunctionFileItemViewModel(x){IsSensitive = false} },
            {".png", x =>new ImageFileItemViewModel(x){IsSensitive = true} },
            {".pob", x => new PolygonObjectFileItemViewModel(x){IsSensitive = true} },
            {".rrd", x => new SourceFileItemViewModel(x){IsSensitive = true} },
            {".rsmx", x => new SourceFileItemViewModel(x){IsSensitive = true} },
            {".sdf", x => new SourceFileItemViewModel(x){IsSensitive = true} },
            {".ses", x => new SessionFileItemViewModel(x){IsSensitive = false} },
            {".sldasm", x => new CadFileItemViewModel(x){IsSensitive = true} },
            {".sldprt", x => new CadFileItemViewModel(x){IsSensitive = true} },
            {".spcd", x => new SourceFileItemViewModel(x){IsSensitive = true} },
            {".step", x => new CadFileItemViewModel(x){IsSensitive = true} },
            {".stl", x => new CadFileItemViewModel(x){IsSensitive = true} },
            {".stp", x => new CadFileItemViewModel(x){IsSensitive = true} },
            {".tiff", x => new ImageFileItemViewModel(x){IsSensitive = true} },
            {".tob", x => new TabulatedObjectFileItemViewModel(x){IsSensitive = true} },
            {".top", x => new TolerancingOptionsFileItemViewModel(x){IsSensitive = true} },
            {".tsc", x => new ToleranceScriptFileItemViewModel(x){IsSensitive = true} },
            {".txt", x => new TextFileItemViewModel(x){IsSensitive = false} },
            {".uda", x => new ApertureFileItemViewModel(x){IsSensitive = true} },
            {".udd", x => new ToleranceDistributionFileItemViewModel(x){IsSensitive = true} },
            {".zar", x => new ZarFileItemViewModel(x){IsSensitive = true} },
            {".zas", x => new PhotoluminescenceDataFileItemViewModel(x){IsSensitive = true} },
            {".zbb", x => new BlackBoxFileItemViewModel(x){IsSensitive = false} },
            {".zbf", x => new PopBeamFileItemViewModel(x){IsSensitive = true} },
            {".zda", x => new SessionFileItemViewModel(x){IsSensitive = true} },
            {".zec", x => new CoatingFileItemViewModel(x){IsSensitive = false} },
            {".zen", x => new CadFileItemViewModel(x){IsSensitive = true} },
            {".zan", x => new CadFileItemViewModel(x){IsSensitive = true} },
            {".zes", x => new PhotoluminescenceDataFileItemViewModel(x){IsSensitive = true} },
            {".zex", x => new PhotoluminescenceDataFileItemViewModel(x){IsSensitive = true} },
            {".zmm", x => new PopBeamFileItemViewModel(x){IsSensitive = true} },
            {".zentatro", x => new ZentatroFileItemViewModel(x){IsSensitive = true} },
            {".elveria", x => new ElveriaFileItemViewModel(x){IsSensitive = true} },
            {".zof", x => new CadFileItemViewModel(x){IsSensitive = true} },
            {".zpl", x => new MacroFileItemViewModel(x){IsSensitive = false} },
            {".zqe", x => new PhotoluminescenceDataFileItemViewModel(x){IsSensitive = true} },
            {".zso", x => new AlvanorScriptObjectFileItemViewModel(x){IsSensitive = true} },
            {".zrd", x => new AlvanorRayDatabaseFileItemViewModel(x){IsSensitive = true} }
        };

        /// <summary>
        /// Returns a new view model with its Description set, or null when building one raises
        /// KeyNotFoundException. A path with no extension gives an empty extension, which is not a
        /// key, so "notes" becomes an UnviewableFileItemViewModel. A null path makes
        /// Path.GetExtension return null, and the ToLower call that follows throws
        /// NullReferenceException, which neither catch clause handles.
        /// </summary>
        public static FileItemViewModel GetFileItemViewModel(string filepath, string description = "")
        {
            try
            {
                FileItemViewModel outvalue;
                // Lower-casing makes the match case-insensitive, so "Lens.ZENTATRO" gives ".ZENTATRO", which
                // becomes ".zentatro" and finds its entry.
                if (_FileItemViewModelExtensionMap.ContainsKey(Path.GetExtension(filepath).ToLower()))
                {
                    // The stored lambda runs the view model's constructor with the full path and
                    // sets IsSensitive in its object initializer.
                    outvalue = _FileItemViewModelExtensionMap[Path.GetExtension(filepath).ToLower()](filepath);
                }
                else
                {
                    outvalue = new UnviewableFileItemViewModel(filepath);
                }
                // Set after construction so that every branch, mapped or unmapped, carries the
                // description, which defaults to empty.
                outvalue.Description = description;
                return outvalue;
            }
            catch (KeyNotFoundException)
            {

                // The key is checked before indexing, so a KeyNotFoundException here comes from a
                // view model constructor or the Description setter. It is traced as a warning and
                // the method falls through to return null.
                TraceWarning("Unrecognized File Type:" + Environment.NewLine + filepath);
            }
            catch (System.IO.FileNotFoundException fnfe)
            {
                // A missing file is rethrown rather than swallowed. It is wrapped with the path in
                // the message, and the original exception is kept as InnerException.
                throw new System.IO.FileNotFoundException("Unrecognized File Type:" + Environment.NewLine + filepath, fnfe);
            }
            return null;
        }

        /// <summary>
        /// Same steps as the path overload, with dependency.Path supplying the path. A null
        /// dependency throws NullReferenceException inside the try, and neither catch clause
        /// handles it.
        /// </summary>
        public static FileItemViewModel GetFileItemViewModel(ZentatroDependency dependency, string description = "")
        {
            try
            {
                FileItemViewModel outvalue;
                if (_FileItemViewModelExtensionMap.ContainsKey(Path.GetExtension(dependency.Path).ToLower()))
                {
                    outvalue = _FileItemViewModelExtensionMap[Path.GetExtension(dependency.Path).ToLower()](dependency.Path);
                }
                else
                {
                    outvalue = new UnviewableFileItemViewModel(dependency.Path);
                }
                outvalue.Description = description;
                return outvalue;
            }
            catch (KeyNotFoundException)
            {

                TraceWarning("Unrecognized File Type:" + Environment.NewLine + dependency.Path);
            }
            catch (System.IO.FileNotFoundException fnfe)
            {
                throw new System.IO.FileNotFoundException("Unrecognized File Type:" + Environment.NewLine + dependency.Path, fnfe);
            }
            return null;
        }
    }
}
