/*
 * Maps each kind of parsed code to the folders where the files it names are looked up. The folder
 * lists are resolved once through AlvanorDirectory when this class is first used, so later
 * registry or configuration changes are not seen. GetPathsForCodeType anchors each folder at the
 * Alvanor root and returns a fresh list, which callers may change without touching the map.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using WelviZo.Interfaces;
using WelviZo.ZentatroCodes;
using WelviZo.ZentatroCodes.NscsCodes;
using WelviZo.ZentatroCodes.NscsCodes.NscsTypeNineCodes;
using WelviZo.ZentatroCodes.NsobCodes;
using WelviZo.ZentatroCodes.NsofCodes;
using WelviZo.ZentatroCodes.NsohCodes;
using WelviZo.ZentatroCodes.UdadCodes;

namespace WelviZo.Classes
{
    /// <summary>
    /// Holds no per-call state; every result comes from the map built at first use.
    /// </summary>
    public static class ZentatroFile
    {
        /// <summary>
        /// Keys are matched on the exact type, so subclasses of a listed code get no folders. Each
        /// folder list keeps its order: NsogCode searches GradientIndex before GlassCatalog.
        /// Building this map triggers AlvanorDirectory's static initialization.
        /// </summary>
        private static readonly Dictionary<
            Type,
            List<string>
        > _CodePathMap = new Dictionary<Type, List<string>>
        {
            { typeof(CoatCode), new List<string>{
                AlvanorDirectory.GetPath(AlvanorDirectories.Coatings)
            }},
            { typeof(FimpCode), new List<string>{
                AlvanorDirectory.GetPath(AlvanorDirectories.GridFiles)
            }},
            { typeof(GcatCode), new List<string>{
                AlvanorDirectory.GetPath(AlvanorDirectories.GlassCatalog)
            }},
            { typeof(NsogCode), new List<string>{
                AlvanorDirectory.GetPath(AlvanorDirectories.GradientIndex),
                AlvanorDirectory.GetPath(AlvanorDirectories.GlassCatalog)
            }},
            { typeof(NsoaCode), new List<string>{
                AlvanorDirectory.GetPath(AlvanorDirectories.Apertures)
            }},
            { typeof(NsobCode), new List<string>{
                AlvanorDirectory.GetPath(AlvanorDirectories.BulkScatter)
            }},
            { typeof(NsofCode), new List<string>{
                AlvanorDirectory.GetPath(AlvanorDirectories.Diffractive)
            }},
            { typeof(NsohCodeTypePobj), new List<string>{
                AlvanorDirectory.GetPath(AlvanorDirectories.PolygonObjects)
            }},
            { typeof(NsohCodeTypeUobj), new List<string>{
                AlvanorDirectory.GetPath(AlvanorDirectories.Objects)
            }},
            { typeof(NsohCodeTypeSfil), new List<string>{
                AlvanorDirectory.GetPath(AlvanorDirectories.SourceFiles)
            }},
            { typeof(NsohCodeTypeImpt), new List<string>{
                AlvanorDirectory.GetPath(AlvanorDirectories.CadFiles)
            }},
            { typeof(NsodCode), new List<string>{
                AlvanorDirectory.GetPath(AlvanorDirectories.Scripts)
            }},
            { typeof(NsoqCode), new List<string>{
                AlvanorDirectory.GetPath(AlvanorDirectories.Scripts)
            }},
            { typeof(PzplCode), new List<string>{
                AlvanorDirectory.GetPath(AlvanorDirectories.Scripts)
            }},
            { typeof(TzplCode), new List<string>{
                AlvanorDirectory.GetPath(AlvanorDirectories.Scripts)
            }},
            { typeof(KzplCode), new List<string>{
                AlvanorDirectory.GetPath(AlvanorDirectories.Scripts)
            }},
            { typeof(NscsTypeOneCode), new List<string>{
                AlvanorDirectory.GetPath(AlvanorDirectories.Coatings)
            }},
            { typeof(UdadCode), new List<string>{
                AlvanorDirectory.GetPath(AlvanorDirectories.Apertures)
            }},
            { typeof(NscsTypeNineCode), new List<string>{
                AlvanorDirectory.GetPath(AlvanorDirectories.SurfaceScatter),
                AlvanorDirectory.GetPath(AlvanorDirectories.ScatterData)
            }}
        };

        /// <summary>
        /// Lookup is by exact type, so the argument must be the concrete code class, as returned by
        /// GetType(); a base or interface type finds nothing.
        /// </summary>
        public static List<string> GetPathsForCodeType(Type type)
        {
            // Unlisted types yield null rather than an empty list, so callers have to test for
            // null before iterating.
            if (!_CodePathMap.ContainsKey(type))
            {
                return null;
            }
            // Path.Combine returns its second argument unchanged when that argument is rooted.
            // Absolute entries, such as the root plus \DLL\Diffractive, therefore pass through as
            // they are, while a relative configured path is placed under the root: with root
            // D:\Alvanor, "Scripts" becomes D:\Alvanor\Scripts. A null entry makes Path.Combine
            // throw ArgumentNullException. Each list keeps its order.
            return _CodePathMap[type].Select(path => Path.Combine(AlvanorDirectory.GetPath(AlvanorDirectories.Root), path)).ToList();
        }
    }
}
