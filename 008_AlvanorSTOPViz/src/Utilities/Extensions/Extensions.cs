/*
 * Extension helpers that turn WPF 3D structs into float arrays or HOOPS points, plus a builder for
 * a rotation matrix from three angles.
 */
using System;
using System.Windows.Media.Media3D;

namespace Alvanor.STOPViz.Utilities.Extensions
{
    public static class Matrix
    {
        /// <summary>
        /// Values are written row by row, with OffsetX, OffsetY and OffsetZ as the first three
        /// values of the fourth row; the identity gives 1,0,0,0, 0,1,0,0, 0,0,1,0, 0,0,0,1. Doubles
        /// are narrowed to float.
        /// </summary>
        internal static float[] ToArray(this Matrix3D matrix)
        {
            return new float[]
                {
                    (float) matrix.M11, (float) matrix.M12, (float) matrix.M13, (float) matrix.M14,
                    (float) matrix.M21, (float) matrix.M22, (float) matrix.M23, (float) matrix.M24,
                    (float) matrix.M31, (float) matrix.M32, (float) matrix.M33, (float) matrix.M34,
                    (float) matrix.OffsetX, (float) matrix.OffsetY, (float) matrix.OffsetZ, (float) matrix.M44
                };
        }

        /// <summary>
        /// Angles are in radians, as Math.Sin and Math.Cos take them, and all zeros yield the
        /// identity. With only tiltZ = π/2, the rows become (0,1,0), (-1,0,0) and (0,0,1), so WPF,
        /// which multiplies row vectors, maps (1,0,0) to (0,1,0).
        /// </summary>
        internal static Matrix3D CreateRotationXYZ(double tiltX, double tiltY, double tiltZ)
        {

            double sinx = Math.Sin(tiltX);
            double cosx = Math.Cos(tiltX);

            double siny = Math.Sin(tiltY);
            double cosy = Math.Cos(tiltY);

            double sinz = Math.Sin(tiltZ);
            double cosz = Math.Cos(tiltZ);
            Matrix3D rotationMatrix = new Matrix3D(
                cosy * cosz, cosy * sinz, -siny, 0,
                sinx*siny*cosz - cosx*sinz, sinx*siny*sinz + cosx*cosz, sinx*cosy, 0,
                cosx*siny*cosz + sinx*sinz, cosx*siny*sinz - sinx*cosz, cosx*cosy, 0,
                0.0, 0.0, 0.0, 1.0);
            return rotationMatrix;
        }
    }

    public static class Point
    {
        public static float[] ToArray(this Point3D inPoint)
        {
            return new[] {(float) inPoint.X, (float) inPoint.Y, (float) inPoint.Z};
        }

        public static HPoint ToHPoint(this Point3D inPoint)
        {
            return new HPoint((float) inPoint.X, (float) inPoint.Y, (float) inPoint.Z);
        }
    }

    public static class Vector
    {
        public static float[] ToArray(this Vector3D inVector)
        {
            return new[] {(float) inVector.X, (float) inVector.Y, (float) inVector.Z};
        }
    }
}
