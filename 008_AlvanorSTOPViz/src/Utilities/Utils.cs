/*
 * Static helpers shared by the models: hash combining, reverse dictionary lookup, and releasing
 * HOOPS keys with -1 as the "no key" value. They also flatten colors, points and vectors into the
 * x,y,z float triples HOOPS takes, set per-vertex colors or a color map, and read a segment's
 * bounding cuboid.
 */
using System;
using System.Linq;
using System.Windows.Media.Media3D;
using Alvanor.STOPViz.Colors;
using Alvanor.STOPViz.Utilities.Extensions;

namespace Alvanor.STOPViz.Utilities
{
    public static class Utils
    {
        /// <summary> 
        /// Calculates a Hashcode based on the Inputs
        /// </summary> 
        /// <param name="vals">All vals which should contribute to the hashcode.</param> 
        public static int GetCombinedHash(params object[] vals)
        {
            // Each later value's hash is mixed into the running value with this constant plus
            // shifted copies of that value, so the result depends on order. A single value returns
            // its own hash. vals must hold at least one element and no null, since GetHashCode is
            // called on each one directly.
            var hc = unchecked((int) 0x9e3779b9);
            var current = vals[0].GetHashCode();
            for (var i = 1; i < vals.Length; ++i)
            {
                var curhash = vals[i].GetHashCode();
                current ^= (curhash + hc + (current << 6) + (current >> 2));
            }

            return current;
        }

        /// <summary>
        /// Finds key for the value from the dictionary
        /// </summary>
        /// <typeparam name="TKey">The type of the dictionary keys</typeparam>
        /// <typeparam name="TValue">The type of the dictionary values</typeparam>
        /// <param name="dictionary">The dictionary object</param>
        /// <param name="value">The value to search for</param>
        /// <returns>Key for the value</returns>
        internal static TKey GetKey<TKey, TValue>(System.Collections.Generic.IDictionary<TKey, TValue> dictionary, TValue value) where TKey : class
        {
            // Scans in enumeration order and returns the first key whose value equals the
            // argument; with no match, FirstOrDefault yields a default pair, so the result is
            // null.
            return dictionary.FirstOrDefault(pair => pair.Value.Equals(value)).Key;
        }

        /// <summary>
        /// Releases HOOPS object.
        /// </summary>
        /// <param name="key">The HOOPS key.</param>
        internal static void ReleaseKey(ref long key)
        {
            // Resolves to the extension overload, which deletes the key unless it is -1; the
            // caller's variable is then set to -1, so a repeat call does nothing.
            ReleaseKey(key);
            key = -1;
        }

        internal static void ReleaseKey(this long key)
        {
            // -1 marks a key that was never created or has already been released.
            if (key != -1)
            {
                HCS.Delete_By_Key(key);
            }
        }

        /// <summary>
        /// Sets color to all segments / vertices of a given geometry.
        /// </summary>
        /// <param name="colors">Color collection.</param>
        /// <param name="geometryKey">The geometry key.</param>
        internal static void SetVertexColors(RGBColor[] colors, long geometryKey)
        {
            HCS.Open_Geometry(geometryKey);
            // Vertex i gets colors[i], so the array lines up with vertex indices starting at 0.
            for (var i = 0; i < colors.Length; i++)
            {
                HCS.Open_Vertex(i);
                HCS.Set_Color(colors[i].ToHOOPSString());
                HCS.Close_Vertex();
            }
            HCS.Close_Geometry();
        }

        internal static float[] GetHOOPSColors(RGBColor[] colors)
        {
            // Three floats per color in R, G, B order; e.g. two colors give six values, with the
            // second color at indices 3 to 5.
            var retVal = new float[colors.Length*3];
            var i = 0;
            foreach (var color in colors)
            {
                retVal[i] = (float) color.R;
                retVal[i + 1] = (float) color.G;
                retVal[i + 2] = (float) color.B;
                i = i + 3;
            }
            return retVal;
        }

        internal static float[] GetHOOPSVertices(this Point3D[] vertices)
        {
            // Same x,y,z layout as GetHOOPSColors; points (1,2,3) and (4,5,6) give 1,2,3,4,5,6.
            var retVal = new float[vertices.Length*3];
            var i = 0;
            foreach (var vertex in vertices)
            {
                retVal[i] = (float) vertex.X;
                retVal[i + 1] = (float) vertex.Y;
                retVal[i + 2] = (float) vertex.Z;
                i = i + 3;
            }
            return retVal;
        }

        internal static float[] GetHOOPSVectors(this Vector3D[] vectors)
        {
            var retVal = new float[vectors.Length * 3];
            var i = 0;
            foreach (var vector in vectors)
            {
                retVal[i] = (float)vector.X;
                retVal[i + 1] = (float)vector.Y;
                retVal[i + 2] = (float)vector.Z;
                i = i + 3;
            }
            return retVal;
        }

        internal static void UpdateColorMap(this long segmentKey, IColorMap newColorMap)
        {
            // -1 means there is no segment, so nothing is opened; a null map removes the segment's
            // color map instead of setting one.
            if (segmentKey == -1) return;
            HCS.Open_Segment_By_Key(segmentKey);
            if (newColorMap == null)
                HCS.UnSet_Color_Map();
            else
            {
                // The name of the color space enum value is passed as the HOOPS color space
                // string.
                var cSpace = newColorMap.ColorSpace.ToString();
                HCS.Set_Color_Map_By_Value(cSpace, newColorMap.Size, newColorMap.Palette);
            }
            HCS.Close_Segment();
        }

        public static Vector3D Normalize(Vector3D inVector)
        { 

            // Vector3D is a struct, so only this copy is normalized and the caller's vector stays
            // unchanged.
            inVector.Normalize();
            return inVector;
        }
        internal static Tuple<Point3D, Point3D> GetBoundingVolume(long segmentKey)
        {
            // Show_Bounding_Cuboid_By_Key fills the two arrays with the cuboid's two corners,
            // which are returned as Item1 and Item2.
            var pos = new float[3];
            var pos2 = new float[3];
            HCS.Show_Bounding_Cuboid_By_Key(segmentKey, pos, pos2);
            return new Tuple<Point3D, Point3D>(new Point3D(pos[0], pos[1], pos[2]), new Point3D(pos2[0], pos2[1], pos2[2]));
        }
    }
}
