/*
 * Builds and maintains the graphics-segment form of one sketch. The constructor creates a segment
 * for the sketch under the library segment, with an annotations subsegment. CreateSketch fills it
 * with end-point markers, one line, NURBS curve or arc per sketch segment, dashed tangent handles
 * for splines and name labels, recording keys in lists indexed like the sketch's segments.
 * ShowSketch and HideSketch add and remove an include of that segment in the display segment,
 * UpdateSketch clears everything and rebuilds from a new sketch, and Flush deletes the segments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using RayTraceManaged.SketchLib;

namespace HoopsControlLibrary
{
    public class ZPDSketchViewData
    {
        HCS_KEY _displaySegment;
        HCS_KEY _sketchLibraryKey;
        HCS_KEY _thisSketchKey;
        /// <summary>
        /// Null while the sketch is hidden; otherwise it holds the key of the include that
        /// ShowSketch placed in the display segment.
        /// </summary>
        HCS_KEY? _includeKey;
        /// <summary>
        /// Segment holding the tangent handles of every spline; 0 means no spline has created it
        /// yet.
        /// </summary>
        HCS_KEY _tangentKeys;
        HCS_KEY _annotationsSegmentKey;

        //Used for editing sketches
        private Dictionary<int, TangentKeys> _tangentKeyList;
        /// <summary>
        /// Each of the three handled segment types adds one key here, so index i matches segment i
        /// in _segmentArray.
        /// </summary>
        private List<HCS_KEY> _segmentKeyList;

        private List<SegmentData> _segmentArray;
        /// <summary>
        /// One marker key per segment start, plus one for the final end point when the sketch is
        /// open: three open segments give four keys, and three closed ones give three.
        /// </summary>
        private List<HCS_KEY> _endPointArray;

        public int NumSegmentKeys() { return _segmentKeyList.Count; }
        public HCS_KEY GetSegmentKey(int i) { return _segmentKeyList[i]; }
        
        public int NumTangentKeys() { return _tangentKeyList.Count; }
        /// <summary>
        /// Keyed by segment index, so this returns null for any segment that is not a spline.
        /// </summary>
        public TangentKeys GetTangentKeys(int i) { TangentKeys tk; _tangentKeyList.TryGetValue(i, out tk); return tk; }
        public IEnumerable<TangentKeys> GetTangentKeys() { return _tangentKeyList.Values; }

        public bool IsClosed 
        { 
            get 
            { 
                if (_segmentArray.Count > 1) 
                {
                    // Compares the first start point with the last end point exactly; a
                    // one-segment sketch is never reported closed, even if it ends where it
                    // starts.
                    if (_segmentArray[0].StartPt == _segmentArray[_segmentArray.Count - 1].EndPt)
                        return true;
                    else
                        return false;
                }
                else
                    return false;
            } 
        }

        public SegmentData GetSegment(int i) { return _segmentArray[i]; }
        public int GetNumSegments() { return _segmentArray.Count; }

        public HCS_KEY GetPointKey(int i) { return _endPointArray[i]; }
        public int GetNumPoints() { return _endPointArray.Count; }

        public ZPDSketchViewData()
        {
            _tangentKeys = (HCS_KEY)0;
            _tangentKeyList = new Dictionary<int, TangentKeys>();
            _segmentArray = new List<SegmentData>();
            _segmentKeyList = new List<HCS_KEY>();
            _endPointArray = new List<HCS_KEY>();
        }

        public ZPDSketchViewData(SketchObject curSketch, HCS_KEY sketchDisplaySegment, HCS_KEY sketchLibrarySegment) : this()
        {
            _displaySegment = sketchDisplaySegment;
            _sketchLibraryKey = sketchLibrarySegment;

            HCS.Open_Segment_By_Key((long)_sketchLibraryKey);
            // Both new segments are unnamed. The sketch segment is a child of the library segment
            // and the annotations segment is a child of the sketch segment, so they can be reached
            // only through the stored keys.
            _thisSketchKey = (HCS_KEY)HCS.Open_Segment("");
            _annotationsSegmentKey = (HCS_KEY)HCS.Open_Segment("");
            HCS.Set_Color("marker = black");
            HCS.Set_Marker_Symbol("(x)");
            HCS.Set_Selectability("off");
            // The three closes match the three opens, leaving the segment stack as it was.
            HCS.Close_Segment();
            HCS.Close_Segment();
            HCS.Close_Segment();

            CreateSketch(curSketch);
        }

        public void UpdateSketch(HBaseView view, SketchObject curSketch)
        {
            // The selection is cleared before the geometry it may refer to is flushed.
            view.GetSelection().DeSelectAll();
            HCS.Open_Segment_By_Key((long)_thisSketchKey);
            HCS.Flush_Geometry("....");
            HCS.Close_Segment();

            _segmentArray.Clear();
            _endPointArray.Clear();
            _segmentKeyList.Clear();

            // The tangent segment is deleted outright and its key reset, so the next spline in
            // CreateSketch creates a fresh one.
            if ((long)_tangentKeys != 0)
                HCS.Delete_By_Key((long)_tangentKeys);
            _tangentKeys = (HCS_KEY)0;
            _tangentKeyList.Clear();

            CreateSketch(curSketch);

            view.Update();
        }

        // Data structure for storing text data.
        private struct TextData
        {
            public double X;
            public double Y;
            public String Text;
            public bool Offset;

            public TextData(double x, double y, String text, bool offset = true)
            {
                X = x;
                Y = y;
                Text = text;
                Offset = offset;
            }
        }

        private static bool MinMax(Point p, ref double xMin, ref double xMax, ref double yMin, ref double yMax)
        {
            // A point exactly at the origin is treated as unset and ignored; the return value
            // tells whether the point was counted.
            if ((p.X == 0.0) && (p.Y == 0.0))
                return false;

            if (p.X < xMin)
                xMin = p.X;
            if (p.X > xMax)
                xMax = p.X;
            if (p.Y < yMin)
                yMin = p.Y;
            if (p.Y > yMax)
                yMax = p.Y;
            return true;
        }

        private void CreateSketch(SketchObject curSketch)
        {
            int numSegments = curSketch.GetNumSegments();
            HCS.Open_Segment_By_Key((long)_thisSketchKey);

            List<TextData> textList = new List<TextData>();
            bool hasMinMaxBeenSet = false;
            double xMax = Double.MinValue;
            double yMax = Double.MinValue;
            double xMin = Double.MaxValue;
            double yMin = Double.MaxValue;

            for (int i = 0; i < numSegments; ++i)
            {
                SegmentData currSeg = curSketch.GetSegmentData(i);

                // If any of the points aren't 0.0, we've found at least one non-default value
                hasMinMaxBeenSet |= MinMax(currSeg.StartPt, ref xMin, ref xMax, ref yMin, ref yMax);
                hasMinMaxBeenSet |= MinMax(currSeg.EndPt, ref xMin, ref xMax, ref yMin, ref yMax);

                // Always add the first point to the point list.  Add the end point as well if needed.
                _endPointArray.Add((HCS_KEY)HCS.Insert_Marker(currSeg.StartPt.X, currSeg.StartPt.Y, 0.0));
                // PointList[i] names the start point of segment i. For an open sketch,
                // PointList[i+1] names the last end point, so the list needs one more entry than
                // there are segments.
                if (!String.IsNullOrWhiteSpace(curSketch.PointList[i].PointName))
                    textList.Add(new TextData(currSeg.StartPt.X, currSeg.StartPt.Y, curSketch.PointList[i].PointName));
                if (!curSketch.Closed && i == (numSegments - 1))
                {
                    _endPointArray.Add((HCS_KEY)HCS.Insert_Marker(currSeg.EndPt.X, currSeg.EndPt.Y, 0.0));
                    if (!String.IsNullOrWhiteSpace(curSketch.PointList[i+1].PointName))
                        textList.Add(new TextData(currSeg.EndPt.X, currSeg.EndPt.Y, curSketch.PointList[i+1].PointName));
                }

                // Handle each segment type.
                switch (currSeg.SegType)
                {
                    case SegmentType.STRAIGHT:
                        _segmentKeyList.Add((HCS_KEY)HCS.Insert_Line(currSeg.StartPt.X, currSeg.StartPt.Y, 0.0,
                            currSeg.EndPt.X, currSeg.EndPt.Y, 0.0));
                        break;

                    case SegmentType.SPLINE:
                        // Eight control points for a degree-3 curve: the start point three times,
                        // the start and end tangent points, then the end point three times, each
                        // with z = 0.
                        float[] NU_coords = { (float)currSeg.StartPt.X, (float)currSeg.StartPt.Y, 0.0f,
                            (float)currSeg.StartPt.X, (float)currSeg.StartPt.Y, 0.0f,
                            (float)currSeg.StartPt.X, (float)currSeg.StartPt.Y, 0.0f,
                            (float)currSeg.StartTan.X, (float)currSeg.StartTan.Y, 0.0f,
                            (float)currSeg.EndTan.X, (float)currSeg.EndTan.Y, 0.0f,
                            (float)currSeg.EndPt.X, (float)currSeg.EndPt.Y, 0.0f,
                            (float)currSeg.EndPt.X, (float)currSeg.EndPt.Y, 0.0f,
                            (float)currSeg.EndPt.X, (float)currSeg.EndPt.Y, 0.0f };
                        _segmentKeyList.Add((HCS_KEY)HCS.Insert_NURBS_Curve(3, 8, NU_coords, null, null, 0.0, 1.0));

                        // Opened while the sketch segment is open, so on first use the tangent
                        // segment becomes its child; later splines reopen it by key.
                        if ((long)_tangentKeys != 0)
                            HCS.Open_Segment_By_Key((long)_tangentKeys);
                        else
                            _tangentKeys = (HCS_KEY)HCS.Open_Segment("");

                        // Each spline gets its own unnamed subsegment, with black dashed lines
                        // from its end points to its tangent points and a marker on each tangent
                        // point.
                        HCS.Open_Segment("");
                        HCS.Set_Line_Weight(1.0);
                        HCS.Set_Color("lines = black, markers = black");
                        HCS.Set_Line_Pattern("- -");
                        HCS.Insert_Line(currSeg.StartPt.X, currSeg.StartPt.Y, 0.0, currSeg.StartTan.X, currSeg.StartTan.Y, 0.0);
                        HCS_KEY _currStartTanMarker = (HCS_KEY)HCS.Insert_Marker(currSeg.StartTan.X, currSeg.StartTan.Y, 0.0);
                        HCS.Insert_Line(currSeg.EndPt.X, currSeg.EndPt.Y, 0.0, currSeg.EndTan.X, currSeg.EndTan.Y, 0.0);
                        HCS_KEY _currEndTanMarker = (HCS_KEY)HCS.Insert_Marker(currSeg.EndTan.X, currSeg.EndTan.Y, 0.0);
                        HCS.Close_Segment();

                        // Only the marker keys are kept, so editing code can find the tangent
                        // handles of segment i.
                        _tangentKeyList.Add(i, new TangentKeys(_currStartTanMarker, _currEndTanMarker, i));
                        HCS.Close_Segment();
                        break;

                    case SegmentType.ARC:
                        float[] Arc_start = new float[3];
                        float[] Arc_ctr = new float[3];
                        float[] Arc_xvec = new float[3];
                        // Converts the sketch's start, end and center points into the start,
                        // center and x-vector arrays, filled by reference, that the arc insert
                        // takes.
                        GeometryUtil.ZPDDataToArc(currSeg.StartPt, currSeg.EndPt, currSeg.CenterPt, ref Arc_start, ref Arc_ctr, ref Arc_xvec);
                        _segmentKeyList.Add((HCS_KEY)HCS.Insert_Circular_Arc(Arc_start, Arc_xvec, Arc_ctr));

                        if (!String.IsNullOrWhiteSpace(curSketch.PointList[i].ArcName))
                            textList.Add(new TextData(currSeg.CenterPt.X, currSeg.CenterPt.Y, curSketch.PointList[i].ArcName, false));

                        break;
                }
	            _segmentArray.Add(currSeg);
            }

            // Create the text.
            if (textList.Count > 0)
            {
                // Point labels are raised by this offset. It stays 0.5 when every point was at the
                // origin, and it becomes 0 when all counted points coincide.
                double offset;

                // Create a reasonable offset for the labels
                if (hasMinMaxBeenSet)
                {
                    double xSpan = xMax - xMin;
                    double ySpan = yMax - yMin;

                    // One percent of the larger span: points from x 0 to 200 and y 0 to 50 give an
                    // offset of 2.0.
                    offset = 0.01 * Math.Max(xSpan, ySpan);
                }
                else
                    offset = 0.5;

                // Go to the annotations segment.
                HCS.Open_Segment_By_Key((long)_annotationsSegmentKey);
                foreach (TextData pointName in textList)
                {
                    if (pointName.Offset)
                        HCS.Insert_Text(pointName.X, pointName.Y + offset, 0.01, pointName.Text);
                    else
                        HCS.Insert_Text(pointName.X, pointName.Y, 0.01, pointName.Text);
                }
                // Close the annotations segment.
                HCS.Close_Segment();
            }

            HCS.Close_Segment();
        }

        public void ShowSketch()
        {
            // Calling this again while the sketch is shown does nothing, so only one include
            // exists at a time.
            if (_includeKey == null)
            {
                HCS.Open_Segment_By_Key((long)_displaySegment);
                _includeKey = (HCS_KEY)HCS.Include_Segment_By_Key((long)_thisSketchKey);
                HCS.Close_Segment();
            }
        }

        public void HideSketch()
        {
            if (_includeKey != null)
            {
                // Removes only the include; the sketch geometry stays, and ShowSketch can include
                // it again.
                HCS.Delete_By_Key((long)_includeKey);
                _includeKey = null;
            }
        }

        public void Flush()
        {
            // Hides first so the display segment keeps no include of the sketch segment being
            // deleted.
            HideSketch();
            HCS.Delete_By_Key((long)_annotationsSegmentKey);
            HCS.Delete_By_Key((long)_thisSketchKey);
        }
    }
}
