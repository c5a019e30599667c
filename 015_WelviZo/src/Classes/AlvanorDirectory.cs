/*
 * Resolves the program's folder locations from a root folder taken from the registry and from path
 * codes parsed from Configs\OpticStudio.CFG under that root. Static initialization builds the
 * directory map from the root and from GetPath(string), which parses the file on its first call
 * and keeps the result. Callers then look up folders by enum value.
 */
using Microsoft.Win32;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using WelviZo.Interfaces;
using WelviZo.Parsers;

namespace WelviZo.Classes
{
    public class AlvanorDirectory
    {
        /// <summary>
        /// Reads AlvanorRoot from HKCU\Software\Alvanor. If the key or the value is missing, it falls
        /// back to Documents\Alvanor.
        /// </summary>
        private static readonly string RootDirectory = (string)(Registry.CurrentUser.OpenSubKey("Software\\Alvanor")?.GetValue("AlvanorRoot", System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\Alvanor") ?? System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\Alvanor");
        /// <summary>
        /// Built during static initialization after RootDirectory, so its GetPath calls trigger the
        /// parse, and any exception there, such as an absent code, surfaces as a
        /// TypeInitializationException. If parsing yields a null list, GetPath returns null and
        /// concatenation treats it as empty, so Apertures becomes just "\\Apertures".
        /// </summary>
        private static readonly Dictionary<
            AlvanorDirectories,
            string
        > _DirectoryMap = new Dictionary<AlvanorDirectories, string>
        {
            { AlvanorDirectories.AbgData, RootDirectory + "\\Abg_Data" },
            { AlvanorDirectories.Apertures, GetPath("OBJP") + "\\Apertures" },
            { AlvanorDirectories.BulkScatter, RootDirectory + "\\DLL\\BulkScatter"},
            { AlvanorDirectories.CadFiles, GetPath("OBJP") + "\\CAD Files" },
            { AlvanorDirectories.Coatings, GetPath("COAP") },
            { AlvanorDirectories.Diffractive, RootDirectory + "\\DLL\\Diffractive" },
            { AlvanorDirectories.Dll, RootDirectory + "\\DLL" },
            { AlvanorDirectories.Errors, RootDirectory + "\\Errors" },
            { AlvanorDirectories.GlassCatalog, GetPath("GLAP") ?? "" },
            { AlvanorDirectories.GradientIndex, RootDirectory + "\\DLL\\GradientIndex" },
            { AlvanorDirectories.GridFiles, GetPath("OBJP") + "\\Grid Files" },
            { AlvanorDirectories.License, RootDirectory + "\\License" },
            { AlvanorDirectories.Objects, RootDirectory + "\\DLL\\Objects" },
            { AlvanorDirectories.PolygonObjects, GetPath("OBJP") + "\\Polygon Objects" },
            { AlvanorDirectories.Profiles, RootDirectory + "\\Profiles" },
            { AlvanorDirectories.Root, RootDirectory },
            { AlvanorDirectories.ScatterData, GetPath("SCFP") },
            { AlvanorDirectories.Scripts, GetPath("ZPLP") },
            { AlvanorDirectories.SourceFiles, GetPath("OBJP") + "\\Sources\\Source Files" },
            { AlvanorDirectories.Sources, GetPath("OBJP") + "\\Sources" },
            { AlvanorDirectories.SurfaceScatter, RootDirectory + "\\DLL\\SurfaceScatter" }
        };

        public static string AlvanorRootDirectory
        {
            get
            {
                return RootDirectory;
            }
        }

        /// <summary>
        /// Having no initializer matters here: the list loaded by the map's earlier GetPath calls
        /// is not reset when static initialization reaches this field.
        /// </summary>
        private static List<
            IZentatroCode
        > _ConfigurationCodes;

        public AlvanorDirectory() { }

        public static string GetPath(string pathCode)
        {
            if (_ConfigurationCodes == null)
            {
                GetConfiguration();
            }

            // Takes the first entry whose Code matches. First throws when none matches, and a
            // match not implementing IHasConfigurationPath throws on the cast.
            return _ConfigurationCodes?.Where(e => e != null && e.Code == pathCode).Select(e => ((IHasConfigurationPath)e).Path).First();
        }

        public static string GetPath(AlvanorDirectories directory)
        {
            // An enum value missing from the map throws KeyNotFoundException.
            return _DirectoryMap[directory];
        }

        private static void GetConfiguration()
        {
            _ConfigurationCodes = CfgParser.ParseAll(RootDirectory + "\\Configs\\OpticStudio.CFG");
        }
    }
}
