/*
 * Provides three-component float-array vector math and camera and plane helpers over HCS segments.
 * The vector methods index elements 0 to 2, and Rotate, Unrotate and ReadCPData read 4x4 matrices
 * stored as 16 floats with the translation in elements 12 to 14. Cutting-plane data is read from
 * the child segment "cp" of a plane segment: the matrix, its translation as the plane point, and
 * elements 4 to 6 as the normal. GetAlignedAxes builds an equivalent frame from the current view,
 * snapped to world axes. AlignViewToAxes then uses that frame to aim the camera square onto the
 * plane while keeping its distance.
 */
using System;

namespace HoopsControlLibrary
{
    public static class HOOPSUtils
    {
        /// <summary>
        /// Sums the squares of the first three elements, so longer arrays such as matrices are read
        /// only in their first three slots.
        /// </summary>
        public static float MagnitudeSquared(float[] v)
        {
            return (v[0] * v[0] + v[1] * v[1] + v[2] * v[2]);
        }
        public static float Magnitude(float[] v)
        {
            return (float)(Math.Sqrt(MagnitudeSquared(v)));
        }
        public static float[] Subtract(float[] u, float[] v)
        {
            return new float[] {u[0] - v[0],
                u[1] - v[1],
                u[2] - v[2]
            };
        }
        public static float[] Add(float[] u, float[] v)
        {
            return new float[] {u[0] + v[0],
                u[1] + v[1],
                u[2] + v[2]
            };
        }
        /// <summary>
        /// Divides by the magnitude without a check, so a zero vector yields NaN components in
        /// float arithmetic.
        /// </summary>
        public static float[] Normalize(float[] v)
        {
            float m = Magnitude(v);
            return new float[] { v[0] / m, v[1] / m, v[2] / m };
        }
        public static float[] Scale(float[] v, float s)
        {
            return new float[] { v[0] * s, v[1] * s, v[2] * s };
        }
        /// <summary>
        /// Intersects the ray p + t·d with the plane through pR that has normal pN. Example:
        /// pR=(0,0,0), pN=(0,1,0), p=(1,5,0), d=(0,-1,0) gives c=-5, pN·d=-1, t0=5 and the result
        /// (1,0,0).
        /// </summary>
        public static float[] IntersectPlane(float[] pR, float[] pN, float[] p, float[] d)
        {
            //Find intersect point for interactive plane
            float[] ptemp = Subtract(p, pR);
            // c is the signed distance from p to the plane, negated and measured in units of pN.
            float c = -Dot(pN, ptemp);
            float[] v1 = Add(p, Scale(pN, c));
            // If d is parallel to the plane, pN·d is zero and float division produces an infinite
            // or NaN t0.
            float t0 = c / Dot(pN, d);
            return (Add(p, Scale(d, t0)));
        }
        /// <summary>
        /// Multiplies the vector by the upper-left 3x3 block read row-wise: ret[r] is the sum of
        /// R[r*4+c]·vector[c].
        /// </summary>
        public static float[] Unrotate(float[] vector, float[] R)
        {
            float[] ret = new float[3];
            for (int r = 0; r < 3; r++)
            {
                for (int c = 0; c < 3; c++)
                {
                    ret[r] += R[r * 4 + c] * vector[c];
                }
            }
            return ret;
        }
        /// <summary>
        /// Multiplies the vector by the transpose of the block Unrotate uses: ret[r] sums R[r],
        /// R[r+4] and R[r+8] against vector[0..2]. For example, (0,1,0) returns (R[4],R[5],R[6]).
        /// </summary>
        public static float[] Rotate(float[] vector, float[] R)
        {
            float[] ret = new float[3];
            for (int r = 0; r < 3; r++)
            {
                int c = r;
                for (int c0 = 0; c0 < 3; c0++)
                {
                    ret[r] += R[c] * vector[c0];
                    c += 4;
                }
            }
            return ret;
        }
        public static float[] Cross(float[] u, float[] v)
        {
            return new float[3] { u[1] * v[2] - u[2] * v[1],
                                  u[2] * v[0] - u[0] * v[2],
                                  u[0] * v[1] - u[1] * v[0] };
        }
        /// <summary>
        /// Returns the normalized cross product. When u and v are parallel or zero, it returns u
        /// with its components permuted and one negated instead, and that vector is not normalized.
        /// </summary>
        public static float[] SafeCross(float[] u, float[] v)
        {
            float[] cross = Cross(u, v);
            float mag = Magnitude(cross);
            if (mag < 0.00000001f)
            {
                cross = new float[]{u[0],-u[2],u[1]};
            }
            else
            {
                cross[0] /= mag;
                cross[1] /= mag;
                cross[2] /= mag;
            }
            return cross;
        }
        public static float Dot(float[] u, float[] v)
        {
            return u[0] * v[0] + u[1] * v[1] + u[2] * v[2];
        }
        /// <summary>
        /// Asks HCS for the net modelling matrix of a single key and returns it as a 16-float
        /// array.
        /// </summary>
        public static float[] GetNetModelMatrix(HCS_KEY key)
        {
            float[] matrix = new float[16];
            HCS.PShow_Net_Modelling_Matrix(1, new long[] { (long)key }, matrix);
            return matrix;
        }
        /// <summary>
        /// Opens the given segment and then its child "cp". The matrix read is the child's net
        /// matrix. The two Close_Segment calls undo the two opens in order.
        /// </summary>
        public static float[] GetModelMatrix(HCS_KEY key)
        {
            HCS.Open_Segment_By_Key((long)key);
            HCS_KEY child = (HCS_KEY)HCS.Open_Segment("cp");
            float[] ret = GetNetModelMatrix(child);
            HCS.Close_Segment();
            HCS.Close_Segment();
            return ret;
        }
        /// <summary>
        /// For a cutting-plane segment, M is the matrix of its "cp" child, pos is its translation,
        /// and N is rotated (0,1,0), which equals (M[4],M[5],M[6]).
        /// </summary>
        public static void ReadCPData(HCS_KEY cuttingPlane, out float[] M, out float[] pos, out float[] N)
        {
            M = GetModelMatrix(cuttingPlane);
            float[] up = new float[] { 0, 1, 0 };
            N = HOOPSUtils.Rotate(up, M);
            pos = new float[] { M[12], M[13], M[14] };
        }
        /// <summary>
        /// Keeps the net matrix's translation and fourth column. It overwrites row 0 with right,
        /// row 1 with negated up, and row 2 with right×up, then installs the result as the
        /// segment's modelling matrix.
        /// </summary>
        public static void SetSegmentRotationUR(HCS_KEY segment, float[] up, float[] right)
        {
            float[] look = HOOPSUtils.Cross(right, up);
            float[] M = GetNetModelMatrix(segment);
            M[0] = right[0]; M[1] = right[1]; M[2] = right[2];
            M[4] = -up[0]; M[5] = -up[1]; M[6] = -up[2];
            M[8] = look[0]; M[9] = look[1]; M[10] = look[2];
            HCS.Open_Segment_By_Key((long)segment);
            HCS.UnSet_Modelling_Matrix();
            HCS.Set_Modelling_Matrix(M);
            HCS.Close_Segment();
        }
        public static int PrimaryAxis(float[] V)
        {
            /*** Determines the primary axis of a vector.
             Returns x, y, or z as 1, 2, or 3, negated when that component is negative,
             or 0 for a zero vector. ***/
            int primaryAxis = -1;
            double maxmag = 0;
            // Strict greater-than comparisons mean a tie keeps the earlier axis. For (1,-1,0), x
            // wins and the method returns 1.
            if (Math.Abs(V[0]) > maxmag) { primaryAxis = 0; maxmag = Math.Abs(V[0]); }
            if (Math.Abs(V[1]) > maxmag) { primaryAxis = 1; maxmag = Math.Abs(V[1]); }
            if (Math.Abs(V[2]) > maxmag) { primaryAxis = 2; maxmag = Math.Abs(V[2]); }

            if (primaryAxis < 0) { return 0; }
            // Example: V=(0.2,-0.9,0.3) selects index 1, and because that component is negative it
            // returns -2.
            if (V[primaryAxis] < 0) { return -primaryAxis - 1; }
            return primaryAxis + 1;
        }
        /// <summary>
        /// Snaps V to the signed unit world axis of its largest component.
        /// </summary>
        public static float[] AlignToAxis(float[] V)
        {
            switch (PrimaryAxis(V))
            {
                case 1: return new float[] { 1, 0, 0 };
                case 2: return new float[] { 0, 1, 0 };
                case 3: return new float[] { 0, 0, 1 };
                case -3: return new float[] { 0, 0, -1 };
                case -2: return new float[] { 0, -1, 0 };
                // Both -1 and 0, the zero-vector case, fall here, so a zero vector maps to
                // (-1,0,0).
                default: return new float[] { -1, 0, 0 };
            }
        }
        /// <summary>
        /// Builds a plane frame from the view. right is the world direction of window +x, and norm
        /// runs from window depth -1 toward depth 0. Both are snapped to axes, and up is
        /// right×norm. pM stores right, norm and up as rows 0 to 2 with no translation, so pM[4..6]
        /// equals pN, matching how ReadCPData extracts a normal.
        /// </summary>
        public static void GetAlignedAxes(HBaseView view, out float[] pM, out float[] pR, out float[] pN)
        {
            HCS.Open_Segment_By_Key(view.GetSceneKey());
            float[] ptO = new float[3], ptX = new float[3], ptZ = new float[3];
            HCS.Compute_Coordinates(".", "local window", new float[3] { 0, 0, 0 }, "world", ptO);
            HCS.Compute_Coordinates(".", "local window", new float[3] { 1, 0, 0 }, "world", ptX);
            HCS.Compute_Coordinates(".", "local window", new float[3] { 0, 0, -1 }, "world", ptZ);
            float[] right = HOOPSUtils.Subtract(ptX, ptO);
            float[] norm = HOOPSUtils.Subtract(ptO, ptZ);
            right = HOOPSUtils.AlignToAxis(right);
            norm = HOOPSUtils.AlignToAxis(norm);
            float[] up = HOOPSUtils.Cross(right, norm);
            pM = new float[16] {
                right[0], right[1], right[2], 0,
                norm[0], norm[1], norm[2], 0,
                up[0], up[1], up[2], 0,
                0, 0, 0, 1 };
            pR = new float[3] { 0, 0, 0 };
            pN = norm;
            HCS.Close_Segment();
        }
        public static void AlignViewToAxes(HBaseView view)
        {
            HCS.Open_Segment_By_Key(view.GetSceneKey());
            float[] tg = new float[3], up = new float[3], wr = new float[3];
            float fl, nr;
            System.Text.StringBuilder mousePos = new System.Text.StringBuilder();
            // The three vectors, two floats and string read here are written back through
            // Set_Camera at the end, with the first two vectors replaced and the string unchanged.
            HCS.Show_Camera(tg, up, wr, out fl, out nr, mousePos);

            float[] pM, pR, pN;
            GetAlignedAxes(view, out pM, out pR, out pN);

            //Compute camera direction through the window center.
            float[] ptPlanar1 = new float[3] { 0, 0, 0 };
            float[] ptPlanar2 = new float[3] { 0, 0, -1 };
            float[] ptWorld1 = new float[3], ptWorld2 = new float[3];
            HCS.Compute_Coordinates(".", "local window", ptPlanar1, "world", ptWorld1);
            HCS.Compute_Coordinates(".", "local window", ptPlanar2, "world", ptWorld2);
            // This ray runs from the window center at depth 0 toward depth -1, and its hit on the
            // axis-aligned plane becomes the new second camera vector, t1Origin.
            float[] dir = HOOPSUtils.Normalize(HOOPSUtils.Subtract(ptWorld2, ptWorld1));
            float[] t1Origin = HOOPSUtils.IntersectPlane(pR, pN, ptWorld1, dir);

            //Calculate new absolute camera position.
            //Preserve focal distance.
            float[] t1Position = HOOPSUtils.Subtract(tg, t1Origin);
            // d keeps the distance between the old first camera vector and the hit point. It turns
            // negative when that vector lies on the side opposite pN, so the new one stays on the
            // same side of the plane.
            float d = HOOPSUtils.Magnitude(t1Position);
            if (HOOPSUtils.Dot(t1Position, pN) < 0)
            { d *= -1; }
            float[] t2Target = HOOPSUtils.Add(t1Origin, HOOPSUtils.Scale(pN, d));

            //Calculate new camera up vector.
            float[] rightAxis = HOOPSUtils.AlignToAxis(HOOPSUtils.Cross(pN, wr));
            float[] upAxis = HOOPSUtils.Cross(rightAxis, pN);
            upAxis = HOOPSUtils.AlignToAxis(upAxis);

            //Set new camera.
            HCS.Set_Camera(t2Target, t1Origin, upAxis, fl, nr, mousePos.ToString());
            HCS.Close_Segment();
        }
    }
}
