using System.Linq;
using System.Windows.Media.Media3D;

using Alvanor.STOPViz.Colors;
using Alvanor.STOPViz.Utilities;
using Alvanor.STOPViz.Utilities.Extensions;


namespace Alvanor.STOPViz.Geometry
{
    /// <summary>
    /// Host structure for a plane.
    /// </summary>
    internal class Plane : GeometryTraits, IPlane
    {
        private long planeKey = -1;
        private RGBColor faceColor;


        /// <summary>
        /// Gets the width.
        /// </summary>
        public double Width { get; internal set; }


        /// <summary>
        /// Gets the height.
        /// </summary>
        public double Height { get; internal set; }


        /// <summary>
        /// Gets the grid width.
        /// </summary>
        public int DensityW { get; internal set; }


        /// <summary>
        /// Gets the grid height.
        /// </summary>
        public int DensityH { get; internal set; }

        /// <summary>
        /// Gets the central point of the plane.
        /// </summary>
        public Point3D Center { get; internal set; } = new Point3D(0, 0, 0);


        /// <summary>
        /// Gets the plane X orientation.
        /// </summary>
        public Vector3D OrientationX { get; internal set; } = Constants.UnitX;


        /// <summary>
        /// Gets the plane Z orientation.
        /// </summary>
        public Vector3D OrientationZ { get; internal set; } = Constants.UnitZ;


        /// <summary>
        /// Gets or sets the plane color.
        /// </summary>
        public RGBColor FaceColor
        {
            get { return faceColor; }
            set
            {
                if (value == faceColor)
                    return;

                // The colour is set on the root segment, replacing the one CreatePlane wrote
                // there.
                faceColor = value;
                UpdateColors();
                OnGeometryUpdated();
            }
        }


        /// <summary>
        /// Color mapping is not applicable to this geometry type.
        /// </summary>
        /// <value>
        /// The color map.
        /// </value>
        /// <exception cref="System.NotSupportedException"></exception>
        public override IColorMap ColorMap
        {
            // Both accessors throw, so callers working through the base type must not touch
            // ColorMap on a plane.
            get { throw new System.NotSupportedException(); }
            set { throw new System.NotSupportedException(); }
        }


        /// <summary>
        /// Initializes the plane.
        /// </summary>
        /// <param name="parentSegment"></param>
        /// <returns>
        /// Identifier of the plane segment.
        /// </returns>
        public override long Init(long parentSegment)
        {
            Disposed = false;
            // A second Init releases the previous polygon and root segment before building new
            // ones.
            if (planeKey != -1)
                Release();

            HCS.Open_Segment_By_Key(parentSegment);
            RootSegment = HCS.Create_Segment(string.Empty);
            HCS.Close_Segment();

            CreatePlane();
            // Applies any opacity set before Init, which the guard in UpdateOpacity skipped.
            UpdateOpacity();

            if (!Transformation.IsIdentity)
                UpdateTransformation();

            return RootSegment;
        }


        /// <summary>
        /// Deletes the plane object in memory.
        /// </summary>
        protected override void Release()
        {
            Utils.ReleaseKey(ref planeKey);
            base.Release();
        }


        /// <summary>
        /// Updates the opacity of the plane's faces and edges.
        /// </summary>
        protected override void UpdateOpacity()
        {
            // Before Init there is no polygon and RootSegment is -1, so nothing is written; Init
            // calls this again once the polygon exists.
            if (planeKey == -1)
                return;

            var c = new RGBColor(1.0 - Opacity, 1.0 - Opacity, 1.0 - Opacity);

            HCS.Open_Segment_By_Key(RootSegment);

            string color = c.ToHOOPSString();
            // Only faces and edges are set, as the plane has no lines or markers. Transmission is
            // 1 - Opacity: opacity 0.4 gives 0.6.
            HCS.Set_Color(
                "faces = (transmission = (" + color + ")), " +
                "edges = (transmission = (" + color + ")),"
            );


            HCS.Close_Segment();
        }


        /// <summary>
        /// Update the objects highlighting. Does nothing for now.
        /// </summary>
        protected override void UpdateHighlighting()
        {
            return;
        }

        /// <summary>
        /// Creates polygon
        /// </summary>
        private void CreatePlane()
        {
            var transformation = MakeTransformationMatrix();

            // Corners go round the rectangle in order; e.g. Width 4 and Height 2 give (-2,-1),
            // (-2,1), (2,1), (2,-1) before orientation.
            var pnts = new[]
            {
                new Point3D(-(Width / 2), -(Height / 2), 0),
                new Point3D(-(Width / 2),  (Height / 2), 0),
                new Point3D(( Width / 2),  (Height / 2), 0),
                new Point3D(( Width / 2), -(Height / 2), 0)
            };

            // Each transformed corner becomes a float sequence, and these are joined into one
            // array for Insert_Polygon.
            float[] points = pnts.Select((Point3D p) => transformation.Transform(p)
                                                                       .ToArray()).SelectMany(pnt => pnt).ToArray();

            HCS.Open_Segment_By_Key(RootSegment);
            planeKey = HCS.Insert_Polygon(4, points);
            // The face colour sits on the root segment, so the polygon inherits it.
            HCS.Set_Color("faces = (" + FaceColor.ToHOOPSString() + ")");
            HCS.Close_Segment();
        }

        /// <summary>
        /// Creates the transformation matrix to adjust the plane orientation using the {X,Z} plane as reference
        /// </summary>
        /// <returns></returns>
        private Matrix3D MakeTransformationMatrix()
        {
            Vector3D uX = Utils.Normalize(OrientationX);
            Vector3D uZ = Utils.Normalize(OrientationZ);
            // Same frame as Grid: uY is Z cross X, and uZ is the normal since local z is 0.
            Vector3D uY = Utils.Normalize(Vector3D.CrossProduct(OrientationZ, OrientationX));

            return new Matrix3D(
                uX.X, uX.Y, uX.Z, 0,
                uY.X, uY.Y, uY.Z, 0,
                uZ.X, uZ.Y, uZ.Z, 0,
                        Center.X, Center.Y, Center.Z, 1);
        }


        /// <summary>
        /// Updates the faces color of the plane.
        /// </summary>
        public void UpdateColors()
        {
            // Before Init there is no root segment; CreatePlane writes the colour during Init.
            if (planeKey == -1)
                return;

            HCS.Open_Segment_By_Key(RootSegment);
            HCS.Set_Color("faces = (" + FaceColor.ToHOOPSString() + ")");
            HCS.Close_Segment();
        }
    }
}
