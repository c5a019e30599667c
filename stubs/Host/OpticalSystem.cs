// Stand-in for the host's optical system (the host's engine is not in the project): a plain lens model read from a
// lens file in the host's text format, split into codes by 015's parser. What the stand-in reads:
//   NAME <system name>
//   SURF n              a surface row; the codes after it belong to it:
//     TYPE <name>       the surface type, by its SurfaceType name (e.g. STANDARD, COORDINATEBREAK)
//     CURV <c>          curvature; the radius is 1/c, infinite for 0
//     CONI <k>          conic
//     DIAM <d>          semi-diameter
//     MEMA <d>          mechanical semi-diameter (else the semi-diameter)
//     DISZ <t>          thickness (INFINITY allowed)
//     GLAS <name> ...   material
//     COAT <name>       coating
//     COMM <text>       comment
//   TOL <type> <param1> <param2> <nominal> <min> <max>    a tolerance operand row
// Numbers are read in the invariant culture. Other codes are skipped.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using ZENRIZA;
using ZENRIZA.Editors.LDE;
using ZENRIZA.Editors.TDE;
using WelviZo.Parsers;

namespace GalviVex.ZENRIZA
{
    /// <summary>
    /// Splits the lines of a lens file into code and arguments with 015's parser.
    /// </summary>
    internal class LensFileReader : ZentatroParserBase
    {
        internal static List<KeyValuePair<string, List<string>>> Read(string file)
        {
            return File.ReadAllLines(file).Select(ParseLineIntoObject).Where(o => o != null)
                .Select(o => new KeyValuePair<string, List<string>>(o.code, o.args.Select(a => ((string)a).Trim('"')).ToList())).ToList();
        }

        internal static double Number(string text)
        {
            return string.Equals(text, "INFINITY", StringComparison.OrdinalIgnoreCase) ? double.PositiveInfinity : double.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture);
        }
    }

    public class OpticalSystem : MarshalByRefObject, IOpticalSystem
    {
        private readonly IZOSAPI_Application App;
        private LensDataEditor TheLDE = new LensDataEditor(new List<LDERow>());
        private ToleranceDataEditor TheTDE = new ToleranceDataEditor(new List<TDERow>());

        public OpticalSystem(IZOSAPI_Application app)
        {
            App = app;
            SystemFile = string.Empty;
            SystemName = string.Empty;
        }

        public override object InitializeLifetimeService()
        {
            return null;
        }

        public string SystemName { get; set; }

        public string SystemFile { get; private set; }

        public ILensDataEditor LDE => TheLDE;

        public IToleranceDataEditor TDE => TheTDE;

        /// <summary>
        /// Reads the lens file into this system; false when the file is not there.
        /// </summary>
        public bool LoadFile(string LensFile, bool saveIfNeeded)
        {
            if (!File.Exists(LensFile))
            {
                return false;
            }
            string name = string.Empty;
            List<LDERow> surfaces = new List<LDERow>();
            List<TDERow> operands = new List<TDERow>();
            foreach (KeyValuePair<string, List<string>> line in LensFileReader.Read(LensFile))
            {
                List<string> args = line.Value;
                LDERow surface = surfaces.LastOrDefault();
                switch (line.Key)
                {
                    case "NAME": name = string.Join(" ", args); break;
                    case "SURF": surfaces.Add(new LDERow(surfaces.Count)); break;
                    case "TOL": operands.Add(new TDERow(args)); break;
                    default:
                        surface?.Read(line.Key, args);
                        break;
                }
            }
            SystemName = name;
            SystemFile = Path.GetFullPath(LensFile);
            TheLDE = new LensDataEditor(surfaces);
            TheTDE = new ToleranceDataEditor(operands);
            return true;
        }

        public IOpticalSystem CopySystem()
        {
            OpticalSystem copy = new OpticalSystem(App);
            copy.SystemName = SystemName;
            copy.SystemFile = SystemFile;
            copy.TheLDE = TheLDE;
            copy.TheTDE = TheTDE;
            return copy;
        }

        public int SystemID { get => throw new NotSupportedException(); }
        public global::ZENRIZA.SystemType Mode { get => throw new NotSupportedException(); }
        public bool IsNonAxial { get => throw new NotSupportedException(); }
        public bool NeedsSave { get => throw new NotSupportedException(); }
        public global::ZENRIZA.SystemData.ISystemData SystemData { get => throw new NotSupportedException(); }
        public global::ZENRIZA.Editors.NCE.INonSeqEditor NCE { get => throw new NotSupportedException(); }
        public global::ZENRIZA.Editors.MFE.IMeritFunctionEditor MFE { get => throw new NotSupportedException(); }
        public global::ZENRIZA.Editors.MCE.IMultiConfigEditor MCE { get => throw new NotSupportedException(); }
        public global::ZENRIZA.Analysis.I_Analyses Analyses { get => throw new NotSupportedException(); }
        public global::ZENRIZA.Tools.IOpticalSystemTools Tools { get => throw new NotSupportedException(); }
        public global::ZENRIZA.IZOSAPI_Application TheApplication { get => throw new NotSupportedException(); }
        public global::ZENRIZA.LensUpdateMode UpdateMode { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public global::ZENRIZA.SessionModes SessionMode { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public global::ZENRIZA.ISTARSubsystem STARSubsystem { get => throw new NotSupportedException(); }
        public bool IsProjectDirectory { get => throw new NotSupportedException(); }
        public string GetCurrentStatus() => throw new NotSupportedException();
        public string UpdateStatus() => throw new NotSupportedException();
        public bool MakeSequential() => throw new NotSupportedException();
        public bool MakeNonSequential() => throw new NotSupportedException();
        public void New(bool saveIfNeeded) => throw new NotSupportedException();
        public void Save() => throw new NotSupportedException();
        public void SaveAs(string fileName) => throw new NotSupportedException();
        public bool Close(bool saveIfNeeded) => throw new NotSupportedException();
        public void UpdateFileLists() => throw new NotSupportedException();
        public bool ConvertToProjectDirectory(string folderPath) => throw new NotSupportedException();
        public bool TurnOffProjectDirectory() => throw new NotSupportedException();
        public global::ZENRIZA.Common.IMetadata GetMetadata() => throw new NotSupportedException();
    }
}
