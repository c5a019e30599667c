// Stand-in for the host engine's managed wrappers (AlvanorEngine: system manager, lens drawing data, preferences):
// the host engine is not here; plain classes whose members return defaults. GD.DemoMode defaults to true: the host's licence
// here always refuses, so the engine answers as an unlicensed (demo) host.
using System.Collections.Generic;
using System.Drawing;

namespace AlvanorCore
{
    public enum AspectRatio { }
}

namespace AlvanorEngine
{
    public class OpSysMan
    {
        public GD GD { get; } = new GD();
        public Feature Feature { get; } = new Feature();
        public Analysis Analysis => Feature;
    }

    public class GD
    {
        public bool DemoMode { get; set; } = true;
    }

    public class Analysis
    {
        public void GetACScaleOffset(int winnum, out double mx, out double my, out double xo, out double yo, out double xr, out double yb, out double ySkew) { mx = my = xo = yo = xr = yb = ySkew = 0; }
        public void GetXYZ(int winnum, out double x, out double y, out double z) { x = y = z = 0; }
    }

    public class Feature : Analysis
    {
        public AlvanorCore.AspectRatio GetAspectRatio(int winnum) { return default; }
        public bool GetUseAnnotations(int winnum) { return false; }
        public string GetAnnotations(int winnum) { return ""; }
        public void SetAnnotations(int winnum, string annotations) { }
    }

    public class HoopsData
    {
        public int CoreDataId { get; set; }
        public int NumPlates { get; set; }
        public int NumLines { get; set; }
        public int NumLinesEx { get; set; }
        public int NumCircles { get; set; }
        public Dictionary<int, List<PlateData>> GetPlates() { return new Dictionary<int, List<PlateData>>(); }
        public List<LineData> GetLines() { return null; }
        public List<ExtendedLineData> GetLinesEx() { return null; }
        public List<CircleData> GetCircles() { return null; }
        public List<PointData> GetPoints() { return null; }
        public SurfaceInfo GetSurfaceInfo(int surf) { return new SurfaceInfo(); }
        public int GetObjectOpacity(int surf, int obj, int face) { return 0; }
        public bool GetObjectisImage(int surf, int obj) { return false; }
        public bool GetImageData(int cfg, int surf, int obj, out int numX, out int numY, out double[,] data) { numX = numY = 0; data = null; return false; }
        public static double[] GetLambda_R() { return new double[0]; }
        public static double[] GetLambda_G() { return new double[0]; }
        public static double[] GetLambda_B() { return new double[0]; }
    }

    public class PlateData
    {
        public int surf, object_num, entity_num, face_num, color, is_detector, is_io_plate, R, G, B;
        public double[] x = new double[3], y = new double[3], z = new double[3];
        public double[] normal_0 = new double[3], normal_1 = new double[3], normal_2 = new double[3];
    }

    public class LineData
    {
        public int color, invisible, RGBColor;
        public float x1, y1, z1, x2, y2, z2;
    }

    public class ExtendedLineData
    {
        public int surf, obj;
        public bool isHitVolume;
        public double[] centroid;
        public double[,] axes, deltas;
        public List<LineData> Lines;
    }

    public class CircleData
    {
        public int color, RGBColor;
        public bool point, solid;
        public float centerX, centerY, centerZ, minorX, minorY, minorZ, majorX, majorY, majorZ, arcMin, arcMax;
    }

    public class PointData
    {
        public double x, y, z;
        public int R, G, B, markerSize;
    }

    public class SurfaceInfo
    {
        public int code, numObj, original_surface_number, surf_opacity;
    }

    public class AlvanorColor
    {
        public Color color;
    }

    public class PreferencesColor
    {
        public Color[] colors = new Color[0];
        public Color gradientTop, gradientBottom, hightlightColor;
    }

    public class PreferencesGraphics
    {
        public int backgroundIndex;
    }

    public static class PreferencesManaged
    {
        public static object getColor() { return new PreferencesColor(); }
        public static object getGraphics() { return new PreferencesGraphics(); }
    }

    public static class LensDataEditorManaged
    {
        public static AlvanorColor[] getSurfacePropertySurfaceColorList() { return new AlvanorColor[0]; }
    }
}
