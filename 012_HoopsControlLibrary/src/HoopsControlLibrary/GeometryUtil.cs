/*
 * Converts 2D picks into arc geometry in the z=0 plane, built from three values: the chord from
 * start to end, its unit normal in the plane, and its midpoint. The center always lies on the
 * chord's perpendicular bisector. MousePosToArcCenterInfo projects a cursor onto that bisector,
 * RadiusToArcCenterInfo solves for the center from a signed radius, and ZPDDataToArc turns a
 * center pick into the three points an arc is drawn through. The sign of Radius records which side
 * of the chord the center lies on.
 */
using System;
using System.Windows;
using System.Windows.Media.Media3D;

namespace HoopsControlLibrary
{
    public static class GeometryUtil
    {
        public static ArcInfo MousePosToArcCenterInfo(Point StartPt, Point EndPt, Point currPoint)
        {
          
            Vector3D startPoint = new Vector3D(StartPt.X, StartPt.Y, 0);
            Vector3D endPoint = new Vector3D(EndPt.X, EndPt.Y, 0);
            Vector3D mousePoint = new Vector3D(currPoint.X, currPoint.Y, 0);

            Vector3D v = endPoint - startPoint; //normal for perpendicular offset

            Vector3D nz = new Vector3D(0, 0, 1);

            // Crossing the chord (vx, vy, 0) with +z gives (vy, -vx, 0), a vector in the plane
            // perpendicular to the chord.
            Vector3D n = Vector3D.CrossProduct(v, nz); //normal perpendicular offset

            n.Normalize();

            Vector3D mid = 0.5 * (startPoint + endPoint);

            // This is the signed distance of the cursor from the chord's midpoint along n.
            // Example: start (0,0) and end (2,0) give n = (0,-1,0) and mid (1,0); a cursor at
            // (1,3) gives offset -3, center (1,3) and Radius √10.
            double offset = Vector3D.DotProduct(mousePoint - mid, n);

            // When start and end coincide, the normal cannot be normalized and the dot product is
            // NaN, so the offset falls back to zero.
            if (Double.IsNaN(offset))
            {
                offset = 0;
            }

            Vector3D center = mid + offset * n;


            //the radius of the arc is equal the distance from the start to the center point
            double Radius = (startPoint - center).Length;

            // A center on the +n side gets a negative radius, so callers can tell the two sides
            // apart; in the example above the radius stays positive.
            if (offset > 0)
            {
                Radius = -Radius;
            }

            return new ArcInfo(){P1 = startPoint, P2 = endPoint, N = n, C = center, Radius = Radius};
        }

        public static Point MousePosToArcCenter(Point StartPt, Point EndPt, Point currPoint)
        {
            var center = MousePosToArcCenterInfo(StartPt, EndPt, currPoint).C;
            

            return new Point(center.X, center.Y);
        }

        public static ArcInfo? RadiusToArcCenterInfo(Point StartPt, Point EndPt, double Radius)
        {
            try
            {
                Vector3D startPoint = new Vector3D(StartPt.X, StartPt.Y, 0);
                Vector3D endPoint = new Vector3D(EndPt.X, EndPt.Y, 0);

                Vector3D v = endPoint - startPoint; //normal for perpendicular offset

                Vector3D nz = new Vector3D(0, 0, 1);

                Vector3D n = Vector3D.CrossProduct(v, nz); //normal perpendicular offset

                n.Normalize();

                Vector3D mid = 0.5 * (startPoint + endPoint);

                double x1 = startPoint.X;
                double xm = mid.X;
                double nx = n.X;
                double y1 = startPoint.Y;
                double ym = mid.Y;
                double ny = n.Y;
                double r = Radius;

                // Solves |start - (mid + t·n)|² = r² for t as a quadratic. Since start - mid is
                // parallel to the chord, b is zero in exact arithmetic and the root is -sqrt(r² -
                // h²), where h is the half chord. Example: start (0,0), end (2,0) and r = √2 give
                // offset -1.
                double a = -nx * nx - ny * ny;
                double b = 2 * x1 * nx - 2 * xm * nx + 2 * y1 * ny - 2 * ym * ny;
         
                double offset = (Math.Sqrt(b * b - (4 * a * (-x1 * x1 + 2 * x1 * xm - xm * xm - y1 * y1 + 2 * y1 * ym - ym * ym + r * r))) - 2 * x1 * nx + 2 * xm * nx - 2 * y1 * ny + 2 * ym * ny) / (2 * a);

              


                // NaN means |r| is shorter than half the chord, so no circle passes through both
                // points.
                if (Double.IsNaN(offset))
                {
                    return null;
                }

                // Applies the same sign rule as MousePosToArcCenterInfo: a positive r keeps the
                // center on the -n side and a negative r moves it to +n. With r = -√2 in the
                // example, the offset becomes +1 and the center is (1,-1).
                if((offset > 0) ^ (r < 0))
                {
                    offset = -offset;
                }

                Vector3D center = mid + offset * n;

               return new ArcInfo(){P1 = startPoint, P2 = endPoint, N = n, C = center, Radius = r};
            }
            catch
            {
                return null;
            }
        }

        public static void ZPDDataToArc(Point StartPt, Point EndPt, Point CenterPt, ref float[] start, ref float[] end, ref float[] center)
        {
            // CenterPt is projected as if it were the cursor, so a point already on the bisector
            // yields that same center.
            ArcInfo info = MousePosToArcCenterInfo(StartPt, EndPt, CenterPt);

            //get mid point

            Vector3D midPoint = info.C + info.Radius * info.N;

            // Radius's sign is chosen against the offset, so C + Radius·N is the circle's point on
            // the bisector on the far side of the chord from the center. The third array receives
            // that arc point, not the center.
            start[0] = (float)StartPt.X;
            start[1] = (float)StartPt.Y;
            start[2] = 0;

            end[0] = (float)EndPt.X;
            end[1] = (float)EndPt.Y;
            end[2] = 0;

            center[0] = (float)midPoint.X;
            center[1] = (float)midPoint.Y;
            center[2] = 0;
           
        }

        /// <summary>
        /// Describes an arc by its chord ends P1 and P2, the unit chord normal N, the center C and
        /// the signed radius.
        /// </summary>
        public struct ArcInfo
        {
            public Vector3D P1;

            public Vector3D P2;

            public Vector3D N;

            public Vector3D C;

            public double Radius;
        }
    }
}
