// Stand-in for the host engine's managed ray-trace wrappers (RayTraceManaged: triangles, sketches): the host engine is not here; plain data.
using System.Collections.Generic;
using System.Numerics;
using System.Windows;

namespace RayTraceManaged
{
    public class RTTriangle
    {
        public int FaceNumber;
        public double R, G, B;
        public Vector3 get_Points(int index) { return default; }
        public Vector3 get_Normals(int index) { return default; }
    }
}

namespace RayTraceManaged.SketchLib
{
    public enum SegmentType { STRAIGHT, SPLINE, ARC }

    public class SegmentData
    {
        public SegmentType SegType;
        public Point StartPt, EndPt, CenterPt, StartTan, EndTan;
    }

    public class SketchPoint
    {
        public string PointName, ArcName;
    }

    public class SketchObject
    {
        public bool Closed;
        public List<SketchPoint> PointList = new List<SketchPoint>();
        /// <summary>
        /// No sketch has segments here: GetNumSegments gives 0, and GetSegmentData gives null for
        /// any index.
        /// </summary>
        public int GetNumSegments() { return 0; }
        public SegmentData GetSegmentData(int index) { return null; }
    }
}
