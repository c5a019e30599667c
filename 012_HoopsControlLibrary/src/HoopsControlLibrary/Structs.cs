/*
 * Declares enums and small structs shared by the sketch and shaded-model views: which part of a
 * sketch is selected, what the left mouse button does, which window mode is active, and pen modes
 * with fixed numeric codes. The structs are small records that pair a key with include keys, with
 * a color, or with a position and normal.
 */
using System.Linq;
using System.Windows;
using HoopsControlLibrary;

namespace HoopsControlLibrary
{
    public enum SketchSelectionType
    {
        NONE,
        POINT,
        SEGMENT,
        ARC,
        START_TAN,
        END_TAN
    };
}

namespace ShadedModel
{
    public enum HOOPSLeftMouseMode
    {
        Rotate,
        Pan,
        Zoom,
        Roll,
        AddRectangle,
        AddLine,
        AddArrow,
        AddText,
        AddMeasure,
        None,
        SelectionPoint,
        SelectionArea,
        SelectionLasso,
        Measurement
    };

    public struct DisplayData
    {
        public HCS_KEY model_key;
        /// <summary>
        /// Nullable, so either include may be absent while model_key always holds a value.
        /// </summary>
        public HCS_KEY? reg_inc_key;
        public HCS_KEY? ghost_inc_key;
    }

    public struct Triplet
    {
        // Light Position:
        public float x, y, z;   // Vertex
        // Normal Direction (direction from the center of the light to x, y, z)
        public float xN, yN, zN;  // Normal
    }

    public struct RGBTriple
    {
        public double R, G, B;
        public HCS_KEY key;
    }

    public enum ZPenModes
    {
        ZPEN_STDP = 0,
        ZPEN_RGBF = 1001,
        ZPEN_RGBL = 1451,
        ZPEN_GREY = 5000,
        ZPEN_COLR = 5001,
        ZPEN_GREP = 5002,
        ZPEN_COLR2 = 5003,
        ZPEN_RGBA = 5004
    };

    public enum ShadedWindowMode
    {
        ALVANOR_MODE,
        ZPD_MODE,
        ZPD_SKETCH_MODE
    };
}
