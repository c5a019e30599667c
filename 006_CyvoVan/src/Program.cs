/*
 * Exports singlet lenses and mirrors from an optical design, read through the ZENRIZA API, as one
 * JSON file per element, plus a text file listing missing tolerance operands. Main checks that the
 * application can be found. BeginStandaloneApplication attaches to it or starts it, checks licence
 * and mode, and hands it to opticalsystem, which picks a system and groups its surfaces into
 * numbered singlets. Each stage then calls the next at its end, in a fixed chain:
 * ExtractSurfaceType, LDEData, TDEData, WriteJSONFile, ToleranceDataEditorMissingError. All stages
 * share one three-level dictionary (singlet key, then LeftSurface or RightSurface, then field name
 * to text value), and later stages read fields by position as well as by name, so the order in
 * which keys are added matters.
 */
using System;
using System.IO;
using System.Collections.Generic;
using ZENRIZA;
using System.Threading;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Dynamic;
using ZENRIZA.Editors.LDE;
using ZENRIZA.Editors.TDE;
using System.Text.RegularExpressions;



namespace CyvoVan
{
    /// <summary>
    /// Holds every export step as a static method; the shared surface dictionary travels between
    /// them as an argument, so each stage sees exactly the entries the stages before it added.
    /// </summary>
    class Program
    {
        private string pathToCreateJson;
        public string PathToCreateJson
        {
            get { return pathToCreateJson; }
            set
            {
                this.pathToCreateJson = value;
                Path.GetDirectoryName(this.pathToCreateJson);
            }
        }
       

        /// <summary>
        /// The main entry point for the application
        /// </summary>
        /// 

        static void Main(string[] args)
        {
            // Initialize locates the OpticStudio installation so its ZENRIZA assemblies can be
            // loaded. ZENRIZA types are first used in BeginStandaloneApplication, after this check.
            if (ZENRIZA_NetHelper.ZENRIZA_Initializer.Initialize())
            {
                // Only written to the console through LogInfo; every failure below goes through
                // HandleError, which shows a message box instead.
                LogInfo("Found OpticStudio at: " + ZENRIZA_NetHelper.ZENRIZA_Initializer.GetAlvanorDirectory());
            }
            else
            {
                // Ending here means BeginStandaloneApplication never runs, so no connection object
                // is created and nothing needs closing.
                HandleError("Failed to locate OpticStudio!");
                // The rest of the code can't run without OpticStudio, so finish here
                return;
            }

            // Run this plugin as a Standalone Application
            BeginStandaloneApplication();
        }

        static void BeginStandaloneApplication()
        {
            // One connection object serves both attempts below: first attaching to a running
            // instance, then, if that gives nothing, starting a new one.
            ZENRIZA.ZENRIZA_Connection TheConnection = new ZENRIZA.ZENRIZA_Connection();
            ZENRIZA.IZOSAPI_Application TheApplication = null;

            // First, check if the program can connect to an already running OpticStudio,
            // like if the plugin is running from within OpticStudio
            try
            {
                // If this throws, the empty catch leaves TheApplication null, and the next check
                // treats that the same as a null result, moving on to CreateNewApplication.
                TheApplication = TheConnection.ConnectToApplication();
            }
            catch
            {
                // If this fails, we've likely been started outside of OpticStudio, so we'll start a new instance
                // No need to log anything since this will be a "normal" situation
            }

            // If TheApplication is null, we must not be connected to OpticStudio already, so create a new instance
            if (TheApplication == null)
            {
                // Obtain a reference to the IZOSAPI_Application interface
                // Since we're running in Standalone mode this will create a new instance of the OpticStudio application
                try
                {
                    // An exception here is shown through HandleError and ends the run before any
                    // export step; FinishStandaloneApplication is not reached because no
                    // application object was obtained.
                    TheApplication = TheConnection.CreateNewApplication();
                }
                catch (Exception ex)
                {
                    // We may have failed to create the instance due to licensing issues
                    HandleError(ex.Message);
                    return;
                }
            }

            // We should have an instance, but in case something else went wrong just check for null
            if (TheApplication == null)
            {
                // Covers both calls returning null without throwing; no export step has run at
                // this point.
                HandleError("An unknown connection error occurred!");
                return;
            }

            // Check whether the connection was successful and we have a valid license
            // to use the Programming Interface
            if (!TheApplication.IsValidLicenseForAPI)
            {
                // The licence check comes before the mode check, so a connection without an API
                // licence is reported as a licence failure whatever its mode; LicenseStatus is
                // appended as text to say why.
                HandleError("Failed to connect to OpticStudio: " + TheApplication.LicenseStatus);
                return;
            }

            // Only Server and Plugin pass. opticalsystem later branches on the same Mode: Server
            // asks the user for a design file, Plugin works on what PrimarySystem.CopySystem
            // returns.
            if (TheApplication.Mode != ZENRIZA.ZENRIZA_Mode.Server && TheApplication.Mode != ZENRIZA.ZENRIZA_Mode.Plugin)
            {
                HandleError("User plugin was started in the wrong mode: expected Server, found " + TheApplication.Mode.ToString());
                return;
            }

            // Run the process of the plugin
            try
            {
                // Runs the whole export chain. An exception from any stage, such as
                // KeyNotFoundException from a missing dictionary entry or FormatException from
                // float.Parse, ends the export here and is shown as a message, after which the
                // application is still closed below.
                opticalsystem(TheApplication);
            }
            catch (Exception ex)
            {
                HandleError(ex.Message);
            }

            // Finish the standalone connection
            FinishStandaloneApplication(TheApplication);
        }


        /// <summary>
        /// Chooses the optical system and groups its surfaces into numbered singlets before handing
        /// the dictionary to ExtractSurfaceType. A mirror becomes a singlet with only a
        /// LeftSurface; any other surface with a material becomes a singlet whose LeftSurface is
        /// that surface and whose RightSurface is the next one. Surfaces with no material,
        /// coordinate breaks and surfaces with a nonzero conic start none. Example: glass on
        /// surfaces 2 and 4 only gives DralaNiaVersionSinglet1 with surfaces 2 and 3, and
        /// DralaNiaVersionSinglet2 with surfaces 4 and 5.
        /// </summary>
        public static void opticalsystem(ZENRIZA.IZOSAPI_Application TheApplication)// Setting up the initial optical system and getting hold of the surfaces 
        {
            ///1.1 DralaNia needs an optical system to work off. It is either 
            ///an already existing file or the primary system. The file is analysed and loaded into the optical system if this is the case.

            //// Creating a thread to activate openfiledialog
            IOpticalSystem opticalSystem = null;
            // Server mode takes the design from a file the user picks; the other mode accepted by
            // BeginStandaloneApplication works on a copy of the primary system.
            if (TheApplication.Mode == ZENRIZA.ZENRIZA_Mode.Server)
            {
                // Written inside the dialog thread and read after Join. OpenFileDialog.FileName is
                // empty when the dialog is cancelled, so the empty string then survives and no
                // system is loaded.
                string Filename = string.Empty;
                // The dialog runs on its own thread because Windows Forms dialogs need a
                // single-threaded apartment, and Main carries no STAThread attribute.
                Thread newThread = new Thread(() =>
                {
                    //// open file dialog is being invoked which will allow the user to load an existing file
                    OpenFileDialog openFileDialog = new OpenFileDialog();
                    //// getting the file name 
                    openFileDialog.ShowDialog();
                    Filename = openFileDialog.FileName;
                });

                // Must come before Start: the apartment state of a thread cannot be changed once
                // it is running.
                newThread.SetApartmentState(ApartmentState.STA);
                newThread.Start();
                // Join blocks until the dialog closes, so Filename holds the chosen path before it
                // is tested below.
                newThread.Join();
                // A cancelled dialog leaves opticalSystem null, and the method then ends without
                // exporting or showing any message.
                if (Filename != string.Empty)
                {
                    //For loading an existing system.
                    opticalSystem = TheApplication.LoadNewSystem(Filename);
                }
            }
            else
            {
                // Reached in Plugin mode, the only other mode BeginStandaloneApplication lets
                // through.
                if (TheApplication != null)
                {
                    //Working on the primary system
                    opticalSystem = TheApplication.PrimarySystem.CopySystem();
                }
            }

            /// DralaNia can only work with singlets. A 'for' loop is invoked to iterate through the number of surfaces in the optical system given,
            /// It saves the data to a dictionary after incrementing it while the iteration is done
            if (opticalSystem != null)
            {
                // The same editor reference is passed on to the later stages, which read surfaces
                // both through it and through TheSystem.LDE.
                ILensDataEditor theLDE = opticalSystem.LDE;
                int NumberOfSurfaces = theLDE.NumberOfSurfaces;
                List<int> right_left_surface = new List<int>();
                // Left surface of the latest two-surface singlet; the off-axis test looks at the
                // surface right after it. The mirror branch does not move it, so until a lens is
                // found it stays 0 and the test looks at surface 1.
                int lastLeftSurface = 0;
                // Singlet key, then LeftSurface or RightSurface, then field name to text value.
                // Every later stage adds to or reads from this one structure, and ShapeReversal
                // relies on the keys being numbered from 1 without gaps.
                Dictionary<string, Dictionary<string, Dictionary<string, string>>> SurfaceListDict = new Dictionary<string, Dictionary<string, Dictionary<string, string>>>();
                // Next singlet number; it grows only when a singlet is added, so skipped surfaces
                // leave no gaps in the key numbers.
                int dralaniaValue = 1;
                string left_surface;
                // Becomes true once the first singlet is recorded; from then on every loop pass
                // runs the coordinate break test.
                bool offaxis = false;
                bool conicWarningShown = false;
                // Visits surfaces from 0 to NumberOfSurfaces - 1 in order, so singlets are
                // numbered in the order they appear in the lens data editor.
                for (int i = 0; i < NumberOfSurfaces; i++)
                {
                    var surfaceValue = theLDE.GetSurfaceAt(i);
                    // A surface whose material is null or empty cannot start a singlet.
                    bool hasNoMaterial = (String.IsNullOrEmpty(theLDE.GetSurfaceAt(i).Material));
                    bool isNotCoordinateBreak = (surfaceValue.Type != ZENRIZA.Editors.LDE.SurfaceType.CoordinateBreak);
                    // The test does not use i: on every pass it rechecks the surface right after
                    // lastLeftSurface. Example: a lens on surface 2 and a coordinate break on 3
                    // stop the export on the next pass, before ExtractSurfaceType runs.
                    if (offaxis == true)
                    {
                        if (theLDE.GetSurfaceAt(lastLeftSurface + 1).Type == ZENRIZA.Editors.LDE.SurfaceType.CoordinateBreak)
                        {
                            System.Windows.Forms.MessageBox.Show("Error : Sorry Dralania export tool doesn't support Off-axis feature. So Coordinate Break after the surface number " + lastLeftSurface.ToString() + " . The Coordinate Break at surface " + (lastLeftSurface + 1).ToString() + "  will not allow you to export the lens system");
                            // Returning here skips every later stage, so no JSON or warning file
                            // is written; BeginStandaloneApplication still closes the application
                            // afterwards.
                            return;
                        }
                    }
                    // Only a surface with a material that is not a coordinate break goes on; the
                    // branches below then separate conic surfaces, mirrors and ordinary lenses.
                    if (!hasNoMaterial && isNotCoordinateBreak)
                    {

                        // Conic is compared through its text form, so only a value that prints as
                        // 0 counts as zero. A conic surface is left out of the export entirely,
                        // not just warned about.
                        if (theLDE.GetSurfaceAt(i).Conic.ToString() != "0")
                        {
                            // conicWarningShown only records that the warning was already shown. The
                            // message therefore appears once, however many surfaces have a conic.
                            if (conicWarningShown == false)
                            {
                                conicWarningShown = true;
                                System.Windows.Forms.MessageBox.Show("Conic surfaces are not supported.  All surfaces must have conic constant = 0");
                            }
                        }
                        else if (theLDE.GetSurfaceAt(i).Material == "MIRROR")
                        {
                            var surfaceValue1 = surfaceValue.Type;

                            // A mirror gets a singlet with only a LeftSurface entry. Later stages
                            // recognise mirrors by the Material at position 2 of that entry and
                            // avoid every RightSurface lookup for them.
                            right_left_surface.Add(i);
                            left_surface = i.ToString();

                            // Setting offaxis here turns on the coordinate break test for every
                            // later pass, even though lastLeftSurface is not moved to the mirror.
                            offaxis = true;

                            // The key number comes from dralaniaValue, so the third element found
                            // becomes DralaNiaVersionSinglet3; the same key later names its JSON
                            // file.
                            string surfaceLeftAndRight = "DralaNiaVersionSinglet" + dralaniaValue.ToString();
                            dralaniaValue++;
                            SurfaceListDict.Add(surfaceLeftAndRight, new Dictionary<string, Dictionary<string, string>>());
                            SurfaceListDict[surfaceLeftAndRight].Add("LeftSurface", new Dictionary<string, string>());
                            // SurfaceNumber must be the first entry added: later stages read it by
                            // position with ElementAt(0).
                            SurfaceListDict[surfaceLeftAndRight]["LeftSurface"].Add("SurfaceNumber", left_surface);
                        }
                        else
                        {
                            var surfaceValue1 = surfaceValue.Type;

                            // A lens pairs surface i with i + 1 without checking i + 1, so the
                            // next surface is taken as the back face whatever its type or
                            // material.
                            right_left_surface.Add(i);
                            left_surface = i.ToString();
                            offaxis = true;
                            // Parsing back the string just built gives i again; this is the
                            // surface whose successor the off-axis test checks from now on.
                            lastLeftSurface = int.Parse(left_surface);
                            string right_surface = (i + 1).ToString();
                            right_left_surface.Add(i + 1);

                            string surfaceLeftAndRight = "DralaNiaVersionSinglet" + dralaniaValue.ToString();
                            dralaniaValue++;
                            SurfaceListDict.Add(surfaceLeftAndRight, new Dictionary<string, Dictionary<string, string>>());
                            SurfaceListDict[surfaceLeftAndRight].Add("LeftSurface", new Dictionary<string, string>());
                            SurfaceListDict[surfaceLeftAndRight]["LeftSurface"].Add("SurfaceNumber", left_surface);
                            // RightSurface is added after LeftSurface, so later loops over these
                            // keys see the front face first and fill the shape, geometry and
                            // radius lists front first.
                            SurfaceListDict[surfaceLeftAndRight].Add("RightSurface", new Dictionary<string, string>());
                            SurfaceListDict[surfaceLeftAndRight]["RightSurface"].Add("SurfaceNumber", right_surface);
                        }

                    }

                }

                // SystemFile gives the path beside which WriteJSONFile and
                // ToleranceDataEditorMissingError create their output folder.
                string Filename = opticalSystem.SystemFile;
                // Starts the fixed chain; each stage calls the next at its end, so this call
                // returns only after the files are written or a stage stops early.
                ExtractSurfaceType(SurfaceListDict, theLDE, opticalSystem, TheApplication, Filename); ///constructing another function to identify the different types of lens present in the optical system
            }
        }

        /// <summary>
        /// This function extracts the values of the type of surface for left and the right and add it it to the dictionary respectively
        /// </summary>
        /// <param name="SurfaceListDict"></param>
        /// <param name="TheLDE"></param>
        /// <param name="TheSystem"></param>
        /// <param name="TheApplication"></param>
        /// <param name="Filename"></param>

        public static void ExtractSurfaceType(Dictionary<string, Dictionary<string, Dictionary<string, string>>> SurfaceListDict, ZENRIZA.Editors.LDE.ILensDataEditor TheLDE, ZENRIZA.IOpticalSystem TheSystem, ZENRIZA.IZOSAPI_Application TheApplication, string Filename)
        {
            // Gives each face a shape label at position 1 of its entry. For a Standard surface the
            // sign of the radius picks the label, with the two sides labelled oppositely: radius
            // 50 gives sphCX on a LeftSurface and sphCC on a RightSurface, and -50 gives the
            // reverse. An infinite radius gives flats, and any other surface type stores its type
            // name. A Standard radius of exactly 0 matches no test and adds no label.
            foreach (var EachSurface in SurfaceListDict.Keys)
            {
                foreach (var RightNLeftSurface in SurfaceListDict[EachSurface].Keys)
                {
                    // Contains is a substring test; with only the keys LeftSurface and
                    // RightSurface present it behaves like an exact match.
                    if (RightNLeftSurface.Contains("LeftSurface"))
                    {
                        // Position 0 is the SurfaceNumber that opticalsystem added first.
                        var surface_number = int.Parse(SurfaceListDict[EachSurface][RightNLeftSurface].ElementAt(0).Value);

                        // TheLDE was taken from TheSystem.LDE in opticalsystem, so either route
                        // reads the same editor's surfaces.
                        if (TheSystem.LDE.GetSurfaceAt(surface_number).Type == ZENRIZA.Editors.LDE.SurfaceType.Standard)
                        {
                            // The first test bounds the radius strictly between 0 and infinity,
                            // leaving the infinite case to the third branch.
                            if (Double.PositiveInfinity > TheLDE.GetSurfaceAt(surface_number).Radius && TheLDE.GetSurfaceAt(surface_number).Radius > 0)
                            {
                                SurfaceListDict[EachSurface][RightNLeftSurface].Add("Left Surface Type", "sphCX");
                            }
                            else if (TheLDE.GetSurfaceAt(surface_number).Radius < 0)
                            {
                                SurfaceListDict[EachSurface][RightNLeftSurface].Add("Left Surface Type", "sphCC");
                            }
                            else if (TheLDE.GetSurfaceAt(surface_number).Radius == Double.PositiveInfinity)
                            {
                                SurfaceListDict[EachSurface][RightNLeftSurface].Add("Left Surface Type", "flats");
                            }
                        }
                        else
                        {
                            // The enum member name is stored, such as EvenAspheric; WriteJSONFile
                            // and the aspheric helpers compare against these exact names.
                            var sType = TheSystem.LDE.GetSurfaceAt(surface_number).Type;
                            SurfaceListDict[EachSurface][RightNLeftSurface].Add("Left Surface Type", sType.ToString());
                        }
                    }
                    else if (RightNLeftSurface.Contains("RightSurface"))
                    {
                        var surface_number = int.Parse(SurfaceListDict[EachSurface][RightNLeftSurface].ElementAt(0).Value);

                        // Right faces use the opposite rule: a positive radius is labelled sphCC
                        // and a negative one sphCX.
                        if (TheSystem.LDE.GetSurfaceAt(surface_number).Type == ZENRIZA.Editors.LDE.SurfaceType.Standard)
                        {
                            if (Double.PositiveInfinity > TheLDE.GetSurfaceAt(surface_number).Radius && TheLDE.GetSurfaceAt(surface_number).Radius > 0)
                            {
                                SurfaceListDict[EachSurface][RightNLeftSurface].Add("Right Surface Type", "sphCC");
                            }
                            else if (TheLDE.GetSurfaceAt(surface_number).Radius < 0)
                            {
                                SurfaceListDict[EachSurface][RightNLeftSurface].Add("Right Surface Type", "sphCX");
                            }
                            else if (TheLDE.GetSurfaceAt(surface_number).Radius == Double.PositiveInfinity)
                            {
                                SurfaceListDict[EachSurface][RightNLeftSurface].Add("Right Surface Type", "flats");
                            }
                        }
                        else
                        {
                            var sType = TheSystem.LDE.GetSurfaceAt(surface_number).Type;
                            SurfaceListDict[EachSurface][RightNLeftSurface].Add("Right Surface Type", sType.ToString());
                        }
                    }
                }

            }

            // Next stage; it appends material and dimension entries after the label, so the label
            // keeps position 1.
            LDEData(TheLDE, SurfaceListDict, TheSystem, TheApplication, Filename);
        }

        /// <summary>
        /// To extract the values from the lens data editor. The values extracted are of glass (material),surface/coating, surface radius, lens diameter, surface type
        /// </summary>
        /// <param name="TheLDE"></param>
        /// <param name="SurfaceListDict"></param>
        /// <param name="TheSystem"></param>
        /// <param name="TheApplication"></param>
        /// <param name="Filename"></param>
        public static void LDEData(ZENRIZA.Editors.LDE.ILensDataEditor TheLDE, Dictionary<string, Dictionary<string, Dictionary<string, string>>> SurfaceListDict, ZENRIZA.IOpticalSystem TheSystem, ZENRIZA.IZOSAPI_Application TheApplication, string Filename)
        {
            // Counts the mirrors met so far in key order; its parity chooses between ShapeReversal
            // (odd) and ShapeReReversal (even) for the singlets that follow.
            int CountReversal = 0;
            // Fills each side with Material, coating, radius and diameters in a fixed order. With
            // the earlier entries a LeftSurface ends up as SurfaceNumber, label, Material,
            // coatingTypeL, surfaceRadius, lenseDiameterL, MechlenseDiameterL, which are positions
            // 0 to 6 that later code reads with ElementAt.
            foreach (var EachSurface in SurfaceListDict.Keys)
            {
                foreach (var RightNLeftSurface in SurfaceListDict[EachSurface].Keys)
                {
                    if (RightNLeftSurface.Contains("LeftSurface"))
                    {
                        var surface_number = int.Parse(SurfaceListDict[EachSurface][RightNLeftSurface].ElementAt(0).Value);

                        var LDE_Material = TheLDE.GetSurfaceAt(surface_number).Material;
                        // Material must be added right after the label, since WriteJSONFile and
                        // its helpers read it with ElementAt(2).
                        SurfaceListDict[EachSurface][RightNLeftSurface].Add("Material", LDE_Material);

                        // An exact, case-sensitive match on the material name; the same test
                        // recurs in every later stage to pick the mirror path.
                        if (LDE_Material == "MIRROR")
                        {
                            CountReversal++;
                            // Example: mirrors in singlets 2 and 4. At singlet 2 the count is 1,
                            // so ShapeReversal flips the labels of singlets 3 onward; at singlet 4
                            // it is 2, so ShapeReReversal gives singlets 5 onward the
                            // ExtractSurfaceType labels again. Singlets already passed in this
                            // loop are not touched.
                            if (CountReversal % 2 == 0)
                            {
                                ShapeReReversal(SurfaceListDict, TheLDE, TheSystem, EachSurface);
                            }
                            else
                            {
                                ShapeReversal(SurfaceListDict, TheLDE, TheSystem, EachSurface);
                            }
                        }
                        // The coating is stored before the radius so that surfaceRadius lands at
                        // position 4, where ForSurfaceRadius and IfSurfaceAsphericOrFreeform read
                        // it.
                        var LDE_Coating = TheLDE.GetSurfaceAt(surface_number).Coating;
                        SurfaceListDict[EachSurface][RightNLeftSurface].Add("coatingTypeL", LDE_Coating);

                        var LDE_SurfaceRadius = TheLDE.GetSurfaceAt(surface_number).Radius;
                        // Stored as text; this text is what ForSurfaceRadius compares with ∞ to
                        // find flat faces, and what later code hands to float.Parse.
                        SurfaceListDict[EachSurface][RightNLeftSurface].Add("surfaceRadius", LDE_SurfaceRadius.ToString());

                        var LDE_LenseDiameter = TheSystem.LDE.GetSurfaceAt(surface_number).SemiDiameter;
                        // The editor gives a semi-diameter, so it is doubled to a full diameter: a
                        // semi-diameter of 12.5 is stored as 25.
                        var LDE_LenseDiameterLeft = 2 * LDE_LenseDiameter;
                        SurfaceListDict[EachSurface][RightNLeftSurface].Add("lenseDiameterL", LDE_LenseDiameterLeft.ToString());

                        // The mechanical value, also doubled, is what WriteJSONFile exports as
                        // lenseDiameter, while lenseDiameterL feeds the clear aperture list.
                        var LDE_MechLenseDiameter = TheSystem.LDE.GetSurfaceAt(surface_number).MechanicalSemiDiameter;
                        var LDE_MechLenseDiameterLeft = 2 * LDE_MechLenseDiameter;
                        SurfaceListDict[EachSurface][RightNLeftSurface].Add("MechlenseDiameterL", LDE_MechLenseDiameterLeft.ToString());


                    }
                    else if (RightNLeftSurface.Contains("RightSurface"))
                    {
                        var surface_number = int.Parse(SurfaceListDict[EachSurface][RightNLeftSurface].ElementAt(0).Value);

                        // The right side stores the same fields except the mechanical diameter, so
                        // a RightSurface entry ends at position 5 with lenseDiameterR.
                        var LDE_Material = TheLDE.GetSurfaceAt(surface_number).Material;
                        SurfaceListDict[EachSurface][RightNLeftSurface].Add("Material", LDE_Material);

                        var LDE_Coating = TheLDE.GetSurfaceAt(surface_number).Coating;
                        SurfaceListDict[EachSurface][RightNLeftSurface].Add("coatingTypeR", LDE_Coating);

                        var LDE_SurfaceRadius = TheLDE.GetSurfaceAt(surface_number).Radius;
                        SurfaceListDict[EachSurface][RightNLeftSurface].Add("surfaceRadius", LDE_SurfaceRadius.ToString());

                        var LDE_LenseDiameter = TheSystem.LDE.GetSurfaceAt(surface_number).SemiDiameter;
                        var LDE_LenseDiameterRight = 2 * LDE_LenseDiameter;
                        SurfaceListDict[EachSurface][RightNLeftSurface].Add("lenseDiameterR", LDE_LenseDiameterRight.ToString());
                    }

                }
            }
            // Next stage; tolerance entries are appended after these, so they do not move the
            // positions read by index.
            TDEData(SurfaceListDict, TheSystem, TheApplication, Filename);
        }



        /// <summary>
        /// Called by LDEData when the count of mirrors passed is odd. It relabels the Standard
        /// faces of every singlet numbered after EachSurface with the inverse of
        /// ExtractSurfaceType's rule: a left face with radius 50 becomes sphCC instead of sphCX,
        /// and a right face with radius 50 becomes sphCX instead of sphCC. Flats and other surface
        /// types get the same label they already had.
        /// </summary>
        public static void ShapeReversal(Dictionary<string, Dictionary<string, Dictionary<string, string>>> SurfaceListDict, ZENRIZA.Editors.LDE.ILensDataEditor TheLDE, ZENRIZA.IOpticalSystem TheSystem, string EachSurface)
        {
            // The singlet number is rebuilt from the digits in the key. Example:
            // "DralaNiaVersionSinglet3" gives 3, so the walk covers singlets 4 up to Count. This
            // only works while keys are "DralaNiaVersionSinglet" followed by numbers running from 1
            // without gaps. A missing number throws KeyNotFoundException at the lookup below.
            var overallSurface = Regex.Match(EachSurface, @"\d+").Value;
            var surface = int.Parse(overallSurface) + 1;

            // Count equals the highest singlet number because keys run from 1 without gaps; the
            // loop body never runs when EachSurface is the last singlet.
            for (var eachSurface1 = surface; eachSurface1 <= SurfaceListDict.Keys.Count; eachSurface1++)
            {

                // Only the innermost dictionaries are changed, never the key collection being
                // enumerated here, so the foreach is not disturbed.
                foreach (var RightNLeftSurface in SurfaceListDict["DralaNiaVersionSinglet" + eachSurface1.ToString()].Keys)
                {
                    if (RightNLeftSurface.Contains("LeftSurface"))
                    {
                        var surface_number = int.Parse(SurfaceListDict["DralaNiaVersionSinglet" + eachSurface1.ToString()][RightNLeftSurface].ElementAt(0).Value);

                        if (TheSystem.LDE.GetSurfaceAt(surface_number).Type == ZENRIZA.Editors.LDE.SurfaceType.Standard)
                        {
                            if (Double.PositiveInfinity > TheLDE.GetSurfaceAt(surface_number).Radius && TheLDE.GetSurfaceAt(surface_number).Radius > 0)
                            {
                                // Remove comes first because Dictionary.Add throws
                                // ArgumentException for a key that already exists; when no label
                                // was stored, such as for a radius of 0, Remove simply returns
                                // false.
                                SurfaceListDict["DralaNiaVersionSinglet" + eachSurface1.ToString()][RightNLeftSurface].Remove("Left Surface Type");
                                SurfaceListDict["DralaNiaVersionSinglet" + eachSurface1.ToString()][RightNLeftSurface].Add("Left Surface Type", "sphCC");
                            }
                            else if (TheLDE.GetSurfaceAt(surface_number).Radius < 0)
                            {
                                SurfaceListDict["DralaNiaVersionSinglet" + eachSurface1.ToString()][RightNLeftSurface].Remove("Left Surface Type");
                                SurfaceListDict["DralaNiaVersionSinglet" + eachSurface1.ToString()][RightNLeftSurface].Add("Left Surface Type", "sphCX");
                            }
                            else if (TheLDE.GetSurfaceAt(surface_number).Radius == Double.PositiveInfinity)
                            {
                                SurfaceListDict["DralaNiaVersionSinglet" + eachSurface1.ToString()][RightNLeftSurface].Remove("Left Surface Type");
                                SurfaceListDict["DralaNiaVersionSinglet" + eachSurface1.ToString()][RightNLeftSurface].Add("Left Surface Type", "flats");
                            }
                        }
                        else
                        {
                            var sType = TheSystem.LDE.GetSurfaceAt(surface_number).Type;
                            SurfaceListDict["DralaNiaVersionSinglet" + eachSurface1.ToString()][RightNLeftSurface].Remove("Left Surface Type");
                            SurfaceListDict["DralaNiaVersionSinglet" + eachSurface1.ToString()][RightNLeftSurface].Add("Left Surface Type", sType.ToString());
                        }
                    }
                    else if (RightNLeftSurface.Contains("RightSurface"))
                    {
                        var surface_number = int.Parse(SurfaceListDict["DralaNiaVersionSinglet" + eachSurface1.ToString()][RightNLeftSurface].ElementAt(0).Value);

                        if (TheSystem.LDE.GetSurfaceAt(surface_number).Type == ZENRIZA.Editors.LDE.SurfaceType.Standard)
                        {
                            if (Double.PositiveInfinity > TheLDE.GetSurfaceAt(surface_number).Radius && TheLDE.GetSurfaceAt(surface_number).Radius > 0)
                            {
                                // Right faces are flipped the same way: a positive radius becomes
                                // sphCX and a negative one sphCC.
                                SurfaceListDict["DralaNiaVersionSinglet" + eachSurface1.ToString()][RightNLeftSurface].Remove("Right Surface Type");
                                SurfaceListDict["DralaNiaVersionSinglet" + eachSurface1.ToString()][RightNLeftSurface].Add("Right Surface Type", "sphCX");
                            }
                            else if (TheLDE.GetSurfaceAt(surface_number).Radius < 0)
                            {
                                SurfaceListDict["DralaNiaVersionSinglet" + eachSurface1.ToString()][RightNLeftSurface].Remove("Right Surface Type");
                                SurfaceListDict["DralaNiaVersionSinglet" + eachSurface1.ToString()][RightNLeftSurface].Add("Right Surface Type", "sphCC");
                            }
                            else if (TheLDE.GetSurfaceAt(surface_number).Radius == Double.PositiveInfinity)
                            {
                                SurfaceListDict["DralaNiaVersionSinglet" + eachSurface1.ToString()][RightNLeftSurface].Remove("Right Surface Type");
                                SurfaceListDict["DralaNiaVersionSinglet" + eachSurface1.ToString()][RightNLeftSurface].Add("Right Surface Type", "flats");
                            }
                        }
                        else
                        {
                            var sType = TheSystem.LDE.GetSurfaceAt(surface_number).Type;
                            SurfaceListDict["DralaNiaVersionSinglet" + eachSurface1.ToString()][RightNLeftSurface].Remove("Right Surface Type");
                            SurfaceListDict["DralaNiaVersionSinglet" + eachSurface1.ToString()][RightNLeftSurface].Add("Right Surface Type", sType.ToString());
                        }
                    }

                }
            }
        }



        /// <summary>
        /// Called by LDEData when the count of mirrors passed is even. It walks the same singlets
        /// as ShapeReversal but writes the ExtractSurfaceType labels again, left 50 as sphCX and
        /// right 50 as sphCC, so after an even number of mirrors the later singlets carry their
        /// original labels.
        /// </summary>
        public static void ShapeReReversal(Dictionary<string, Dictionary<string, Dictionary<string, string>>> SurfaceListDict, ZENRIZA.Editors.LDE.ILensDataEditor TheLDE, ZENRIZA.IOpticalSystem TheSystem, string EachSurface)
        {
            var overallSurface = Regex.Match(EachSurface, @"\d+").Value;
            // Same key parsing as ShapeReversal: DralaNiaVersionSinglet4 starts the walk at
            // singlet 5.
            var surface = int.Parse(overallSurface) + 1;

            for (var eachSurface1 = surface; eachSurface1 <= SurfaceListDict.Keys.Count; eachSurface1++)
            {

                foreach (var RightNLeftSurface in SurfaceListDict["DralaNiaVersionSinglet" + eachSurface1.ToString()].Keys)
                {
                    if (RightNLeftSurface.Contains("LeftSurface"))
                    {
                        var surface_number = int.Parse(SurfaceListDict["DralaNiaVersionSinglet" + eachSurface1.ToString()][RightNLeftSurface].ElementAt(0).Value);

                        if (TheSystem.LDE.GetSurfaceAt(surface_number).Type == ZENRIZA.Editors.LDE.SurfaceType.Standard)
                        {
                            if (Double.PositiveInfinity > TheLDE.GetSurfaceAt(surface_number).Radius && TheLDE.GetSurfaceAt(surface_number).Radius > 0)
                            {
                                SurfaceListDict["DralaNiaVersionSinglet" + eachSurface1.ToString()][RightNLeftSurface].Remove("Left Surface Type");
                                SurfaceListDict["DralaNiaVersionSinglet" + eachSurface1.ToString()][RightNLeftSurface].Add("Left Surface Type", "sphCX");
                            }
                            else if (TheLDE.GetSurfaceAt(surface_number).Radius < 0)
                            {
                                SurfaceListDict["DralaNiaVersionSinglet" + eachSurface1.ToString()][RightNLeftSurface].Remove("Left Surface Type");
                                SurfaceListDict["DralaNiaVersionSinglet" + eachSurface1.ToString()][RightNLeftSurface].Add("Left Surface Type", "sphCC");
                            }
                            else if (TheLDE.GetSurfaceAt(surface_number).Radius == Double.PositiveInfinity)
                            {
                                SurfaceListDict["DralaNiaVersionSinglet" + eachSurface1.ToString()][RightNLeftSurface].Remove("Left Surface Type");
                                SurfaceListDict["DralaNiaVersionSinglet" + eachSurface1.ToString()][RightNLeftSurface].Add("Left Surface Type", "flats");
                            }
                        }
                        else
                        {
                            var sType = TheSystem.LDE.GetSurfaceAt(surface_number).Type;
                            SurfaceListDict["DralaNiaVersionSinglet" + eachSurface1.ToString()][RightNLeftSurface].Remove("Left Surface Type");
                            SurfaceListDict["DralaNiaVersionSinglet" + eachSurface1.ToString()][RightNLeftSurface].Add("Left Surface Type", sType.ToString());
                        }
                    }
                    else if (RightNLeftSurface.Contains("RightSurface"))
                    {
                        var surface_number = int.Parse(SurfaceListDict["DralaNiaVersionSinglet" + eachSurface1.ToString()][RightNLeftSurface].ElementAt(0).Value);

                        if (TheSystem.LDE.GetSurfaceAt(surface_number).Type == ZENRIZA.Editors.LDE.SurfaceType.Standard)
                        {
                            if (Double.PositiveInfinity > TheLDE.GetSurfaceAt(surface_number).Radius && TheLDE.GetSurfaceAt(surface_number).Radius > 0)
                            {
                                SurfaceListDict["DralaNiaVersionSinglet" + eachSurface1.ToString()][RightNLeftSurface].Remove("Right Surface Type");
                                SurfaceListDict["DralaNiaVersionSinglet" + eachSurface1.ToString()][RightNLeftSurface].Add("Right Surface Type", "sphCC");
                            }
                            else if (TheLDE.GetSurfaceAt(surface_number).Radius < 0)
                            {
                                SurfaceListDict["DralaNiaVersionSinglet" + eachSurface1.ToString()][RightNLeftSurface].Remove("Right Surface Type");
                                SurfaceListDict["DralaNiaVersionSinglet" + eachSurface1.ToString()][RightNLeftSurface].Add("Right Surface Type", "sphCX");
                            }
                            else if (TheLDE.GetSurfaceAt(surface_number).Radius == Double.PositiveInfinity)
                            {
                                SurfaceListDict["DralaNiaVersionSinglet" + eachSurface1.ToString()][RightNLeftSurface].Remove("Right Surface Type");
                                SurfaceListDict["DralaNiaVersionSinglet" + eachSurface1.ToString()][RightNLeftSurface].Add("Right Surface Type", "flats");
                            }
                        }
                        else
                        {
                            var sType = TheSystem.LDE.GetSurfaceAt(surface_number).Type;
                            SurfaceListDict["DralaNiaVersionSinglet" + eachSurface1.ToString()][RightNLeftSurface].Remove("Right Surface Type");
                            SurfaceListDict["DralaNiaVersionSinglet" + eachSurface1.ToString()][RightNLeftSurface].Add("Right Surface Type", sType.ToString());
                        }
                    }

                }
            }
        }



        /// <summary>
        /// To extract the values from the tolerance data editor. The values are extracted with respect to the corresponding surface number.
        /// The operands are checked before reading through the surfaces
        /// </summary>
        /// <param name="SurfaceListDict"></param>
        /// <param name="TheSystem"></param>
        /// <param name="TheApplication"></param>
        /// <param name="Filename"></param>

        public static void TDEData(Dictionary<string, Dictionary<string, Dictionary<string, string>>> SurfaceListDict, ZENRIZA.IOpticalSystem TheSystem, ZENRIZA.IZOSAPI_Application TheApplication, string Filename)
        {
            // Tolerance operands are read from the same system the lens data came from.
            ZENRIZA.Editors.TDE.IToleranceDataEditor TheTDE = TheSystem.TDE;
            // Three or fewer operands is taken as no tolerances entered: the user is told to fill
            // them in and the chain ends here, so neither JSON files nor the warning file are
            // written.
            if (TheTDE.NumberOfOperands <= 3)
            {
                MessageBox.Show("Please provide inputs for Surface Tolerances in Tolerance Wizard. After providing the input please re-run the exporter");
                return;
            }
            else
            {
                // Each face's surface number is passed to ReadThroughEachSurface, which appends
                // that surface's tolerance entries after the ones from LDEData.
                foreach (string EachSurface in SurfaceListDict.Keys)
                {
                    foreach (string RightNLeftSurfaces in SurfaceListDict[EachSurface].Keys)
                    {
                        if (RightNLeftSurfaces.Contains("LeftSurface"))
                        {
                            ReadThroughEachSurface(int.Parse(SurfaceListDict[EachSurface][RightNLeftSurfaces].ElementAt(0).Value), EachSurface, SurfaceListDict, RightNLeftSurfaces, TheSystem);
                        }
                        else if (RightNLeftSurfaces.Contains("RightSurface"))
                        {
                            ReadThroughEachSurface(int.Parse(SurfaceListDict[EachSurface][RightNLeftSurfaces].ElementAt(0).Value), EachSurface, SurfaceListDict, RightNLeftSurfaces, TheSystem);
                        }
                    }
                }
            }
            // Reached only after the operand scan; the editor is passed on so WriteJSONFile can
            // check the operand count again.
            WriteJSONFile(SurfaceListDict, TheApplication, TheTDE, Filename);
        }


        /// <summary>
        /// The function reads through each surface looking for specific operands. This is happens with respect to the number of operands. 
        /// </summary>
        /// <param name="SurfaceNumber"></param>
        /// <param name="EachSurface"></param>
        /// <param name="SurfaceListDict"></param>
        /// <param name="RightNLeftSurfaces"></param>
        /// <param name="TheSystem"></param>
        public static void ReadThroughEachSurface(int SurfaceNumber, string EachSurface, Dictionary<string, Dictionary<string, Dictionary<string, string>>> SurfaceListDict, string RightNLeftSurfaces, ZENRIZA.IOpticalSystem TheSystem)
        {
            // Every operand is scanned once per face, all against the one surface number passed
            // in.
            var numberOfOperands = TheSystem.TDE.NumberOfOperands;
            // Adding one makes the loop run j from 0 to NumberOfOperands inclusive, for example 0
            // to 12 when there are 12 operands.
            numberOfOperands = numberOfOperands + 1;
            for (int j = 0; j < numberOfOperands; j++)
            {
                ZENRIZA.Editors.TDE.ITDERow operand = TheSystem.TDE.GetOperandAt(j);

                // Each operand type is matched on Param1 against the surface number. The
                // ContainsKey guard keeps the first matching operand, so a later one of the same
                // type for the same surface is ignored instead of making Add throw.
                if (operand.Type == ZENRIZA.Editors.TDE.ToleranceOperandType.TRAD)
                {
                    if (operand.Param1 == SurfaceNumber)
                    {
                        if (!SurfaceListDict[EachSurface][RightNLeftSurfaces].ContainsKey("SurfaceRadius_Tolerance(TRAD_Nominal(mm))"))
                        {
                            SurfaceListDict[EachSurface][RightNLeftSurfaces].Add("SurfaceRadius_Tolerance(TRAD_Nominal(mm))", operand.Nominal.ToString());
                            // The Max key holds the full width Max - Min: Min -0.05 and Max 0.05
                            // store 0.1. Every type below except TCUR stores such a width under
                            // its Max key, some multiplied by 60.
                            SurfaceListDict[EachSurface][RightNLeftSurfaces].Add("SurfaceRadius_Tolerance(TRAD_Max(mm))", (operand.Max - operand.Min).ToString());
                            SurfaceListDict[EachSurface][RightNLeftSurfaces].Add("TRAD_Min", operand.Min.ToString());
                        }
                    }
                }
                if (operand.Type == ZENRIZA.Editors.TDE.ToleranceOperandType.TCUR)
                {

                    if (operand.Param1 == SurfaceNumber)
                    {
                        if (!SurfaceListDict[EachSurface][RightNLeftSurfaces].ContainsKey("TCUR_Nominal"))
                        {
                            SurfaceListDict[EachSurface][RightNLeftSurfaces].Add("TCUR_Nominal", operand.Nominal.ToString());
                            // TCUR is the one operand stored with its raw Max rather than a width.
                            SurfaceListDict[EachSurface][RightNLeftSurfaces].Add("TCUR_Max", operand.Max.ToString());
                            SurfaceListDict[EachSurface][RightNLeftSurfaces].Add("TCUR_Min", operand.Min.ToString());
                        }
                    }
                }
                if (operand.Type == ZENRIZA.Editors.TDE.ToleranceOperandType.TIRR)
                {

                    if (operand.Param1 == SurfaceNumber)
                    {
                        if (!SurfaceListDict[EachSurface][RightNLeftSurfaces].ContainsKey("3/irregularityTIRR_Nominal(irregualrity)"))
                        {
                            SurfaceListDict[EachSurface][RightNLeftSurfaces].Add("3/irregularityTIRR_Nominal(irregualrity)", operand.Nominal.ToString());
                            SurfaceListDict[EachSurface][RightNLeftSurfaces].Add("3/irregularityTIRR_Max(irregualrity)", (operand.Max - operand.Min).ToString());
                            SurfaceListDict[EachSurface][RightNLeftSurfaces].Add("3/irregularityTIRR_Min(irregualrity)", operand.Min.ToString());
                        }
                    }
                }
                if (operand.Type == ZENRIZA.Editors.TDE.ToleranceOperandType.TFRN)
                {

                    if (operand.Param1 == SurfaceNumber)
                    {
                        if (!SurfaceListDict[EachSurface][RightNLeftSurfaces].ContainsKey("3/irregularityTFRN_Nominal"))
                        {
                            SurfaceListDict[EachSurface][RightNLeftSurfaces].Add("3/irregularityTFRN_Nominal", operand.Nominal.ToString());
                            // This TFRN width is what SurfacePowerOrIrregularity exports as the
                            // power tolerance of the face.
                            SurfaceListDict[EachSurface][RightNLeftSurfaces].Add("3/irregularityTFRN_Max", (operand.Max - operand.Min).ToString());
                            SurfaceListDict[EachSurface][RightNLeftSurfaces].Add("3/irregularityTFRN_Min", operand.Min.ToString());
                        }
                    }
                }
                if (operand.Type == ZENRIZA.Editors.TDE.ToleranceOperandType.TTHI)
                {

                    if (operand.Param1 == SurfaceNumber)
                    {
                        if (!SurfaceListDict[EachSurface][RightNLeftSurfaces].ContainsKey("centerThickness(TTHI_Nominal(mm))"))
                        {
                            SurfaceListDict[EachSurface][RightNLeftSurfaces].Add("centerThickness(TTHI_Nominal(mm))", operand.Nominal.ToString());
                            // TTHI stores only nominal and width; WriteJSONFile needs both keys to
                            // write centerThickness and its tolerance.
                            SurfaceListDict[EachSurface][RightNLeftSurfaces].Add("centerThicknessTolerance(TTHI_Max(mm))", (operand.Max - operand.Min).ToString());
                        }
                    }
                }
                if (operand.Type == ZENRIZA.Editors.TDE.ToleranceOperandType.TABB)
                {

                    if (operand.Param1 == SurfaceNumber)
                    {
                        if (!SurfaceListDict[EachSurface][RightNLeftSurfaces].ContainsKey("TABB_Nominal"))
                        {
                            SurfaceListDict[EachSurface][RightNLeftSurfaces].Add("TABB_Nominal", operand.Nominal.ToString());
                            SurfaceListDict[EachSurface][RightNLeftSurfaces].Add("TABB_Max", (operand.Max - operand.Min).ToString());
                            SurfaceListDict[EachSurface][RightNLeftSurfaces].Add("TABB_Min", operand.Min.ToString());
                        }
                    }
                }
                if (operand.Type == ZENRIZA.Editors.TDE.ToleranceOperandType.TIND)
                {

                    if (operand.Param1 == SurfaceNumber)
                    {
                        if (!SurfaceListDict[EachSurface][RightNLeftSurfaces].ContainsKey("Index(TIND_Nominal)"))
                        {
                            SurfaceListDict[EachSurface][RightNLeftSurfaces].Add("Index(TIND_Nominal)", operand.Nominal.ToString());
                            // TIND stores only nominal and width, with no Min entry.
                            SurfaceListDict[EachSurface][RightNLeftSurfaces].Add("Index_Tolerance(TIND_Max)", (operand.Max - operand.Min).ToString());
                        }
                    }
                }
                if (operand.Type == ZENRIZA.Editors.TDE.ToleranceOperandType.TEZI)
                {

                    if (operand.Param1 == SurfaceNumber)
                    {
                        if (!SurfaceListDict[EachSurface][RightNLeftSurfaces].ContainsKey("TEZI_Nominal"))
                        {
                            SurfaceListDict[EachSurface][RightNLeftSurfaces].Add("TEZI_Nominal", operand.Nominal.ToString());
                            // The TEZI width is preferred over TIRR when
                            // SurfacePowerOrIrregularity picks an irregularity value.
                            SurfaceListDict[EachSurface][RightNLeftSurfaces].Add("TEZI_Max", (operand.Max - operand.Min).ToString());
                            SurfaceListDict[EachSurface][RightNLeftSurfaces].Add("TEZI_Min", operand.Min.ToString());
                        }
                    }
                }
                if (operand.Type == ZENRIZA.Editors.TDE.ToleranceOperandType.TSDI)
                {

                    if (operand.Param1 == SurfaceNumber)
                    {
                        if (!SurfaceListDict[EachSurface][RightNLeftSurfaces].ContainsKey("TSDI_Nominal"))
                        {
                            SurfaceListDict[EachSurface][RightNLeftSurfaces].Add("TSDI_Nominal", operand.Nominal.ToString());
                            // The TSDI width is what WriteJSONFile exports as diameterTolerance.
                            SurfaceListDict[EachSurface][RightNLeftSurfaces].Add("TSDI_Max", (operand.Max - operand.Min).ToString());
                            SurfaceListDict[EachSurface][RightNLeftSurfaces].Add("TSDI_Min", operand.Min.ToString());
                        }
                    }
                }
                // The TET and TED operands are read only for faces that are not Standard, and
                // besides Param1 they need Param2 equal to the surface number, so an operand whose
                // Param2 names another surface is ignored.
                if (operand.Type == ZENRIZA.Editors.TDE.ToleranceOperandType.TETX && TheSystem.LDE.GetSurfaceAt(SurfaceNumber).Type != ZENRIZA.Editors.LDE.SurfaceType.Standard)
                {

                    if (operand.Param1 == SurfaceNumber)
                    {
                        if (operand.Param2 == SurfaceNumber)
                        {
                            if (!SurfaceListDict[EachSurface][RightNLeftSurfaces].ContainsKey("Tilt_X(TETX_Nominal(arc_min))"))
                            {
                                // Multiplied by 60 to match the arc_min in the key: nominal 0.5 is
                                // stored as 30, and Min -0.1 with Max 0.1 stores a width of 12.
                                SurfaceListDict[EachSurface][RightNLeftSurfaces].Add("Tilt_X(TETX_Nominal(arc_min))", (operand.Nominal * 60).ToString());
                                SurfaceListDict[EachSurface][RightNLeftSurfaces].Add("Tilt_X(TETX_Max(arc_min))", ((operand.Max * 60) - (operand.Min * 60)).ToString());
                            }
                        }
                    }
                }
                if (operand.Type == ZENRIZA.Editors.TDE.ToleranceOperandType.TETY && TheSystem.LDE.GetSurfaceAt(SurfaceNumber).Type != ZENRIZA.Editors.LDE.SurfaceType.Standard)
                {

                    if (operand.Param1 == SurfaceNumber)
                    {
                        if (operand.Param2 == SurfaceNumber)
                        {
                            if (!SurfaceListDict[EachSurface][RightNLeftSurfaces].ContainsKey("Tilt_Y(TETY_Nominal(arc_min))"))
                            {
                                SurfaceListDict[EachSurface][RightNLeftSurfaces].Add("Tilt_Y(TETY_Nominal(arc_min))", (operand.Nominal * 60).ToString());
                                SurfaceListDict[EachSurface][RightNLeftSurfaces].Add("Tilt_Y(TETY_Max(arc_min))", ((operand.Max * 60) - (operand.Min * 60)).ToString());
                                SurfaceListDict[EachSurface][RightNLeftSurfaces].Add("TETY_Min", operand.Min.ToString());
                            }
                        }
                    }
                }
                if (operand.Type == ZENRIZA.Editors.TDE.ToleranceOperandType.TEDX && TheSystem.LDE.GetSurfaceAt(SurfaceNumber).Type != ZENRIZA.Editors.LDE.SurfaceType.Standard)
                {
                    if (operand.Param1 == SurfaceNumber)
                    {
                        if (operand.Param2 == SurfaceNumber)
                        {
                            if (!SurfaceListDict[EachSurface][RightNLeftSurfaces].ContainsKey("Decenter_X(TEDX_Nominal(arc_min))"))
                            {
                                // Unlike the tilt entries, the TEDX values are stored without
                                // scaling.
                                SurfaceListDict[EachSurface][RightNLeftSurfaces].Add("Decenter_X(TEDX_Nominal(arc_min))", operand.Nominal.ToString());
                                SurfaceListDict[EachSurface][RightNLeftSurfaces].Add("Decenter_X(TEDX_Max(arc_min))", (operand.Max - operand.Min).ToString());
                            }
                        }
                    }
                }
                if (operand.Type == ZENRIZA.Editors.TDE.ToleranceOperandType.TEDY && TheSystem.LDE.GetSurfaceAt(SurfaceNumber).Type != ZENRIZA.Editors.LDE.SurfaceType.Standard)
                {
                    if (operand.Param1 == SurfaceNumber)
                    {
                        if (operand.Param2 == SurfaceNumber)
                        {
                            if (!SurfaceListDict[EachSurface][RightNLeftSurfaces].ContainsKey("Decenter_Y(TEDY_Nominal(arc_min))"))
                            {
                                SurfaceListDict[EachSurface][RightNLeftSurfaces].Add("Decenter_Y(TEDY_Nominal(arc_min))", operand.Nominal.ToString());
                                SurfaceListDict[EachSurface][RightNLeftSurfaces].Add("Decenter_Y(TEDY_Max(arc_min))", (operand.Max - operand.Min).ToString());
                                SurfaceListDict[EachSurface][RightNLeftSurfaces].Add("TEDY_Min", operand.Min.ToString());
                            }
                        }
                    }
                }
                // The remaining six operand types are read only for Standard faces; with the test
                // above, a face gets either TET and TED entries or TIR, TSD and TST entries, never
                // both.
                if (TheSystem.LDE.GetSurfaceAt(SurfaceNumber).Type == ZENRIZA.Editors.LDE.SurfaceType.Standard)
                {
                    if (operand.Type == ZENRIZA.Editors.TDE.ToleranceOperandType.TIRX)
                    {

                        if (operand.Param1 == SurfaceNumber)
                        {
                            if (!SurfaceListDict[EachSurface][RightNLeftSurfaces].ContainsKey("TIRX_Nominal"))
                            {
                                // TIRX and TIRY need only Param1 to match, and store nominal,
                                // width and Min all multiplied by 60.
                                SurfaceListDict[EachSurface][RightNLeftSurfaces].Add("TIRX_Nominal", (operand.Nominal * 60).ToString());
                                SurfaceListDict[EachSurface][RightNLeftSurfaces].Add("TIRX_Max", ((operand.Max * 60) - (operand.Min * 60)).ToString());
                                SurfaceListDict[EachSurface][RightNLeftSurfaces].Add("TIRX_Min", (operand.Min * 60).ToString());
                            }
                        }
                    }

                    if (operand.Type == ZENRIZA.Editors.TDE.ToleranceOperandType.TIRY)
                    {

                        if (operand.Param1 == SurfaceNumber)
                        {
                            if (!SurfaceListDict[EachSurface][RightNLeftSurfaces].ContainsKey("TIRY_Nominal"))
                            {
                                SurfaceListDict[EachSurface][RightNLeftSurfaces].Add("TIRY_Nominal", (operand.Nominal * 60).ToString());
                                SurfaceListDict[EachSurface][RightNLeftSurfaces].Add("TIRY_Max", ((operand.Max * 60) - (operand.Min * 60)).ToString());
                                SurfaceListDict[EachSurface][RightNLeftSurfaces].Add("TIRY_Min", (operand.Min * 60).ToString());
                            }
                        }
                    }
                    if (operand.Type == ZENRIZA.Editors.TDE.ToleranceOperandType.TSDX)
                    {

                        if (operand.Param1 == SurfaceNumber)
                        {
                            // TSDX and TSDY, like the TST pair below, need Param2 to match as
                            // well.
                            if (operand.Param2 == SurfaceNumber)
                            {
                                if (!SurfaceListDict[EachSurface][RightNLeftSurfaces].ContainsKey("4/L(Lateral/Decenter)TSDX_Nominal"))
                                {
                                    SurfaceListDict[EachSurface][RightNLeftSurfaces].Add("4/L(Lateral/Decenter)TSDX_Nominal", operand.Nominal.ToString());
                                    SurfaceListDict[EachSurface][RightNLeftSurfaces].Add("4/L(Lateral/Decenter)TSDX_Max", (operand.Max - operand.Min).ToString());
                                    SurfaceListDict[EachSurface][RightNLeftSurfaces].Add("4/L(Lateral/Decenter)TSDX_Min", operand.Min.ToString());
                                }
                            }
                        }
                    }
                    if (operand.Type == ZENRIZA.Editors.TDE.ToleranceOperandType.TSDY)
                    {

                        if (operand.Param1 == SurfaceNumber)
                        {
                            if (operand.Param2 == SurfaceNumber)
                            {
                                if (!SurfaceListDict[EachSurface][RightNLeftSurfaces].ContainsKey("4/L(Lateral/Decenter)TSDY_Nominal"))
                                {
                                    SurfaceListDict[EachSurface][RightNLeftSurfaces].Add("4/L(Lateral/Decenter)TSDY_Nominal", operand.Nominal.ToString());
                                    SurfaceListDict[EachSurface][RightNLeftSurfaces].Add("4/L(Lateral/Decenter)TSDY_Max", (operand.Max - operand.Min).ToString());
                                    SurfaceListDict[EachSurface][RightNLeftSurfaces].Add("4/L(Lateral/Decenter)TSDY_Min", operand.Min.ToString());
                                }
                            }
                        }
                    }
                    if (operand.Type == ZENRIZA.Editors.TDE.ToleranceOperandType.TSTX)
                    {

                        if (operand.Param1 == SurfaceNumber)
                        {
                            if (operand.Param2 == SurfaceNumber)
                            {
                                if (!SurfaceListDict[EachSurface][RightNLeftSurfaces].ContainsKey("4/S(tilt)TSTX_Nominal(arc_min)"))
                                {
                                    // Nominal and width are multiplied by 60 to match the arc_min
                                    // in the key.
                                    SurfaceListDict[EachSurface][RightNLeftSurfaces].Add("4/S(tilt)TSTX_Nominal(arc_min)", (operand.Nominal * 60).ToString());
                                    SurfaceListDict[EachSurface][RightNLeftSurfaces].Add("4/S(tilt)TSTX_Max(arc_min)", ((operand.Max * 60) - (operand.Min * 60)).ToString());
                                    SurfaceListDict[EachSurface][RightNLeftSurfaces].Add("4/S(tilt)TSTX_Min", operand.Min.ToString());
                                }
                            }
                        }
                    }
                    if (operand.Type == ZENRIZA.Editors.TDE.ToleranceOperandType.TSTY)
                    {

                        if (operand.Param1 == SurfaceNumber)
                        {
                            if (operand.Param2 == SurfaceNumber)
                            {
                                if (!SurfaceListDict[EachSurface][RightNLeftSurfaces].ContainsKey("4/S(tilt)TSTY_Nominal(arc_min)"))
                                {
                                    SurfaceListDict[EachSurface][RightNLeftSurfaces].Add("4/S(tilt)TSTY_Nominal(arc_min)", (operand.Nominal * 60).ToString());
                                    SurfaceListDict[EachSurface][RightNLeftSurfaces].Add("4/S(tilt)TSTY_Max(arc_min)", ((operand.Max * 60) - (operand.Min * 60)).ToString());
                                    SurfaceListDict[EachSurface][RightNLeftSurfaces].Add("4/S(tilt)TSTY_Min(arc_min)", operand.Min.ToString());
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// This function writes to the defined path with the extracted data. The data are extracted from the lens data editor and tolerance data editor and saves in a dictionary
        /// and this function converts the dictionary to the required format of data.
        /// </summary>
        /// <param name="SurfaceListDict"></param>
        /// <param name="TheApplication"></param>
        /// <param name="TheTDE"></param>
        /// <param name="Filename"></param>
        public static void WriteJSONFile(Dictionary<string, Dictionary<string, Dictionary<string, string>>> SurfaceListDict, ZENRIZA.IZOSAPI_Application TheApplication, ZENRIZA.Editors.TDE.IToleranceDataEditor TheTDE, string Filename)
        {
            // Collects warning lines across all singlets; ToleranceDataEditorMissingError writes
            // them in one file after the loop, so a missing operand never stops the export.
            List<string> ErrorList = new List<string> { };
            // With three or fewer operands the method returns before the loop, so no JSON file and
            // no warning file are written.
            if (TheTDE.NumberOfOperands <= 3)
            {
                /// no errors are thrown to the user if there are no tolerance declarations made. DralaNia would use the default values.
                return;
            }
            else
            {
                // Each singlet becomes its own JSON file named after its key, holding
                // DralaNiaVersion and a product object. Optional properties are set only when they
                // have data, so an element missing a tolerance has no such property at all.
                foreach (var EachSurface in SurfaceListDict.Keys)
                {
                    /// Dictionary created for the product 
                    Dictionary<string, Dictionary<string, dynamic>> overallProduct = new Dictionary<string, Dictionary<string, dynamic>>();
                    // The product entry added below is an ExpandoObject whose properties are set
                    // by name at run time; Json.NET writes each assigned property and leaves out
                    // any never set.
                    overallProduct.Add(EachSurface, new Dictionary<string, dynamic>());

                    /// This is where the version details are entered. 
                    overallProduct[EachSurface].Add("DralaNiaVersion", "1.2.8");

                    /// Dynamic data type is used. 
                    dynamic expObj = new ExpandoObject();

                    /// The general information of the product is added next to the version details.
                    overallProduct[EachSurface].Add("product", expObj);

                    // ElementAt(2) of the left side is the material. A mirror is named after its
                    // one surface type, e.g. "DralaNia A sphCC". A lens is named after both types,
                    // e.g. "DralaNia A sphCX_sphCC".
                    var getName = SurfaceListDict[EachSurface]["LeftSurface"].ElementAt(2);
                    if (getName.Value == "MIRROR")
                    {
                        // Position 1 holds the shape label, possibly rewritten by ShapeReversal or
                        // ShapeReReversal, so the name reflects the labels after mirrors.
                        getName = SurfaceListDict[EachSurface]["LeftSurface"].ElementAt(1);
                        var valueReceiving = getName.Value;
                        var nameOfProduct = "DralaNia A " + valueReceiving;
                        expObj.name = nameOfProduct;
                    }
                    else
                    {
                        getName = SurfaceListDict[EachSurface]["LeftSurface"].ElementAt(1);
                        var valueReceivingLeft = getName.Value;
                        getName = SurfaceListDict[EachSurface]["RightSurface"].ElementAt(1);
                        var valueReceivingRight = getName.Value;
                        var nameOfProduct = "DralaNia A " + valueReceivingLeft + "_" + valueReceivingRight;
                        expObj.name = nameOfProduct;
                    }

                    expObj.materialName = SurfaceListDict[EachSurface]["LeftSurface"].ElementAt(2).Value; /// sets the material as the left surface in the dictionary. 
                    // MechlenseDiameterL is twice the mechanical semi-diameter, so a value of 15
                    // in the editor is exported as 30.
                    expObj.lenseDiameter = SurfaceListDict[EachSurface]["LeftSurface"]["MechlenseDiameterL"]; /// gets the lens diameter from the lens data editor.

                    var materialOfProduct = SurfaceListDict[EachSurface]["LeftSurface"].ElementAt(2);
                    // A mirror gets no thickness or diameter tolerance; a warning line naming its
                    // surface is recorded instead.
                    if (materialOfProduct.Value == "MIRROR")
                    {
                        var delayMessage = "The material is MIRROR for the surface number ";
                        var surfaceIdentifier = SurfaceListDict[EachSurface]["LeftSurface"].ElementAt(0);
                        var getSurfaceNumber = surfaceIdentifier.Value;
                        ErrorList.Add(delayMessage + getSurfaceNumber + "; thickness is controlled in the Draw property of the surface and cannot be toleranced.");
                    }
                    else
                    {
                        // Both TTHI keys must exist. The nominal is parsed as float and made
                        // positive, so -4.2 is exported as 4.2, while the width is copied as
                        // stored.
                        if (SurfaceListDict[EachSurface]["LeftSurface"].ContainsKey("centerThickness(TTHI_Nominal(mm))") && SurfaceListDict[EachSurface]["LeftSurface"].ContainsKey("centerThicknessTolerance(TTHI_Max(mm))"))
                        {
                            expObj.centerThickness = System.Math.Abs(float.Parse(SurfaceListDict[EachSurface]["LeftSurface"]["centerThickness(TTHI_Nominal(mm))"])).ToString();
                            expObj.centerThicknessTolerance = SurfaceListDict[EachSurface]["LeftSurface"]["centerThicknessTolerance(TTHI_Max(mm))"];
                        }
                        else
                        {
                            /// TTHI operand is used for calculating the center thickness tolerance
                            var messagePrefix = "In the Tolerance Data Editor, the TTHI operand is missing for the surface number ";
                            var surfaceIdentifier = SurfaceListDict[EachSurface]["LeftSurface"].ElementAt(0);
                            var getSurfaceNumber = surfaceIdentifier.Value;
                            ErrorList.Add(messagePrefix + getSurfaceNumber + "; this operand is used to calculate the center thickness tolerance. ");
                        }
                        if (SurfaceListDict[EachSurface]["LeftSurface"].ContainsKey("TSDI_Nominal") && SurfaceListDict[EachSurface]["LeftSurface"].ContainsKey("TSDI_Max"))
                        {
                            // Only the TSDI width is exported, made positive and kept as a float,
                            // so it is written as a JSON number while most other values are
                            // strings.
                            expObj.diameterTolerance = System.Math.Abs(float.Parse(SurfaceListDict[EachSurface]["LeftSurface"]["TSDI_Max"]));
                        }
                        else
                        {
                            /// TSDI operand is used to calculate the diameter tolerance.
                            var messagePrefix = "In the Tolerance Data Editor, the TSDI operand is missing for the surface number ";
                            var surfaceIdentifier = SurfaceListDict[EachSurface]["LeftSurface"].ElementAt(0);
                            var getSurfaceNumber = surfaceIdentifier.Value;
                            ErrorList.Add(messagePrefix + getSurfaceNumber + "; this operand is used to calculate the diameter tolerance. ");
                        }
                    }

                    // A capacity of 2 is only an initial size; these lists grow past it if more
                    // values are added.
                    var shape = new List<string>(2);
                    var geometry = new List<string>(2);
                    var smallestConcaveRadiusSpecified = new List<string>(2);
                    ///it has to be initialized agin here because it is required for each surface
                    /// 

                    /// sets the shape and the geometry for the whole lens after reading it from the dictionary. 
                    foreach (var RightNLeftSurfaces in SurfaceListDict[EachSurface].Keys)
                    {
                        // Position 1 holds the shape label. Example: sphCX then sphCC give shape
                        // [spheres, spheres] and geometry [Convex, Concave]; sphCX then flats give
                        // shape [spheres, Flats] but geometry [Convex] alone, since flats add no
                        // geometry entry.
                        var getSurfaceType = SurfaceListDict[EachSurface][RightNLeftSurfaces].ElementAt(1);
                        if (getSurfaceType.Value.Equals("sphCC"))
                        {
                            shape.Add("spheres");
                            geometry.Add("Concave");
                        }
                        else if (getSurfaceType.Value.Equals("sphCX"))
                        {
                            shape.Add("spheres");
                            geometry.Add("Convex");
                        }
                        else if (getSurfaceType.Value.Equals("flats"))
                        {
                            shape.Add("Flats");
                        }
                        else
                        {
                            // Other labels are surface type names such as EvenAspheric and are
                            // copied into both lists unchanged.
                            shape.Add(getSurfaceType.Value);
                            geometry.Add(getSurfaceType.Value);
                        }
                    }

                    var clearApertureList = new List<string>(2);
                    var irregularityList = new List<string>(2);
                    var smallestRadius = new List<string>(2);
                    var smallestConcaveRadiusOfCurvature = new List<string>(2);
                    var powerList = new List<string>(2);

                    var lensMaterial = SurfaceListDict[EachSurface]["LeftSurface"].ElementAt(2);
                    if (lensMaterial.Value == "MIRROR")
                    {
                        // A mirror has one clear aperture, twice its semi-diameter; a lens lists
                        // front then back.
                        clearApertureList.Add(SurfaceListDict[EachSurface]["LeftSurface"]["lenseDiameterL"]);
                        expObj.numberOfSides = "1";
                    }
                    else
                    {
                        clearApertureList.Add(SurfaceListDict[EachSurface]["LeftSurface"]["lenseDiameterL"]);
                        clearApertureList.Add(SurfaceListDict[EachSurface]["RightSurface"]["lenseDiameterR"]);
                        expObj.numberOfSides = "2";
                    }

                    var surfaceRadius = new List<string>(2);
                    // ForSurfaceRadius fills the list in place; for a lens it may add two, one or
                    // no values depending on which faces are flat.
                    ForSurfaceRadius(SurfaceListDict, surfaceRadius, EachSurface);

                    var decenterList = new List<string>(2);
                    var sideShiftList = new List<string>(2);

                    // Each face adds at most one value to decenterList: standard labels go to
                    // IfSurfaceStandardTiltOrDecenter, the three aspheric type names to
                    // AsphericSurfaceTilt, and any other type adds nothing.
                    foreach (var RightNLeftSurfaces in SurfaceListDict[EachSurface].Keys)
                    {
                        var getSurfaceType = SurfaceListDict[EachSurface][RightNLeftSurfaces].ElementAt(1);
                        if (getSurfaceType.Value.Equals("sphCC") || getSurfaceType.Value.Equals("flats") || getSurfaceType.Value.Equals("sphCX"))
                        {
                            IfSurfaceStandardTiltOrDecenter(SurfaceListDict, EachSurface, RightNLeftSurfaces, irregularityList, decenterList, ErrorList);
                            continue;
                        }

                        if (getSurfaceType.Value.Equals("EvenAspheric") || getSurfaceType.Value.Equals("ExtendedAsphere") || getSurfaceType.Value.Equals("ExtendedOddAsphere"))
                        {
                            AsphericSurfaceTilt(SurfaceListDict, RightNLeftSurfaces, EachSurface, decenterList, ErrorList);
                        }
                    }

                    SurfacePowerOrIrregularity(SurfaceListDict, EachSurface, powerList, ErrorList, irregularityList); /// This section deals with the power tolerance (TFRN) and irregularity (TEZI or TIRR).
                    // Adds at most one value to each of its three lists and to sideShiftList,
                    // taken from the left face if it is aspheric, otherwise from the right.
                    IfSurfaceAsphericOrFreeform(SurfaceListDict, smallestRadius, smallestConcaveRadiusSpecified, smallestConcaveRadiusOfCurvature, EachSurface, sideShiftList, ErrorList);

                    // These four properties are assigned whatever their contents, so they appear
                    // in every file, as empty arrays when nothing was found.
                    expObj.shape = shape;
                    expObj.geometry = geometry;
                    expObj.surfaceRadius = surfaceRadius;
                    expObj.clearAperture = clearApertureList;

                    /// a list holding a single value gets an empty second entry
                    if (irregularityList.Count != 0)
                    {
                        if (irregularityList.Count == 1)
                        {
                            irregularityList.Add("");
                        }
                        expObj.irregularity = irregularityList;
                    }
                    // An empty list is not assigned, so the property is absent rather than an
                    // empty array; a mirror never fills powerList, so its file has no power
                    // property.
                    if (powerList.Count != 0)
                    {
                        if (powerList.Count == 1)
                        {
                            powerList.Add("");
                        }
                        expObj.power = powerList;
                    }
                    // Same rule as the lists above: omitted when empty, padded with an empty
                    // string when holding a single value.
                    if (decenterList.Count != 0)
                    {
                        if (decenterList.Count == 1)
                        {
                            decenterList.Add("");
                        }
                        expObj.decenter = decenterList;
                    }
                    // A single side-shift value is padded and written as decenterSideShift, a
                    // property separate from decenter.
                    if (sideShiftList.Count != 0)
                    {
                        if (sideShiftList.Count == 1)
                        {
                            sideShiftList.Add("");
                            expObj.decenterSideShift = sideShiftList;
                        }
                        else
                        {
                            expObj.decenter = sideShiftList;
                        }
                    }
                    // smallestRadius is filled only from an aspheric face, so spherical and flat
                    // elements omit this property.
                    if (smallestRadius.Count != 0)
                    {
                        if (smallestRadius.Count == 1)
                        {
                            smallestRadius.Add("");
                        }
                        expObj.smallestRadiusOfCurvature = smallestRadius;
                    }
                    // Holds the text true or false from the sign of the aspheric face's radius; a
                    // radius of exactly 0 adds neither, so the property can be absent even for an
                    // aspheric element.
                    if (smallestConcaveRadiusSpecified.Count != 0)
                    {
                        if (smallestConcaveRadiusSpecified.Count == 1)
                        {
                            smallestConcaveRadiusSpecified.Add("");
                        }
                        expObj.smallestConcaveRadiusSpecified = smallestConcaveRadiusSpecified;
                    }
                    if (smallestConcaveRadiusOfCurvature.Count != 0)
                    {
                        if (smallestConcaveRadiusOfCurvature.Count == 1)
                        {
                            smallestConcaveRadiusOfCurvature.Add("");
                        }
                        expObj.smallestConcaveRadiusOfCurvatureOfAsphereFreeform = smallestConcaveRadiusOfCurvature;
                    }

                    var lenseType = new List<string>(1);
                    var surfaceMaterial = SurfaceListDict[EachSurface]["LeftSurface"].ElementAt(2);
                    // A mirror's coating is exported only when it is non-empty; a mirror with no
                    // coating gets no coatingType property.
                    if (surfaceMaterial.Value == "MIRROR" && SurfaceListDict[EachSurface]["LeftSurface"]["coatingTypeL"] != "")
                    {
                        // This is the same list object as lenseType, not a copy.
                        List<string> forReflectiveLenseType = lenseType;
                        forReflectiveLenseType.Add(SurfaceListDict[EachSurface]["LeftSurface"]["coatingTypeL"]);
                        expObj.coatingType = forReflectiveLenseType;
                    }
                    else
                    {
                        surfaceMaterial = SurfaceListDict[EachSurface]["LeftSurface"].ElementAt(2);
                        if (surfaceMaterial.Value != "MIRROR")
                        {
                            // If either face has a coating, both are listed front then back, an
                            // uncoated face as an empty string; only when both are empty is [None,
                            // None] written.
                            if (SurfaceListDict[EachSurface]["LeftSurface"]["coatingTypeL"] != "" || SurfaceListDict[EachSurface]["RightSurface"]["coatingTypeR"] != "")
                            {

                                var coatingTypeList = new List<string>(2);
                                CoatingForSurface(SurfaceListDict, coatingTypeList, EachSurface);
                                expObj.coatingType = coatingTypeList;
                            }
                            else if (SurfaceListDict[EachSurface]["LeftSurface"]["coatingTypeL"] == "" && SurfaceListDict[EachSurface]["RightSurface"]["coatingTypeR"] == "")
                            {
                                List<string> forNonCoatedLens = lenseType;
                                forNonCoatedLens.Add("None");
                                forNonCoatedLens.Add("None");
                                expObj.coatingType = forNonCoatedLens;
                            }
                        }
                    }

                    // Only this element's inner dictionary is serialized, so the top level of the
                    // file holds DralaNiaVersion and product, not the singlet key.
                    string json = JsonConvert.SerializeObject(overallProduct[EachSurface], Newtonsoft.Json.Formatting.Indented);
                    var path = Path.GetDirectoryName(Filename);

                    var file = Path.GetFileName(Filename);
                    // Output goes to a folder beside the design file, named after it with dots
                    // turned into underscores. Example: design\cam.zentatro gives
                    // design\DralaNiaJson_cam_zentatro\DralaNiaVersionSinglet1.json. CreateDirectory does
                    // nothing when the folder exists, and WriteAllText replaces a file with the
                    // same name.
                    Directory.CreateDirectory(path + "\\" + "DralaNiaJson_" + file.Replace(".", "_"));

                    // Path.Combine with a single argument returns it unchanged, so this is the
                    // folder just created.
                    var newDirectory = Path.Combine(path + "\\" + "DralaNiaJson_" + file.Replace(".", "_"));
                    
                    File.WriteAllText(Path.Combine(newDirectory + "\\" + EachSurface + ".json"), json);
                }

            }
            // Called once after every singlet is written, so the warning file lists problems from
            // all elements together.
            ToleranceDataEditorMissingError(Filename, ErrorList);
        }
        /// This section deals with SurfaceRadius. The section sets up the values in a dictionary irrespective of where the lens is facing. The order of the surfaces would have to be changed in DralaNia website.
        public static void ForSurfaceRadius(Dictionary<string, Dictionary<string, Dictionary<string, string>>> SurfaceListDict, List<string> surfaceRadiusList, string EachSurface)
        {
            // Builds the radius list from the text at position 4, testing for ∞ to find flat
            // faces. For a lens: both curved gives [left, right]; left flat gives [right, ""];
            // right flat gives [left] alone; both flat adds nothing.
            var materialSurface = SurfaceListDict[EachSurface]["LeftSurface"].ElementAt(2);
            if (materialSurface.Value == "MIRROR")
            {
                // A mirror gets its one radius, parsed to float and printed again, so the value
                // keeps only single precision.
                surfaceRadiusList.Add(float.Parse(SurfaceListDict[EachSurface]["LeftSurface"]["surfaceRadius"]).ToString());
                return;
            }
            var getSurfaceRadiusL = SurfaceListDict[EachSurface]["LeftSurface"].ElementAt(4);
            var getSurfaceRadiusR = SurfaceListDict[EachSurface]["RightSurface"].ElementAt(4);
            if (getSurfaceRadiusL.Value.Equals("∞"))
            {
                if (!getSurfaceRadiusR.Value.Equals("∞"))
                {
                    surfaceRadiusList.Add(float.Parse(SurfaceListDict[EachSurface]["RightSurface"]["surfaceRadius"]).ToString());
                    // The empty string stands for the flat face; the curved radius comes first
                    // whichever side it was on.
                    surfaceRadiusList.Add("");
                    return;
                }
            }
            if (getSurfaceRadiusR.Value.Equals("∞"))
            {
                if (!getSurfaceRadiusL.Value.Equals("∞"))
                {
                    surfaceRadiusList.Add(float.Parse(SurfaceListDict[EachSurface]["LeftSurface"]["surfaceRadius"]).ToString());
                    // No padding is added here, and WriteJSONFile assigns surfaceRadius without
                    // its one-entry rule, so this case writes a one-element array.
                    return;
                }
            }
            // Example: radii 50 and -30 give [50, -30], front first.
            if (!getSurfaceRadiusL.Value.Equals("∞") && !getSurfaceRadiusR.Value.Equals("∞"))
            {
                float surfaceRadiusLeft = float.Parse(SurfaceListDict[EachSurface]["LeftSurface"]["surfaceRadius"]);
                float surfaceRadiusRight = float.Parse(SurfaceListDict[EachSurface]["RightSurface"]["surfaceRadius"]);
                surfaceRadiusList.Add(surfaceRadiusLeft.ToString());
                surfaceRadiusList.Add(surfaceRadiusRight.ToString());
            }
        }


        /// <summary>
        /// The power tolerance used to calculate using an operand. That is this part is repeated for each surface. If there is no power tolerance operand, the missing operand is added to the error list.
        /// </summary>
        /// <param name="SurfaceListDict"></param>
        /// <param name="EachSurface"></param>
        /// <param name="powerListS"></param>
        /// <param name="ErrorList"></param>
        /// <param name="irregularityListS"></param>
        public static void SurfacePowerOrIrregularity(Dictionary<string, Dictionary<string, Dictionary<string, string>>> SurfaceListDict, string EachSurface, List<string> powerListS, List<string> ErrorList, List<string> irregularityListS)
        {
            // For a mirror the one face gives irregularity only, the TEZI width first, the TIRR
            // width otherwise, else a TIRR warning; powerListS stays empty.
            var materialSurface = SurfaceListDict[EachSurface]["LeftSurface"].ElementAt(2);
            if (materialSurface.Value == "MIRROR")
            {
                if (SurfaceListDict[EachSurface]["LeftSurface"].ContainsKey("TEZI_Max"))
                {
                    irregularityListS.Add(SurfaceListDict[EachSurface]["LeftSurface"]["TEZI_Max"]);
                    return;
                }
                else if (SurfaceListDict[EachSurface]["LeftSurface"].ContainsKey("3/irregularityTIRR_Nominal(irregualrity)"))
                {
                    irregularityListS.Add(SurfaceListDict[EachSurface]["LeftSurface"]["3/irregularityTIRR_Max(irregualrity)"]);
                    return;
                }
                else
                {
                    /// TIRR operand is used to calculate surface irregularity. TIRR Represents Irregularity (fringes, interferometric). 
                    var messagePrefix = "In the Tolerance Data Editor, the TIRR operand is missing for the surface number ";
                    var surfaceIdentifier = SurfaceListDict[EachSurface]["LeftSurface"].ElementAt(0);
                    var getSurfaceNumber = surfaceIdentifier.Value;
                    ErrorList.Add(messagePrefix + getSurfaceNumber + "; this operand is used to calculate the tolerance on surface irregularity. ");
                    return;
                }
            }
            else
            {
                // For a lens each face is handled on its own: power from the TFRN width,
                // irregularity from TEZI, else TIRR. Example: TFRN on both faces, no TEZI, and
                // TIRR only on the back give two power values, one irregularity value and a TIRR
                // warning for the front surface.
                foreach (var value in SurfaceListDict[EachSurface].Keys)
                {

                    if (SurfaceListDict[EachSurface][value].ContainsKey("3/irregularityTFRN_Max"))
                    {
                        // Power values go in face order, and each missing TFRN adds its own
                        // warning naming that surface.
                        powerListS.Add(SurfaceListDict[EachSurface][value]["3/irregularityTFRN_Max"]);
                    }
                    else
                    {
                        /// TFRN operator is used to calculate the surface power. TFRN represents Fringes, the radius of the surface in interferometer fringes (across All Surfaces). 
                        var messagePrefix = "In the Tolerance Data Editor, the TFRN operand is missing for the surface number ";
                        var surfaceIdentifier = SurfaceListDict[EachSurface][value].ElementAt(0);
                        var getSurfaceNumber = surfaceIdentifier.Value;
                        ErrorList.Add(messagePrefix + getSurfaceNumber + "; this operand is used to calculate the surface power. ");
                    }
                    if (SurfaceListDict[EachSurface][value].ContainsKey("TEZI_Max"))
                    {
                        if (SurfaceListDict[EachSurface][value].ContainsKey("TEZI_Max"))
                        {
                            irregularityListS.Add(SurfaceListDict[EachSurface][value]["TEZI_Max"]);
                        }
                        else
                        {
                            /// TEZI operand is used to calculate tolerance on surface irregularity where TEZI represents Irregularity (fringes, interferometric), the P-V deviation of the surface in interferometer fringes.
                            var messagePrefix = "In the Tolerance Data Editor, the TEZI operand is missing for the surface number ";
                            var surfaceIdentifier = SurfaceListDict[EachSurface][value].ElementAt(0);
                            var getSurfaceNumber = surfaceIdentifier.Value;
                            ErrorList.Add(messagePrefix + getSurfaceNumber + "; this operand is used to calculate the tolerance on surface irregularity (Zernike-based). ");
                        }
                    }
                    else if (SurfaceListDict[EachSurface][value].ContainsKey("3/irregularityTIRR_Nominal(irregualrity)"))
                    {
                        // TIRR is used only when no TEZI entry exists for this face.
                        irregularityListS.Add(SurfaceListDict[EachSurface][value]["3/irregularityTIRR_Max(irregualrity)"]);
                    }
                    else
                    {
                        /// TIRR operand is used to calculate surface irregularity. TIRR Represents Irregularity (fringes, interferometric).
                        var messagePrefix = "In the Tolerance Data Editor, the TIRR operand is missing for the surface number ";
                        var surfaceIdentifier = SurfaceListDict[EachSurface][value].ElementAt(0);
                        var getSurfaceNumber = surfaceIdentifier.Value;
                        ErrorList.Add(messagePrefix + getSurfaceNumber + "; this operand is used to calculate the tolerance on surface irregularity. ");
                    }

                }

            }
        }


        /// <summary>
        /// For spherical and flat surfaces the tilt is read from TSTX and TSTY, the decenter from TSDX and TSDY and else from TIRX and TIRY.
        /// The first value found is added to the decenter list; a missing operand is added to the error list.
        /// </summary>
        /// <param name="SurfaceListDict"></param>
        /// <param name="EachSurface"></param>
        /// <param name="RightNLeftSurfaces"></param>
        /// <param name="irregularityListS"></param>
        /// <param name="decenterListS"></param>
        /// <param name="ErrorList"></param>
        public static void IfSurfaceStandardTiltOrDecenter(Dictionary<string, Dictionary<string, Dictionary<string, string>>> SurfaceListDict, string EachSurface, string RightNLeftSurfaces, List<string> irregularityListS, List<string> decenterListS, List<string> ErrorList)
        {
            // Position 2 is Material; for a mirror only the LeftSurface entry is read, whatever
            // side name was passed in.
            var surfaceType = SurfaceListDict[EachSurface]["LeftSurface"].ElementAt(2);
            if (surfaceType.Value == "MIRROR")
            {
                // Tries tilt, then decenter, then TIR entries in that order, X before Y, adds the
                // width of the first one found and returns; a face with none of them adds nothing
                // and records no warning.
                var tiltTolerance = SurfaceListDict[EachSurface]["LeftSurface"].Keys.Contains("4/S(tilt)TSTX_Nominal(arc_min)") || SurfaceListDict[EachSurface]["LeftSurface"].ContainsKey("4/S(tilt)TSTY_Nominal(arc_min)");
                if (tiltTolerance)
                {
                    if (SurfaceListDict[EachSurface]["LeftSurface"].ContainsKey("4/S(tilt)TSTX_Nominal(arc_min)"))
                    {
                        ///if surface tilt tolerance is given in X-axis
                        decenterListS.Add(SurfaceListDict[EachSurface]["LeftSurface"]["4/S(tilt)TSTX_Max(arc_min)"]);
                        return;
                    }
                    else if (SurfaceListDict[EachSurface]["LeftSurface"].ContainsKey("4/S(tilt)TSTY_Nominal(arc_min)"))
                    {

                        ///if surface tilt tolerance is given in Y-axis
                        decenterListS.Add(SurfaceListDict[EachSurface]["LeftSurface"]["4/S(tilt)TSTY_Max(arc_min)"]);
                        return;
                    }
                    else
                    {
                        /// TSTX or TSTY operand is used to calculate the surface tilt tolerance.
                        var messagePrefix = "In the Tolerance Data Editor, the TSTX or TSTY operand is missing for the surface number ";
                        var surfaceIdentifier = SurfaceListDict[EachSurface]["LeftSurface"].ElementAt(0);
                        var getSurfaceNumber = surfaceIdentifier.Value;
                        ErrorList.Add(messagePrefix + getSurfaceNumber + "; this operand is used to calculate the surface tilt tolerance.");
                        return;
                    }
                }
                // Reached only when no TST entry was stored for the face.
                var decenterTolerance = SurfaceListDict[EachSurface]["LeftSurface"].Keys.Contains("4/L(Lateral/Decenter)TSDX_Nominal") || SurfaceListDict[EachSurface]["LeftSurface"].ContainsKey("4/L(Lateral/Decenter)TSDY_Nominal");
                if (decenterTolerance)
                {
                    if (SurfaceListDict[EachSurface]["LeftSurface"].ContainsKey("4/L(Lateral/Decenter)TSDX_Nominal"))
                    {
                        ///if surface decenter tolerance is given in X-axis
                        decenterListS.Add(SurfaceListDict[EachSurface]["LeftSurface"]["4/L(Lateral/Decenter)TSDX_Max"]);
                        return;
                    }
                    else if (SurfaceListDict[EachSurface]["LeftSurface"].ContainsKey("4/L(Lateral/Decenter)TSDY_Nominal"))
                    {
                        ///if surface decenter tolerance is given in Y-axis
                        decenterListS.Add(SurfaceListDict[EachSurface]["LeftSurface"]["4/L(Lateral/Decenter)TSDY_Max"]);
                        return;
                    }
                    else
                    {
                        /// TSDX or TSDY operand is used to calculate the surface decenter tolerance.
                        var messagePrefix = "In the Tolerance Data Editor, the TSDX or TSDY operand is missing for the surface number ";
                        var surfaceIdentifier = SurfaceListDict[EachSurface]["LeftSurface"].ElementAt(0);
                        var getSurfaceNumber = surfaceIdentifier.Value;
                        ErrorList.Add(messagePrefix + getSurfaceNumber + "; this operand is used to calculate the surface decenter tolerance for lateral displacement (4/S). ");
                        return;
                    }
                }
                // The TIRX and TIRY widths were stored in arc minutes, multiplied by 60 in
                // ReadThroughEachSurface.
                var irregularityTolerance = SurfaceListDict[EachSurface]["LeftSurface"].Keys.Contains("TIRX_Nominal") || SurfaceListDict[EachSurface]["LeftSurface"].Keys.Contains("TIRY_Nominal");
                if (irregularityTolerance)
                {
                    if (SurfaceListDict[EachSurface]["LeftSurface"].Keys.Contains("TIRX_Nominal"))
                    {
                        ///if surface decenter tolerance is given in X-axis
                        decenterListS.Add(SurfaceListDict[EachSurface]["LeftSurface"]["TIRX_Max"]);
                        return;
                    }
                    else if (SurfaceListDict[EachSurface]["LeftSurface"].Keys.Contains("TIRY_Nominal"))
                    {
                        ///if surface decenter tolerance is given in Y-axis
                        decenterListS.Add(SurfaceListDict[EachSurface]["LeftSurface"]["TIRY_Max"]);
                        return;
                    }
                    else
                    {
                        /// TIRX tolerance or TIRY tolerance operator are used to calculate the surface decenter.
                        var messagePrefix = "In the Tolerance Data Editor, the TIRX or TIRY operand is missing for the surface number ";
                        var surfaceIdentifier = SurfaceListDict[EachSurface]["LeftSurface"].ElementAt(0);
                        var getSurfaceNumber = surfaceIdentifier.Value;
                        ErrorList.Add(messagePrefix + getSurfaceNumber + "; this operand is used to calculate the surface decenter (4/L).");
                        return;
                    }
                }
            }
            else
            {
                // For a lens the face named by RightNLeftSurfaces is read, so the caller's loop
                // adds at most one value per face, front first. Example: TSTX on the front and
                // TSDY on the back give the front's TSTX width, then the back's TSDY width.
                var tiltTolerance = SurfaceListDict[EachSurface][RightNLeftSurfaces].Keys.Contains("4/S(tilt)TSTX_Nominal(arc_min)") || SurfaceListDict[EachSurface][RightNLeftSurfaces].ContainsKey("4/S(tilt)TSTY_Nominal(arc_min)");
                if (tiltTolerance)
                {
                    if (SurfaceListDict[EachSurface][RightNLeftSurfaces].ContainsKey("4/S(tilt)TSTX_Nominal(arc_min)"))
                    {
                        ///if surface tilt tolerance is given in X-axis
                        decenterListS.Add(SurfaceListDict[EachSurface][RightNLeftSurfaces]["4/S(tilt)TSTX_Max(arc_min)"]);
                        return;
                    }
                    else if (SurfaceListDict[EachSurface][RightNLeftSurfaces].ContainsKey("4/S(tilt)TSTY_Nominal(arc_min)"))
                    {
                        ///if surface tilt tolerance is given in Y-axis
                        decenterListS.Add(SurfaceListDict[EachSurface][RightNLeftSurfaces]["4/S(tilt)TSTY_Max(arc_min)"]);
                        return;
                    }
                    else
                    {
                        /// TSTX or TSTY operand is used to calculate the surface tilt tolerance.
                        var messagePrefix = "In the Tolerance Data Editor, the TSTX or TSTY operand is missing for the surface number ";
                        var surfaceIdentifier = SurfaceListDict[EachSurface][RightNLeftSurfaces].ElementAt(0);
                        var getSurfaceNumber = surfaceIdentifier.Value;
                        ErrorList.Add(messagePrefix + getSurfaceNumber + "; this operand is used to calculate the surface tilt tolerance.");
                        return;
                    }
                }
                var decenterTolerance = SurfaceListDict[EachSurface][RightNLeftSurfaces].Keys.Contains("4/L(Lateral/Decenter)TSDX_Nominal") || SurfaceListDict[EachSurface][RightNLeftSurfaces].ContainsKey("4/L(Lateral/Decenter)TSDY_Nominal");
                if (decenterTolerance)
                {
                    if (SurfaceListDict[EachSurface][RightNLeftSurfaces].ContainsKey("4/L(Lateral/Decenter)TSDX_Nominal"))
                    {
                        ///if surface decenter tolerance is given in X-axis
                        decenterListS.Add(SurfaceListDict[EachSurface][RightNLeftSurfaces]["4/L(Lateral/Decenter)TSDX_Max"]);
                        return;
                    }
                    else if (SurfaceListDict[EachSurface][RightNLeftSurfaces].ContainsKey("4/L(Lateral/Decenter)TSDY_Nominal"))
                    {
                        ///if surface decenter tolerance is given in Y-axis
                        decenterListS.Add(SurfaceListDict[EachSurface][RightNLeftSurfaces]["4/L(Lateral/Decenter)TSDY_Max"]);
                        return;
                    }
                    else
                    {
                        /// TSDX or TSDY operand is used to calculate the surface decenter tolerance.
                        var messagePrefix = "In the Tolerance Data Editor, the TSDX or TSDY operand is missing for the surface number ";
                        var surfaceIdentifier = SurfaceListDict[EachSurface][RightNLeftSurfaces].ElementAt(0);
                        var getSurfaceNumber = surfaceIdentifier.Value;
                        ErrorList.Add(messagePrefix + getSurfaceNumber + "; this operand is used to calculate the surface decenter tolerance for lateral displacement (4/S). ");
                        return;
                    }
                }
                var irregularityTolerance = SurfaceListDict[EachSurface][RightNLeftSurfaces].Keys.Contains("TIRX_Nominal") || SurfaceListDict[EachSurface][RightNLeftSurfaces].Keys.Contains("TIRY_Nominal");
                if (irregularityTolerance)
                {
                    if (SurfaceListDict[EachSurface][RightNLeftSurfaces].Keys.Contains("TIRX_Nominal"))
                    {
                        ///if surface decenter tolerance is given in X-axis
                        decenterListS.Add(SurfaceListDict[EachSurface][RightNLeftSurfaces]["TIRX_Max"]);
                        return;
                    }
                    else if (SurfaceListDict[EachSurface][RightNLeftSurfaces].Keys.Contains("TIRY_Nominal"))
                    {
                        ///if surface decenter tolerance is given in Y-axis
                        decenterListS.Add(SurfaceListDict[EachSurface][RightNLeftSurfaces]["TIRY_Max"]);
                        return;
                    }
                    else
                    {
                        /// TIRX tolerance or TIRY tolerance operator are used to calculate the surface decenter.
                        var messagePrefix = "In the Tolerance Data Editor, the TIRX or TIRY operand is missing for the surface number ";
                        var surfaceIdentifier = SurfaceListDict[EachSurface][RightNLeftSurfaces].ElementAt(0);
                        var getSurfaceNumber = surfaceIdentifier.Value;
                        ErrorList.Add(messagePrefix + getSurfaceNumber + "; this operand is used to calculate the surface decenter (4/L).");
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// For aspheric surfaces the tilt tolerance from TETX or TETY is added to the decenter list.
        /// If neither operand is present, the missing operand is added to the error list.
        /// </summary>
        /// <param name="SurfaceListDict"></param>
        /// <param name="RightNLeftSurfaces"></param>
        /// <param name="EachSurface"></param>
        /// <param name="decenterListS"></param>
        /// <param name="ErrorList"></param>
        /// 
        public static void AsphericSurfaceTilt(Dictionary<string, Dictionary<string, Dictionary<string, string>>> SurfaceListDict, string RightNLeftSurfaces, string EachSurface, List<string> decenterListS, List<string> ErrorList)
        {
            // Aspheric faces take their tilt from TETX, else TETY, both widths in arc minutes;
            // these keys exist only for non-Standard faces, since ReadThroughEachSurface reads TET
            // operands only for them.
            var surfaceType = SurfaceListDict[EachSurface]["LeftSurface"].ElementAt(2);
            if (surfaceType.Value == "MIRROR")
            {
                if (SurfaceListDict[EachSurface]["LeftSurface"].ContainsKey("Tilt_X(TETX_Max(arc_min))"))
                {
                    decenterListS.Add(SurfaceListDict[EachSurface]["LeftSurface"]["Tilt_X(TETX_Max(arc_min))"]);
                    return;
                }
                else if (SurfaceListDict[EachSurface]["LeftSurface"].ContainsKey("Tilt_Y(TETY_Max(arc_min))"))
                {
                    decenterListS.Add(SurfaceListDict[EachSurface]["LeftSurface"]["Tilt_Y(TETY_Max(arc_min))"]);
                    return;
                }
                else
                {
                    /// TETX or TETY operand is used to calculate the surface tilt tolerance.
                    var messagePrefix = "In the Tolerance Data Editor, the TETX or TETY operand is missing for the surface number  ";
                    var surfaceIdentifier = SurfaceListDict[EachSurface]["LeftSurface"].ElementAt(0);
                    var getSurfaceNumber = surfaceIdentifier.Value;

                    // A missing pair adds a warning but no list entry, so the decenter list can
                    // end up with fewer entries than faces.
                    ErrorList.Add(messagePrefix + getSurfaceNumber + "; this operand is used to calculate the surface tilt tolerance. ");
                    return;
                }
            }
            else
            {
                // For a lens the face named by RightNLeftSurfaces is read, with the same
                // TETX-then-TETY order as for a mirror.
                if (SurfaceListDict[EachSurface][RightNLeftSurfaces].ContainsKey("Tilt_X(TETX_Max(arc_min))"))
                {
                    decenterListS.Add(SurfaceListDict[EachSurface][RightNLeftSurfaces]["Tilt_X(TETX_Max(arc_min))"]);
                    return;
                }
                else if (SurfaceListDict[EachSurface][RightNLeftSurfaces].ContainsKey("Tilt_Y(TETY_Max(arc_min))"))
                {
                    decenterListS.Add(SurfaceListDict[EachSurface][RightNLeftSurfaces]["Tilt_Y(TETY_Max(arc_min))"]);
                    return;
                }
                else
                {
                    /// TETX or TETY operand is used to calculate the surface tilt tolerance.
                    var messagePrefix = "In the Tolerance Data Editor, the TETX or TETY operand is missing for the surface number  ";
                    var surfaceIdentifier = SurfaceListDict[EachSurface][RightNLeftSurfaces].ElementAt(0);
                    var getSurfaceNumber = surfaceIdentifier.Value;
                    ErrorList.Add(messagePrefix + getSurfaceNumber + "; this operand is used to calculate the surface tilt tolerance. ");
                    return;
                }
            }
        }
        /// <summary>
        /// This step checks if the surfaces are aspheric. It sets up the smallest radius of curvature, the concave radius values and the sideshift variable. DralaNia can only deal with singlets. 
        /// The left surface is checked first and the right surface only if the left one is not aspheric.
        /// </summary>
        /// <param name="SurfaceListDict"></param>
        /// <param name="smallestRadiusOfCurvatureList"></param>
        /// <param name="smallestConcaveRadiusSpecifiedList"></param>
        /// <param name="smallestConcaveRadiusOfCurvatureOfAsphereFreeformList"></param>
        /// <param name="EachSurface"></param>
        /// <param name="decenterSideShiftList"></param>
        /// <param name="ErrorList"></param>
        public static void IfSurfaceAsphericOrFreeform(Dictionary<string, Dictionary<string, Dictionary<string, string>>> SurfaceListDict, List<string> smallestRadiusOfCurvatureList, List<string> smallestConcaveRadiusSpecifiedList, List<string> smallestConcaveRadiusOfCurvatureOfAsphereFreeformList, string EachSurface, List<string> decenterSideShiftList, List<string> ErrorList)
        {
            // Only the first aspheric face counts: for a lens the left face is tested, and the
            // right only when the left is not aspheric.
            var materialSurface = SurfaceListDict[EachSurface]["LeftSurface"].ElementAt(2);
            if (materialSurface.Value == "MIRROR")
            {
                var surfaceType = SurfaceListDict[EachSurface]["LeftSurface"].ElementAt(1);
                if (surfaceType.Value.Equals("EvenAspheric") || surfaceType.Value.Equals("ExtendedAsphere") || surfaceType.Value.Equals("ExtendedOddAsphere"))
                {
                    // The exported smallest radius is the magnitude of this face's own radius, so
                    // -18.5 is written as 18.5.
                    smallestRadiusOfCurvatureList.Add(System.Math.Abs(float.Parse(SurfaceListDict[EachSurface]["LeftSurface"]["surfaceRadius"])).ToString());

                    var radiusHandling = SurfaceListDict[EachSurface]["LeftSurface"].ElementAt(4);
                    // A positive radius adds true, a negative one false; a radius of exactly 0
                    // adds neither.
                    if (float.Parse(radiusHandling.Value) > 0)
                    {
                        smallestConcaveRadiusSpecifiedList.Add("true");
                    }
                    else if (float.Parse(radiusHandling.Value) < 0)
                    {
                        smallestConcaveRadiusSpecifiedList.Add("false");
                    }

                    if (SurfaceListDict[EachSurface]["LeftSurface"].ContainsKey("Decenter_X(TEDX_Max(arc_min))"))
                    {
                        // The TEDX width goes to the side-shift list, parsed and printed again as
                        // float.
                        decenterSideShiftList.Add(float.Parse(SurfaceListDict[EachSurface]["LeftSurface"]["Decenter_X(TEDX_Max(arc_min))"]).ToString());
                    }
                    else
                    {
                        /// TEDX operand is used to retrive surface decenter from surface tolerance (reflective).
                        var messagePrefix = "In the Tolerance Data Editor, the TEDX operand is missing for the surface number ";
                        var surfaceIdentifier = SurfaceListDict[EachSurface]["LeftSurface"].ElementAt(0);
                        var getSurfaceNumber = surfaceIdentifier.Value;
                        ErrorList.Add(messagePrefix + getSurfaceNumber + "; this operand is used to calculate the surface decenter for aspheric surfaces. ");
                    }
                }
            }
            else
            {
                var surfaceType = SurfaceListDict[EachSurface]["LeftSurface"].ElementAt(1);
                if (surfaceType.Value.Equals("EvenAspheric") || surfaceType.Value.Equals("ExtendedAsphere") || surfaceType.Value.Equals("ExtendedOddAsphere"))
                {
                    smallestRadiusOfCurvatureList.Add(System.Math.Abs(float.Parse(SurfaceListDict[EachSurface]["LeftSurface"]["surfaceRadius"])).ToString());

                    var radiusHandling = SurfaceListDict[EachSurface]["LeftSurface"].ElementAt(4);
                    if (float.Parse(radiusHandling.Value) > 0)
                    {
                        smallestConcaveRadiusSpecifiedList.Add("true");

                        var radiusHandlingAny = SurfaceListDict[EachSurface]["LeftSurface"].ElementAt(4);
                        var radiusHandlingAny2 = SurfaceListDict[EachSurface]["RightSurface"].ElementAt(4);

                        // Only when this face's radius is larger in magnitude than the other
                        // face's is its magnitude recorded: left 40 with right -25 gives 40, while
                        // left 20 with right -25 gives nothing.
                        if (System.Math.Abs(float.Parse(radiusHandlingAny.Value)) > System.Math.Abs(float.Parse(radiusHandlingAny2.Value)))
                        {
                            smallestConcaveRadiusOfCurvatureOfAsphereFreeformList.Add(System.Math.Abs(float.Parse(radiusHandlingAny.Value)).ToString());
                        }
                    }
                    else if (float.Parse(radiusHandling.Value) < 0)
                    {
                        smallestConcaveRadiusSpecifiedList.Add("false");
                    }

                    if (SurfaceListDict[EachSurface]["LeftSurface"].ContainsKey("Decenter_X(TEDX_Max(arc_min))"))
                    {
                        decenterSideShiftList.Add(float.Parse(SurfaceListDict[EachSurface]["LeftSurface"]["Decenter_X(TEDX_Max(arc_min))"]).ToString());
                    }
                    else
                    {
                        /// TEDX operand is used to retrive surface decenter from surface tolerance.
                        var messagePrefix = "In the Tolerance Data Editor, the TEDX operand is missing for the surface number ";
                        var surfaceIdentifier = SurfaceListDict[EachSurface]["LeftSurface"].ElementAt(0);
                        var getSurfaceNumber = surfaceIdentifier.Value;
                        ErrorList.Add(messagePrefix + getSurfaceNumber + "; this operand is used to calculate the surface decenter for aspheric surfaces. ");
                    }
                }
                else if (SurfaceListDict[EachSurface]["RightSurface"].ElementAt(1).Value.Equals("EvenAspheric") || (SurfaceListDict[EachSurface]["RightSurface"].ElementAt(1).Value.Equals("ExtendedAsphere") || (SurfaceListDict[EachSurface]["RightSurface"].ElementAt(1).Value.Equals("ExtendedOddAsphere"))))
                {
                    // Same steps as the left branch with the sides swapped: the right face's
                    // radius, sign and TEDX width are used, and the left face's radius is the one
                    // compared against.
                    smallestRadiusOfCurvatureList.Add(System.Math.Abs(float.Parse(SurfaceListDict[EachSurface]["RightSurface"]["surfaceRadius"])).ToString());

                    var radiusHandling = SurfaceListDict[EachSurface]["RightSurface"].ElementAt(4);
                    if (float.Parse(radiusHandling.Value) > 0)
                    {
                        smallestConcaveRadiusSpecifiedList.Add("true");

                        var radiusHandlingAny = SurfaceListDict[EachSurface]["RightSurface"].ElementAt(4);
                        var radiusHandlingAny2 = SurfaceListDict[EachSurface]["LeftSurface"].ElementAt(4);

                        // Example: right 30 with left -20 records 30; right 10 with left -20
                        // records nothing.
                        if (System.Math.Abs(float.Parse(radiusHandlingAny.Value)) > System.Math.Abs(float.Parse(radiusHandlingAny2.Value)))
                        {
                            smallestConcaveRadiusOfCurvatureOfAsphereFreeformList.Add(System.Math.Abs(float.Parse(radiusHandlingAny.Value)).ToString());
                        }
                    }
                    else if (float.Parse(radiusHandling.Value) < 0)
                    {
                        smallestConcaveRadiusSpecifiedList.Add("false");
                    }

                    if (SurfaceListDict[EachSurface]["RightSurface"].ContainsKey("Decenter_X(TEDX_Max(arc_min))"))
                    {
                        decenterSideShiftList.Add(float.Parse(SurfaceListDict[EachSurface]["RightSurface"]["Decenter_X(TEDX_Max(arc_min))"]).ToString());
                    }
                    else
                    {
                        /// TEDX operand is used to retrive surface decenter from surface tolerance.
                        var messagePrefix = "In the Tolerance Data Editor, the TEDX operand is missing for the surface number ";
                        var surfaceIdentifier = SurfaceListDict[EachSurface]["RightSurface"].ElementAt(0);
                        var getSurfaceNumber = surfaceIdentifier.Value;
                        ErrorList.Add(messagePrefix + getSurfaceNumber + "; this operand is used to calculate the surface decenter for aspheric surfaces. ");
                    }
                }
            }
        }

        /// <summary>
        /// Checks the type of coating applied on lens. 
        /// </summary>
        /// <param name="SurfaceListDict"></param>
        /// <param name="coatingTypeList"></param>
        /// <param name="EachSurface"></param>
        /// 

        public static void CoatingForSurface(Dictionary<string, Dictionary<string, Dictionary<string, string>>> SurfaceListDict, List<string> coatingTypeList, string EachSurface)
        {
            // Front coating first, then back; an uncoated face contributes an empty string.
            coatingTypeList.Add(SurfaceListDict[EachSurface]["LeftSurface"]["coatingTypeL"]);
            coatingTypeList.Add(SurfaceListDict[EachSurface]["RightSurface"]["coatingTypeR"]);
        }

        /// <summary>
        /// Close OpticStudio after the export is over.
        /// This is for a standalone OpticStudio
        /// </summary>
        /// <param name="TheApplication"></param>
        static void FinishStandaloneApplication(ZENRIZA.IZOSAPI_Application TheApplication)
        {
            // Finish
            if (TheApplication != null)
            {
                // Note - this will close down the connection.
                // If you want to keep the application open, you should skip this step
                // and store the reference in a global variable, so that you can
                // work with it when the Plugin is being called from OpticStudio.
                try
                {
                    // Runs whether the instance was attached to or newly created; any exception
                    // from CloseApplication is swallowed so the program can still exit.
                    TheApplication.CloseApplication();
                }
                catch (Exception)
                {

                }
            }
        }
        /// <summary>
        /// Just in case the user gets something wrong. 
        /// </summary>
        /// <param name="message"></param>
        static void LogInfo(string message)
        {
            // Writes to standard output only; nothing else records the message.
            Console.WriteLine(message);
        }

        /// <summary>
        /// Shows each error in a modal message box, which blocks until the user dismisses it, so
        /// errors are seen even when no console is attached.
        /// </summary>
        static void HandleError(string errorMessage)
        {
            // In a true console app, you would use something like Console.WriteLine("ERROR: " + errorMessage);
            MessageBox.Show(errorMessage);
        }

        /// <summary>
        /// The messages about missing tolerance operands are written to a warning file next to the exported JSON files, and the file is opened
        /// so the user can re run after making changes to the Tolerance Data editor.
        /// </summary>
        private static void ToleranceDataEditorMissingError(string Filename, List<string> ErrorList)
        {
            // With no warnings nothing is written, so any Warning.txt already in the folder stays
            // as it was.
            if (ErrorList.Count != 0)
            {
                // Warnings are joined with a bare \n, one per line.
                string JoinMessageString = string.Join("\n", ErrorList);
                ///Writes the collected warnings and opens them.
                var path = Path.GetDirectoryName(Filename);
                var file = Path.GetFileName(Filename);
                // Builds the same folder name as WriteJSONFile, so Warning.txt lands beside the
                // JSON files.
                Directory.CreateDirectory(path + "\\" + "DralaNiaJson_" + file.Replace(".", "_"));
                var newDirectory = Path.Combine(path + "\\" + "DralaNiaJson_" + file.Replace(".", "_"));
                // WriteAllText replaces any Warning.txt already there.
                File.WriteAllText(Path.Combine(newDirectory + "\\Warning.txt"), JoinMessageString);
                // Opens the written file right after the export so the user sees the list of
                // missing operands.
                System.Diagnostics.Process.Start(newDirectory + "\\Warning.txt");
            }
        }
    }
}
