/*
 * Maintains a HOOPS scene for an optical model inside one model segment, and converts 2D
 * annotation text to and from 3D model coordinates. The scene is rebuilt as a numbered series of
 * iteration segments. Init creates the first iteration; BeingNewIt builds the next one and moves
 * the previous key to LastIt, so ClearLastIt can flush and delete it. Each InitNewIteration
 * overwrites the base, rays, models and annotations segment keys, so the rotation, thickness,
 * display-list and flush methods act on the newest iteration. GetTranslatedAnnotations and
 * GetDeTranslatedAnnotations parse columns, map points with an AnnotationTransform built from the
 * analysis window's settings, and rebuild each line with CreateAnnot.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using HoopsControlLibrary;
using AlvanorEngine;
using System.Windows.Media.Media3D;
using System.Windows;
using System.IO;
using System.Threading;
using System.Globalization;

namespace ShadedModel
{
    /// <summary>
    /// The constructor only stores settings and empty lists; every HOOPS segment key used by the
    /// other methods is created from m_ModelKey after base.Init has run.
    /// </summary>
    public class HAlvanorBaseModel : HCustomBaseModel
    {
        /// <summary>
        /// Holds four integer indices, recorded for each face key in _alvanorFaceList. The
        /// constructor takes entity before face, which is the reverse of the field order, so
        /// callers must pass (surf, obj, entity, face).
        /// </summary>
        public struct FaceID
        {
            public int Surface;
            public int Object;
            public int Face;
            public int Entity;

            public FaceID(int surf, int obj, int entity, int face)
            {
                Surface = surf;
                Object = obj;
                Entity = entity;
                Face = face;
            }
        }

        /// <summary>
        /// Annotation text height, written into the annotations segment's stroked font as its size
        /// in oru.
        /// </summary>
        public const double DefaultFontSize = 0.5;

        // store the keys to use in this class
        private HCS_KEY _alvanorBaseSegment;
        /// <summary>
        /// These keys and _alvanorBaseSegment above are assigned only in InitNewIteration, so they
        /// always name the newest iteration's segments.
        /// </summary>
        private HCS_KEY _alvanorRaysSegment;
        private HCS_KEY _alvanorModelsSegment;
        private HCS_KEY _alvanorAnnotationsSegment;

        /// <summary>
        /// _alvanorRayList gains one anonymous segment key per surface colour in every
        /// InitNewIteration and is emptied only by FlushRays. The face dictionary maps each face
        /// geometry key to its FaceID.
        /// </summary>
        public List<HCS_KEY> _alvanorRayList;
        public List<RGBTriple> _alvanorCustomColorList;
        public List<HCS_KEY> _alvanorModelList;
        public List<HCS_KEY> _styleList;
        public Dictionary<HCS_KEY, FaceID> _alvanorFaceList;
        public List<HCS_KEY> _alvanorPointList;
        public List<HCS_KEY> _alvanorCircleList;
        public List<HCS_KEY> _zpdListData;


        // track settings here
        public bool IsUsingDX11 { get; set; }
        /// <summary>
        /// Source of the scale, aspect and rotation data read by GetAnnotTransform.
        /// </summary>
        public OpSysMan OS { get; private set; }
        /// <summary>
        /// 1 selects geometry display lists, 2 selects segment display lists, and any other value
        /// turns them off; see SetDisplayListMode.
        /// </summary>
        public int DisplayListMode { get; private set; }
        public double BaseRotationX { get; private set; }
        public double BaseRotationY { get; private set; }
        public double BaseRotationZ { get; private set; }

        // plot display control
        public double LineThickness { get; private set; }    // for line thickness
        public double RayThickness { get; private set; }     // for ray thickness

        // construction //////////////////////////////////////////////////////////////////
        //
        // minimal initialization needed for the OpSysMan and some state parameters that
        // we directly control.
        //
        // actual HOOPS scene content is built in Init()
        private object Mutex = new object();

        // initialize the data here - note, we do not have the underlying other models until Init() time
        // so we cannot assume that we have a valid base model ID on the key yet.
        public HAlvanorBaseModel(OpSysMan os, int coreDataId)
            : base(coreDataId)
        {
            CoreDataId = coreDataId;
            OS = os;
            
            // Mode 1 means geometry display lists. InitNewIteration applies this value to each new
            // models segment.
            DisplayListMode = 1;
            BaseRotationX = 0.0f;
            // These rotations are reapplied to every new iteration's AlvanorBase segment.
            BaseRotationY = -90.0f;
            BaseRotationZ = 0.0f;

            // Both values are in points. LineThickness goes to each iteration's models segment and
            // RayThickness to its rays segment.
            LineThickness = 2.0f;
            RayThickness = 1.0f;

            // The lists start empty so the flush methods can iterate safely before SetSceneData is
            // ever called.
            _alvanorCustomColorList = new List<RGBTriple>();
            _alvanorRayList = new List<HCS_KEY>();
            _alvanorModelList = new List<HCS_KEY>();
            _alvanorFaceList = new Dictionary<HCS_KEY, FaceID>();
            _alvanorPointList = new List<HCS_KEY>();
            _alvanorCircleList = new List<HCS_KEY>();
        }

        /// <summary>
        /// This is called by the main driver with various lists containing information about the scene
        /// so we can track what has been done for calculations
        /// </summary>
        /// <param name="modelList"></param>
        /// <param name="faceList"></param>
        /// <param name="customColorList"></param>
        /// <param name="pointList"></param>
        public void SetSceneData( List<HCS_KEY> modelList, Dictionary<HCS_KEY, FaceID> faceList, List<RGBTriple> customColorList, List<HCS_KEY> pointList)
        {
            // The lists are stored by reference, not copied, so the caller and this model share
            // them. FlushAlvanorModels, FlushAlvanorFaces and FlushCustomRayColors therefore empty
            // the caller's lists too.
            _alvanorModelList = modelList;
            _alvanorFaceList = faceList;
            _alvanorCustomColorList = customColorList;
            _alvanorPointList = pointList;
        }


        /////////////// Model rotation ///////////////////

        public void SetModelRotation(double X, double Y, double Z)
        {
            // The stored angles are reapplied when later iterations build their base segment. The
            // HOOPS calls below change only the newest iteration, because _alvanorBaseSegment
            // refers to it.
            BaseRotationX = X;
            BaseRotationY = Y;
            BaseRotationZ = Z;
            HCS.Open_Segment_By_Key((long)_alvanorBaseSegment);
            HCS.UnSet_Modelling_Matrix();     // ensure we don't double-up the transform
            // Because the matrix was cleared first, calling with (0, -90, 0) twice leaves a -90
            // degree Y rotation rather than -180.
            HCS.Rotate_Object(X, Y, Z);
            HCS.Close_Segment();
        }

        /////////////// Plot control ///////////////

        public void SetPlotLineThickness(double thickness)
        {
            // Only the newest iteration's models segment changes. The plot_lines and plot_circles
            // children are opened by name, which creates them if they are absent.
            LineThickness = thickness;
            try
            {
                HCS.Open_Segment_By_Key((long)AlvanorModelsSegment);
                HCS.Open_Segment("plot_lines");
                HCS.Set_Variable_Line_Weight(FormatString("{0} points", LineThickness));
                HCS.Close_Segment();
                HCS.Open_Segment("plot_circles");
                // Circles get larger markers and heavier lines than plain lines. For example,
                // thickness 2 gives marker size 2/2 + 0.25 = 1.25 and a line weight of 3.25
                // points.
                HCS.Set_Marker_Size((LineThickness / 2.0) + 0.25);
                HCS.Set_Variable_Line_Weight(FormatString("{0} points", LineThickness + 1.25));
                HCS.Close_Segment();
                
                HCS.Close_Segment();
            }
            catch (Exception e) { }
        }
        public void SetPlotRayThickness(double thickness)
        {
            // The weight set on RaysBase is inherited by its per-colour child segments, which set
            // no weight of their own. Only the newest iteration is updated.
            RayThickness = thickness;
            try
            {
                HCS.Open_Segment_By_Key((long)AlvanorRaysSegment);
                HCS.Set_Variable_Line_Weight(FormatString("{0} points", RayThickness));
                HCS.Close_Segment();
            }
            catch (Exception e) { }
        }

        // Now - Per-Scene content 

        // we need to track the iteration not just by number, but by segment within a model.  To do this,
        // we need specialized code that will properly reset the "current" and "last" iteration keys.
        //
        // THIS assumes that the control is managing the flushing of data
        // and that it calls into this module to properly set and flush the "active" iteration segment.

        protected HCS_KEY? LastIt { get; set; }

        // most things may care about the current/last, but we need to privately manage this
        public HCS_KEY? CurrentIt { get; protected set; }

        /// <summary>
        /// base.Init runs first so m_ModelKey exists for InitNewIteration. The first iteration
        /// becomes CurrentIt, and LastIt stays null.
        /// </summary>
        public override void Init()
        {
            base.Init();

            CurrentIt = InitNewIteration();
        }

        // track the iteration so we have a series of sequential objects that we can blast-and rebuild
        private int IterationNumber = 0;

        /// <summary>
        /// Builds Iteration_N under the model segment. It holds a rotated AlvanorBase, which
        /// contains RaysBase (one anonymous child per surface colour) and AlvanorModelBase, plus a
        /// sibling AlvanorAnnotations. The four key fields are overwritten with the new segments,
        /// and the Iteration_N key is returned.
        /// </summary>
        protected HCS_KEY InitNewIteration()
        {
            int TheIterationNumber;
            HCS_KEY retKey;
            lock (Mutex)
            {
                // Only the counter increment is locked, so concurrent callers get distinct numbers
                // and distinct Iteration_N names, starting at Iteration_1. The HOOPS calls that
                // follow run outside the lock.
                TheIterationNumber = ++IterationNumber;
            }

            HCS.Open_Segment_By_Key(m_ModelKey);
            // A named Open_Segment opens or creates that child of the current segment. It stays
            // current until its matching Close_Segment further down.
            retKey = (HCS_KEY)HCS.Open_Segment(String.Format("Iteration_{0}", TheIterationNumber));
            {
                HCS.Set_Heuristics("polygon handedness = right, backplane cull = off");        // These are not inheritable, so we over set them
                HCS.Set_Color("faces = white");
                HCS.Set_Visibility("lines = on");
                HCS.Set_Visibility("cut geometry = off");
                HCS.Set_Rendering_Options("face displacement = 0");

                // Rays and models inherit the rotation set on this segment. Annotations sit beside
                // AlvanorBase rather than inside it, so they do not inherit it.
                _alvanorBaseSegment = (HCS_KEY)HCS.Open_Segment("AlvanorBase");
                HCS.Rotate_Object(BaseRotationX, BaseRotationY, BaseRotationZ);

                // a per-iteration segment for rays
                _alvanorRaysSegment = (HCS_KEY)HCS.Open_Segment("RaysBase");
                // Rays use general displacement 4, while the models segment below uses face
                // displacement 4.
                HCS.Set_Rendering_Options("general displacement = 4");

                // one sub-segment per surface color so rays can be drawn in their surface colors
                AlvanorColor[] raycolors = LensDataEditorManaged.getSurfacePropertySurfaceColorList();
                // One child segment per surface color, appended in color order. _alvanorRayList
                // keeps earlier iterations' keys until FlushRays clears it.
                for (int i = 0; i < raycolors.Length; i++)
                {
                    // An empty name creates an anonymous segment. Colour components are scaled
                    // from 0-255 to 0-1; for example, R = 255 gives 1 and R = 128 gives about
                    // 0.502.
                    _alvanorRayList.Add((HCS_KEY)HCS.Open_Segment(""));
                    float r = (float)(raycolors[i].color.R) / 255.0f;
                    float g = (float)(raycolors[i].color.G) / 255.0f;
                    float b = (float)(raycolors[i].color.B) / 255.0f;
                    HCS.Set_Color(FormatString("lines = R={0} G={1} B={2}", r, g, b));
                    HCS.Close_Segment();
                }

                // rendering properties are set at the rays base segment level
                HCS.Set_Rendering_Options("no lighting");

                // This is set on RaysBase after the colour children are closed, so the children
                // inherit it.
                HCS.Set_Variable_Line_Weight(FormatString("{0} points", RayThickness));
                HCS.Close_Segment();  // rays base

                // and a per-iteration segment for models
                _alvanorModelsSegment = (HCS_KEY)HCS.Open_Segment("AlvanorModelBase");
                HCS.Set_Rendering_Options("face displacement = 4");  
                HCS.Set_Variable_Line_Weight(FormatString("{0} points", LineThickness));
                HCS.Close_Segment();   // model base

                HCS.Close_Segment();   // alvanor base

                _alvanorAnnotationsSegment = (HCS_KEY)HCS.Open_Segment("AlvanorAnnotations");
                HCS.Set_Rendering_Options("no lighting");
                HCS.Set_Line_Weight(1.0f);
                HCS.Set_Text_Size(1.0f);                  // reset size - we let the API use it after this
                // A stroked font with transforms on lets text scale and rotate with the scene. Its
                // size comes from DefaultFontSize.
                HCS.Set_Text_Font(FormatString("name=stroked,transforms=on,size={0} oru", DefaultFontSize));
                HCS.Close_Segment();   // annotations

                HCS.Close_Segment();   // iteration
            } // base segment
            HCS.Close_Segment();

            // This must run after the models segment above exists, because SetDisplayListMode
            // opens _alvanorModelsSegment.
            SetDisplayListMode(DisplayListMode);

            // This is the Iteration_N key, which Init and BeingNewIt store as CurrentIt.
            return retKey;
        }

        /// <summary>
        /// The next iteration is built before the current one is retired, so an iteration segment
        /// always exists. LastIt holds only one key and is overwritten here, so ClearLastIt must
        /// run before the next BeingNewIt.
        /// </summary>
        internal void BeingNewIt()
        {
            HCS_KEY newIt = InitNewIteration();

            LastIt = CurrentIt;
            CurrentIt = newIt;
        }

        internal void ClearLastIt()
        {
            // LastIt is nulled before the HOOPS calls, so a second call does nothing. Flushing
            // with "..." empties the segment and all its subsegments before Delete_By_Key removes
            // the segment itself.
            HCS_KEY? itToClear = LastIt;
            LastIt = null;
            if (itToClear.HasValue)
            {
                HCS.Open_Segment_By_Key((long)itToClear.Value);
                HCS.Flush_Contents("...", "everything");
                HCS.Close_Segment();
                HCS.Delete_By_Key((long)itToClear.Value);
            }
        }

        #region Utils
        /// <summary>
        /// Parses a float using the invariant culture.
        /// </summary>
        /// <param name="s"></param>
        /// <param name="f"></param>
        /// <returns></returns>
        public static bool ParseFloat(String s, out float f)
        {
            // The invariant culture means "1.5" parses and "1,5" fails. On failure f is 0 and the
            // result is false.
            return Single.TryParse(
                            s,
                            NumberStyles.Float,
                            NumberFormatInfo.InvariantInfo,
                            out f
                            );
        }

        /// <summary>
        /// An index outside cols, or text that does not parse, yields 0 for that coordinate, and
        /// failures are not reported. For example, cols ["1","2","abc"] read at indices 1 and 2
        /// give x = 2 and y = 0.
        /// </summary>
        public static void GetPoint2D(String[] cols, int idxx, int idxy, out float x, out float y)
        {
            if ((idxx >= 0) && (idxx < cols.Length))
            {
                ParseFloat(cols[idxx], out x);
            }
            else
            {
                x = 0.0f;
            }

            if ((idxy >= 0) && (idxy < cols.Length))
            {
                ParseFloat(cols[idxy], out y);
            }
            else
            {
                y = 0.0f;
            }
        }

        /// <summary>
        /// Each coordinate is read on its own and defaults to 0 when its index is out of range or
        /// its text fails to parse, so the result is never null.
        /// </summary>
        public static float[] GetPoint(String[] cols, int idx0, int idx1, int idx2)
        {
            float[] ret = new float[3];
            if ((idx0 >= 0) && (idx0 < cols.Length))
            {
                ParseFloat(cols[idx0], out ret[0]);
            }
            if ((idx1 >= 0) && (idx1 < cols.Length))
            {
                ParseFloat(cols[idx1], out ret[1]);
            }
            if ((idx2 >= 0) && (idx2 < cols.Length))
            {
                ParseFloat(cols[idx2], out ret[2]);
            }
            return ret;
        }

        /// <summary>
        /// Reads three consecutive columns from idx and returns null unless all three exist and
        /// parse. For example, with cols of length 4, idx 1 reads columns 1-3, while idx 2 fails
        /// because column 4 is past the end.
        /// </summary>
        public static float[] GetPoint(String[] cols, int idx)
        {
            if ((idx + 2) < cols.Length)
            {
                float[] ret = new float[3];

                if (ParseFloat(cols[idx + 0], out ret[0]))
                {
                    if (ParseFloat(cols[idx + 1], out ret[1]))
                    {
                        if (ParseFloat(cols[idx + 2], out ret[2]))
                        {
                            return ret;
                        }
                    }
                }
            }
            // if something failed the result is null
            return null;
        }

        /// <summary>
        /// Splits a line into the text between its first and last double quote and the
        /// space-separated columns after the last quote. For TEXT "Hi there" 1.5 2 45 it gives the
        /// text Hi there and cols ["1.5","2","45"]. It returns false when there is no quote or the
        /// line starts with one; a single quote gives empty text.
        /// </summary>
        public static bool GetStringAndArgs(String line, out String text, out String[] cols)
        {
            // find the text string
            int txt0 = line.IndexOf('\"');
            if (txt0 > 0)
            {
                int txt1 = line.LastIndexOf('\"');
                int txtlen = txt1 - txt0 - 1;
                if (txtlen > 0)
                {
                    text = line.Substring(txt0 + 1, txtlen);
                }
                else
                {
                    text = String.Empty;
                }
                // When the last quote is the final character, there are no argument columns.
                if (txt1 < (line.Length - 1))
                {
                    line = line.Substring(txt1 + 1);
                    cols = line.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                }
                else
                {
                    cols = new String[0];
                }
                return true;
            }
            else
            {
                text = String.Empty;
                cols = new String[0];
                return false;
            }
        }
        #endregion 

        #region Annotations and texts
        /// <summary>
        /// fix up any parfile data to be in the right coordinate frame for the model
        /// </summary>
        /// <param name="annot"></param>
        /// <returns></returns>
        public IEnumerable<String> GetTranslatedAnnotations(String annot, AnnotationTransform transform)
        {
            // This is an iterator, so nothing is parsed until the result is enumerated. Each input
            // line yields at most one output line: blank lines are dropped, and lines with an
            // unrecognised first token pass through unchanged.
            if (annot == null)
            {
                annot = String.Empty;
            }

            using (StringReader sr = new StringReader(annot))
            {
                String line;
                while ((line = sr.ReadLine()) != null)
                {
                    // Columns are split on spaces and tabs, and the keyword is upper-cased, so
                    // "arrow" matches ARROW.
                    String[] cols = line.Split(new String[] { " ", "\t" }, StringSplitOptions.RemoveEmptyEntries);

                    if (cols.Length > 0)
                    {
                        String token = cols[0].ToUpper().Trim();

                        if (token == "ARROW" || token == "LINE" || token == "MEASURE")
                        {
                            float x1, y1;
                            // Missing or unparsable coordinates become 0 through GetPoint2D, so a
                            // short line still produces an annotation.
                            GetPoint2D(cols, 1, 2, out x1, out y1);

                            float x2, y2;
                            GetPoint2D(cols, 3, 4, out x2, out y2);

                            // data is read as positive/down but is intended to be physical/up
                            float dx = x2 - x1;
                            float dy = y2 - y1;

                            // transform the points
                            float[] model1 = transform.TransformPoint(x1, y1);
                            float[] model2 = transform.TransformPoint(x2, y2);

                            if (token == "LINE")
                            {
                                // The output is the keyword, the two 3D points as six numbers with
                                // four significant digits, and the input columns from index 5
                                // onward appended unchanged.
                                yield return CreateAnnot("LINE3D", cols, 5, model1, model2);
                            }
                            else if (token == "MEASURE")
                            {
                                // MEASURE3D carries a zero third point so its column layout
                                // matches ARROW3D. That is why the reverse conversion starts the
                                // trailing columns at 10 for both.
                                yield return CreateAnnot("MEASURE3D", cols, 5, model1, model2, new float[3]);
                            }
                            else
                            {
                                // The third ARROW3D point maps (x1 + dy, y1 + dx), crosses the
                                // line direction with that model vector, and adds the result to
                                // model1. For example, for (0,0)-(10,0), dx = 10 and dy = 0, so
                                // the mapped point is (0,10).
                                float[] arw3d = transform.TransformPoint(x1 + dy, y1 + dx);
                                float[] third = HOOPSUtils.Cross(HOOPSUtils.Subtract(model2, model1), arw3d);
                                float[] thirdex = new float[] { model1[0] + third[0], model1[1] + third[1], model1[2] + third[2] };

                                yield return CreateAnnot("ARROW3D", cols, 5, model1, model2, thirdex);
                            }
                        }
                        else if (token == "BOX")
                        {
                            float x0, y0;
                            GetPoint2D(cols, 1, 2, out x0, out y0);

                            float x1, y1;
                            GetPoint2D(cols, 3, 4, out x1, out y1);

                            // unlike ARROW or LINE, this is not measured till cursor up so is already physical,
                            // not positive/down (screen)
                            float[] model1 = transform.TransformPoint(x0, y0);
                            // Three corners are stored: (x0,y0), (x1,y0) and (x0,y1).
                            // GetDeTranslatedAnnotations rebuilds the fourth, (x1,y1), as pt3 +
                            // (pt2 - pt1).
                            float[] model2 = transform.TransformPoint(x1, y0);
                            float[] model3 = transform.TransformPoint(x0, y1);

                            yield return CreateAnnot("BOX3D", cols, 5, model1, model2, model3);
                        }
                        else if (token == "TEXT")
                        {
                            string text;
                            // cols is replaced by the columns after the closing quote, so indices
                            // 0 and 1 below are the position. A TEXT line without a usable quote
                            // is dropped.
                            if (!GetStringAndArgs(line, out text, out cols))
                            {
                                continue;
                            }

                            float x0, y0;
                            GetPoint2D(cols, 0, 1, out x0, out y0);

                            float[] model1 = transform.TransformPoint(x0, y0);

                            // a so-called "standard" simple angle means we always transform (0,0) and the +x and +y 
                            // directions to have an X and Y basis. 

                            float[] model0 = transform.TransformPoint(0, 0);
                            // Points 100 units along each axis give direction vectors. ya runs
                            // from the mapped +y point back to the mapped origin, so it points
                            // opposite the mapped +y direction.
                            float[] modelx = transform.TransformPoint(100, 0);
                            float[] modely = transform.TransformPoint(0, 100);

                            float[] xa = HOOPSUtils.Normalize(HOOPSUtils.Subtract(modelx, model0));
                            float[] ya = HOOPSUtils.Normalize(HOOPSUtils.Subtract(model0, modely));

                            // Column 4 is dropped, and columns from 2 onward follow the point, ya
                            // and xa. For example, [x, y, a, b, c, d] becomes [x, y, a, b, d],
                            // which appends "a b d".
                            cols = RemoveCol(cols, 4);
                            yield return CreateAnnot(String.Format("TEXT3D \"{0}\"", text), cols, 2, model1, ya, xa);
                        }
                        else
                        {
                            yield return line;
                        }
                    }
                }
            } // done
        }

        /// <summary>
        /// Returns a shorter copy without the element at idx, or the same array when idx is past
        /// the end.
        /// </summary>
        static String[] RemoveCol(String[] cols, int idx)
        {
            if (idx < cols.Length)
            {
                String[] arr = new String[cols.Length - 1];
                for (int i = 0; i < cols.Length; i++)
                {
                    if (i < idx)
                    {
                        arr[i] = cols[i];
                    }
                    else if (i != idx)
                    {
                        arr[i - 1] = cols[i];
                    }
                }
                return arr;
            }
            return cols;
        }

        public IEnumerable<String> GetDeTranslatedAnnotations(String annot, AnnotationTransform transform)
        {
            // Reverses GetTranslatedAnnotations: 3D keywords are read from fixed column positions,
            // points are projected back with UnTransformPoint, and other lines pass through.
            // Unlike the forward method, it splits on spaces only, not tabs.
            if (annot == null)
            {
                annot = String.Empty;
            }

            using (StringReader sr = new StringReader(annot))
            {
                String line;
                while ((line = sr.ReadLine()) != null)
                {
                    String[] cols = line.Split(new String[] { " " }, StringSplitOptions.RemoveEmptyEntries);

                    if (cols.Length > 0)
                    {
                        String token = cols[0].ToUpper().Trim();

                        if (token == "ARROW3D" ||
                            token == "LINE3D" ||
                            token == "MEASURE3D")
                        {
                            // two points are the first and second "names" on the line
                            float[] pt1 = GetPoint(cols, 1);
                            // Columns 1-3 and 4-6 hold the first two points. GetPoint returns null
                            // when any of the three values is missing or unparsable.
                            float[] pt2 = GetPoint(cols, 4);

                            float x1, y1;
                            transform.UnTransformPoint(pt1, out x1, out y1);

                            float x2, y2;
                            transform.UnTransformPoint(pt2, out x2, out y2);

                            if (token == "ARROW3D")
                            {
                                // ARROW3D and MEASURE3D hold three points in columns 1-9, so their
                                // trailing columns start at 10. A LINE result carries only its
                                // four coordinates.
                                yield return CreateAnnot("ARROW", cols, 10, x1, y1, x2, y2);
                            }
                            else if (token == "MEASURE3D")
                            {
                                yield return CreateAnnot("MEASURE", cols, 10, x1, y1, x2, y2);
                            }
                            else
                            {
                                yield return CreateAnnot("LINE", x1, y1, x2, y2);
                            }
                        }
                        else if (token == "BOX3D")
                        {
                            float[] pt1 = GetPoint(cols, 1);
                            float[] pt2 = GetPoint(cols, 4);
                            float[] pt3 = GetPoint(cols, 7);

                            if (pt1 == null ||
                                pt2 == null ||
                                pt3 == null)
                            {
                                continue;
                            }

                            // pt4 = pt3 + (pt2 - pt1) is the corner opposite pt1; for example, pt1
                            // = (0,0,0), pt2 = (5,0,0) and pt3 = (0,3,0) give pt4 = (5,3,0). The
                            // box is written as its two diagonal corners.
                            float[] diag = HOOPSUtils.Subtract(pt2, pt1);
                            float[] pt4 = HOOPSUtils.Add(pt3, diag);

                            float x1, y1;
                            transform.UnTransformPoint(pt1, out x1, out y1);

                            float x2, y2;
                            transform.UnTransformPoint(pt4, out x2, out y2);

                            yield return CreateAnnot("BOX", x1, y1, x2, y2);
                        }
                        else if (token == "TEXT3D")
                        {
                            string text;
                            if (!GetStringAndArgs(line, out text, out cols))
                            {
                                continue;
                            }

                            // After the quote, columns 0-2 are the position and 3-8 the two
                            // direction vectors written by the forward method. Columns from 9
                            // onward are copied back.
                            float[] pt = GetPoint(cols, 0);

                            float x, y;
                            transform.UnTransformPoint(pt, out x, out y);

                            yield return CreateAnnot(String.Format("TEXT \"{0}\"", text), cols, 9, x, y);
                        }
                        else
                        {
                            yield return line;
                        }
                    }
                }
            } // done
        }

        public AnnotationTransform GetAnnotTransform(int winnum, bool useScale, bool rotZYX)
        {
            // Reads the window's scale, offset, xr, yb and skew, its aspect ratio and its X, Y, Z
            // angles from OS.Analysis, and passes them unchanged to AnnotationTransform. The
            // aspect lookup casts OS.Analysis to Feature, so any other type throws
            // InvalidCastException.
            double mx, my, xo, yo, xr, yb, ySkew;
            OS.Analysis.GetACScaleOffset(winnum, out mx, out my, out xo, out yo, out xr, out yb, out ySkew);

            AlvanorCore.AspectRatio aspect = ((Feature)OS.Analysis).GetAspectRatio(winnum);

            double Xdeg, Ydeg, Zdeg;
            OS.Analysis.GetXYZ(winnum, out Xdeg, out Ydeg, out Zdeg);

            return new AnnotationTransform((int)aspect, mx, my, xo, yo, xr, yb, Xdeg, Ydeg, Zdeg, rotZYX, useScale, ySkew);
        }

        /// <summary>
        /// Builds an annotation line from its type, its 3D points and the trailing columns
        /// starting at colIdx.
        /// </summary>
        /// <returns></returns>
        public static String CreateAnnot(String type, String[] cols, int colIdx, params float[][] points)
        {
            // Writes the first three elements of each point, then columns from colIdx onward; a
            // null cols or negative colIdx adds none. For example, LINE3D with points (1,2,3) and
            // (4,5,6) and a 6-element cols ending in "red" gives LINE3D 1 2 3 4 5 6 red.
            StringBuilder sb = new StringBuilder();
            sb.Append(type);
            foreach (float[] pt in points)
            {
                sb.Append(" ");
                sb.Append(AnnotFormat(pt[0]));
                sb.Append(" ");
                sb.Append(AnnotFormat(pt[1]));
                sb.Append(" ");
                sb.Append(AnnotFormat(pt[2]));
            }

            if (cols != null && colIdx >= 0)
            {
                for (int i = colIdx; i < cols.Length; i++)
                {
                    sb.Append(" ");
                    sb.Append(cols[i]);
                }
            }

            return sb.ToString();
        }

        public static String CreateAnnot(String type, params float[] points)
        {
            // A null cols and a colIdx of -1 mean no trailing columns. Loose float arguments
            // resolve to this overload, which writes each value on its own.
            return CreateAnnot(type, null, -1, points);
        }

        public static String CreateAnnot(String type, String[] cols, int colIdx, params float[] points)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(type);
            foreach (float pt in points)
            {
                sb.Append(" ");
                sb.Append(AnnotFormat(pt));
            }

            if (cols != null && colIdx >= 0)
            {
                for (int i = colIdx; i < cols.Length; i++)
                {
                    sb.Append(" ");
                    sb.Append(cols[i]);
                }
            }

            return sb.ToString();
        }

        public static String AnnotFormat(float val)
        {
            // The g4 format keeps four significant digits in invariant form. For example, 123.456
            // gives "123.5" and 12345.6 gives "1.235E+04", so converted coordinates are rounded.
            return val.ToString("g4", NumberFormatInfo.InvariantInfo);
        }

        public static String CreateAnnot(String type, params float[][] points)
        {
            // This is the float[][] form used by the forward conversion, with each point written
            // as three numbers.
            return CreateAnnot(type, null, -1, points);
        }
        #endregion

        #region Model and base segment controls
        public void SetDisplayListMode(int mode)
        {
            // The mode is stored because HOOPS is updated only on the newest models segment;
            // InitNewIteration reapplies the stored value to later iterations.
            DisplayListMode = mode;

            string strDLmode;
            switch (mode)
            {
                case 1:
                    strDLmode = "geometry";
                    break;

                case 2:
                    strDLmode = "segment";
                    break;

                default:
                    strDLmode = "off";
                    break;
            }

            HCS.Open_Segment_By_Key((long)_alvanorModelsSegment);
            HCS.Set_Rendering_Options("display lists=" + strDLmode);
            HCS.Close_Segment();
        }

        // keys for external control of stuff
        public HCS_KEY BaseModelKey
        {
            get
            {
                return (HCS_KEY)m_ModelKey;
            }
        }
        // keys into the created rays and models segments
        public HCS_KEY AlvanorRaysSegment
        {
            get
            {
                // This getter and the ones that follow return the newest iteration's keys, which
                // change with every InitNewIteration. A cached key would still refer to an older
                // iteration.
                return _alvanorRaysSegment;
            }
        }

        public HCS_KEY AlvanorModelsSegment
        {
            get
            {
                return _alvanorModelsSegment;
            }
        }

        public HCS_KEY AlvanorBaseSegment
        {
            get
            {
                return _alvanorBaseSegment;
            }
        }

        // keys to other segments that need to be regenerated each time (annotations).
        public HCS_KEY AlvanorAnnotationsSegment
        {
            get
            {
                return _alvanorAnnotationsSegment;
            }
        }

        /// <summary>
        /// Overrides the main driver so the control can access and modify the model segment.
        /// </summary>
        /// <returns></returns>
        public override HCS_KEY GetModelSegment()
        {
            // Returns the same key as BaseModelKey, the parent of every Iteration_N segment.
            return (HCS_KEY)m_ModelKey;
        }

        public static void SetOpacity(HCS_KEY key, double val, bool isSegment)
        {
            // Opacity val becomes transmission 1 - val on all three channels; for example, val
            // 0.25 gives 0.75. isSegment decides whether key is opened as a segment or as a
            // geometry item.
            String strTransmission = FormatString("faces = (transmission = (r={0} g={0} b={0}))", 1.0 - val);
            if (isSegment)
            {
                HCS.Open_Segment_By_Key((long)key);
                HCS.Set_Color(strTransmission);
                HCS.Close_Segment();
            }
            else
            {
                HCS.Open_Geometry((long)key);
                HCS.Set_Color(strTransmission);
                HCS.Close_Geometry();
            }
        }
        #endregion

        /////////////////////////////////////////////////////////////////////////////////////// 
        //
        // Per iteration stuff is handled here
        //
        public void FlushRayColors()
        {
            // Removes the geometry inside each ray colour segment but keeps the segments and their
            // keys for redrawing. The list can include earlier iterations' segments, because
            // InitNewIteration only appends.
            foreach (HCS_KEY key in _alvanorRayList)
            {
                HCS.Open_Segment_By_Key((long)key);
                {
                    HCS.Flush_Geometry(".");
                }
                HCS.Close_Segment();
            }
        }
        public void FlushRays()
        {
            // Deletes every colour segment recorded since the last FlushRays, across iterations,
            // and then empties the list.
            foreach (HCS_KEY key in _alvanorRayList)
            {
                HCS.Open_Segment_By_Key((long)key);
                {
                    HCS.Flush_Geometry(".");
                }
                HCS.Close_Segment();
                HCS.Delete_By_Key((long)key);
            }
            _alvanorRayList.Clear();
        }

        /////////////////////////////////////////////////////////////////////////////////////// 
        //
        // Per scene stuff is handled here
        //
        public void FlushCustomRayColors()
        {
            // Each RGBTriple carries its own HOOPS key, and that key is deleted before the list is
            // cleared.
            foreach (RGBTriple item in _alvanorCustomColorList)
            {
                HCS.Delete_By_Key((long)item.key);
            }
            _alvanorCustomColorList.Clear();
        }

        public void FlushAlvanorAnnotations()
        {
            HCS.Open_Segment_By_Key((long)_alvanorAnnotationsSegment);
            // The "segment, geometry" option removes subsegments and geometry but keeps the
            // annotations segment's own attributes, such as its font and line weight.
            HCS.Flush_Contents("...", "segment, geometry");
            HCS.Close_Segment();
        }

        public void FlushAlvanorModels()
        {
            HCS.Open_Segment_By_Key((long)_alvanorModelsSegment);
            HCS.Flush_Contents("...", "segment, geometry");
            HCS.Close_Segment();

            // If SetSceneData supplied these lists, clearing them here also clears the caller's
            // lists.
            _alvanorModelList.Clear();
            _alvanorFaceList.Clear();
            _alvanorPointList.Clear();
        }
        public void FlushAlvanorFaces()
        {
            // Each face geometry key is deleted individually before the mapping is discarded.
            foreach (HCS_KEY key in _alvanorFaceList.Keys)
            {
                HCS.Delete_By_Key((long)key);
            }
            _alvanorFaceList.Clear();
        }

        public void FlushAlvanorCircles()
        {
            // Each circle segment is emptied, then deleted, and finally the list is cleared.
            foreach (HCS_KEY key in _alvanorCircleList)
            {
                HCS.Open_Segment_By_Key((long)key);
                {
                    HCS.Flush_Geometry(".");
                }
                HCS.Close_Segment();
                HCS.Delete_By_Key((long)key);
            }
            _alvanorCircleList.Clear();
        }


        public void FlushAll()
        {
            // Faces must be flushed before models, because FlushAlvanorModels clears
            // _alvanorFaceList and the face keys would then never be deleted one by one.
            FlushCustomRayColors();
            // After FlushRays the ray list is empty, so per-colour ray segments exist again only
            // once InitNewIteration runs.
            FlushRays();
            FlushAlvanorFaces();
            FlushAlvanorModels();
            FlushAlvanorAnnotations();
            FlushAlvanorCircles();
        }


        /// <summary>
        /// Maps 2D annotation coordinates on a 0-100 scale to 3D model points and back. TX and TY
        /// are [slope, intercept] pairs for each axis. Passing R to HOOPSUtils.Unrotate gives the
        /// model directions for the 2D x and y axes.
        /// </summary>
        public class AnnotationTransform
        {
            public float[] R;       // These are in row-major order for HOOPS
            public double[] TX;
            public double[] TY;
            public double YSkew;

            /// <summary>
            /// Builds TX and TY from the aspect ratio's coordinate box. Without useScale, y runs
            /// from -ayMaximum at 0 to -ayMinimum at 100; for the default aspect that is -6000 at 0
            /// and -1 at 100.
            /// </summary>
            public AnnotationTransform(int aspect, double mx, double my, double xo, double yo, double xr, double yb, double XDeg, double YDeg, double ZDeg, bool rotOrderZYX, bool useScale = true, double ySkew = 1.0)
            {
                double axOrigin, axMaximum;
                double ayMinimum, ayMaximum;

                GetAspectData(aspect, out axOrigin, out axMaximum, out ayMinimum, out ayMaximum);

                if (useScale)
                {
                    // Worked example for the default 8000 x 6000 box: mx = 7999, my = 5999 and xo
                    // = yo = 0 give mL = mU = 1 and bL = bU = 0. Then xr = 1 makes TX map 0 to 1
                    // and 100 to 8000, and yb = 1 makes TY map 0 to 6000 and 100 to 1, flipping y.
                    double mL = (axMaximum - axOrigin) / mx;
                    double mU = (ayMaximum - ayMinimum) / my;

                    double bL = -xo * mL;
                    double bU = -yo * mU;

                    axOrigin = LinearDeTransform(axOrigin, mL, bL);
                    axMaximum = LinearDeTransform(xr * axMaximum, mL, bL);
                    // ayTop keeps the original minimum, because ayMinimum is overwritten next and
                    // the old value becomes the new maximum.
                    double ayTop = ayMinimum;
                    ayMinimum = LinearDeTransform(yb * ayMaximum, mU, bU);
                    ayMaximum = LinearDeTransform(ayTop, mU, bU);

                    TX = ComputeTransform(0.0, axOrigin, 100.0, axMaximum);
                    TY = ComputeTransform(100.0 * (1.0 - yb), ayMinimum, 100.0, ayMaximum);
                }
                else
                {
                    TX = ComputeTransform(0.0, axOrigin, 100.0, axMaximum);
                    TY = ComputeTransform(0.0, -ayMaximum, 100.0, -ayMinimum);
                }

                // rotation transform - use same definition as ray pen and 3D plots
                double x = XDeg * (Math.PI / 180.0);
                double y = YDeg * (Math.PI / 180.0);
                double z = ZDeg * (Math.PI / 180.0);

                Matrix3D R3;
                if (rotOrderZYX)
                {
                    R3 = ShadedModelView.RotZYX(x, y, z);
                }
                else
                {
                    R3 = ShadedModelView.RotXYZ(x, y, z);
                }
                // R holds the transpose of R3's 3x3 part, padded to 4x4 with zero translation.
                R = new float[] {
                    (float)R3.M11, (float)R3.M21, (float)R3.M31, 0,
                    (float)R3.M12, (float)R3.M22, (float)R3.M32, 0,
                    (float)R3.M13, (float)R3.M23, (float)R3.M33, 0,
                    0,            0,            0,            1 };
                YSkew = ySkew;
            }

            /// <summary>
            /// Returns [m, b] for the line through (x0,y0) and (x1,y1); for example, (0,1) and
            /// (100,8000) give m = 79.99 and b = 1. Equal x values make m infinite or NaN.
            /// </summary>
            public static double[] ComputeTransform(double x0, double y0, double x1, double y1)
            {
                double m = (y1 - y0) / (x1 - x0);
                double b = y0 - m * x0;
                return new double[] { m, b };
            }

            public static double LinearTransform(double x, double m, double b)
            {
                return m * x + b;
            }
            public static double LinearDeTransform(double y, double m, double b)
            {
                // This is the inverse of LinearTransform; an m of 0 gives an infinite or NaN
                // result.
                return (y - b) / m;
            }

            /// <summary>
            /// Every aspect starts at 1 on both axes; only the far corner varies. Any value other
            /// than 1-4 uses 8000 x 6000.
            /// </summary>
            public static void GetAspectData(int aspect, out double x0, out double x1, out double y0, out double y1)
            {
                // account for aspect ratio
                x0 = y0 = 1.0;
                switch (aspect)
                {
                    case 1:
                        x1 = 10000.0;
                        y1 = 6000.0;
                        break;
                    case 2:
                        x1 = 6000.0;
                        y1 = 8000.0;
                        break;
                    case 3:
                        x1 = 6000.0;
                        y1 = 10000.0;
                        break;
                    case 4:
                        x1 = 8000.0;
                        y1 = 9000.0;
                        break;
                    default:
                        x1 = 8000.0;
                        y1 = 6000.0;
                        break;
                } // switch
            }

            /// <summary>
            /// Projects a 3D point onto the model directions of the 2D x and y axes, then inverts
            /// TX and TY. The dot products recover the scaled values exactly when those directions
            /// are perpendicular unit vectors, which makes this the inverse of TransformPoint.
            /// </summary>
            public void UnTransformPoint(float[] rot, out float X, out float Y)
            {
                float[] xdir = { 0.0f, 0.0f, 1.0f };
                float[] ydir = { 0.0f, 1.0f, 0.0f };

                float[] wxdir = HOOPSUtils.Unrotate(xdir, R);
                float[] wydir = HOOPSUtils.Unrotate(ydir, R);

                float a = HOOPSUtils.Dot(wxdir, rot);
                float b = HOOPSUtils.Dot(wydir, rot);

                X = (float)LinearDeTransform(a, TX[0], TX[1]);
                Y = (float)LinearDeTransform(b, TY[0], TY[1]);
            }
            /// <summary>
            /// Scales X and Y through TX and TY, then builds a·wxdir + b·wydir. For example, with
            /// the flipped TY above, Y = 0 gives b = 6000 along the model y direction.
            /// </summary>
            public float[] TransformPoint(float X, float Y)
            {
                float[] xdir = { 0.0f, 0.0f, 1.0f };
                float[] ydir = { 0.0f, 1.0f, 0.0f };

                float[] wxdir = HOOPSUtils.Unrotate(xdir, R);
                float[] wydir = HOOPSUtils.Unrotate(ydir, R);

                float a = (float)LinearTransform(X, TX[0], TX[1]);
                float b = (float)LinearTransform(Y, TY[0], TY[1]);

                return new float[] { a * wxdir[0] + b * wydir[0], a * wxdir[1] + b * wydir[1], a * wxdir[2] + b * wydir[2] };
            }

            /// <summary>
            /// Returns 5% of the TY span over 0-100. With TY mapping 0 to 6000 and 100 to 1, that
            /// is |0.05 · (1 - 6000)| = 299.95.
            /// </summary>
            public double GetBaseScale()
            {
                double a = LinearTransform(0.0, TY[0], TY[1]);
                double b = LinearTransform(100.0, TY[0], TY[1]);
                return Math.Abs(0.05 * (b - a));
            }
        }
    } // HAlvanorBaseModel
} // ShadedModel
