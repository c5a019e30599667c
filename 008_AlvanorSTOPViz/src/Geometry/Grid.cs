using System.Collections.Generic;
using System.Linq;
using System.Windows.Media.Media3D;

using Alvanor.STOPViz.Colors;
using Alvanor.STOPViz.Utilities;


namespace Alvanor.STOPViz.Geometry
{
    /// <summary>
    /// This class is used to create field maps for f/#, Apertured field and other variable nodes.
    /// </summary>
    internal sealed class Grid : GeometryTraits, IGrid
    {
        private long planeKey = -1;
        private IColorMap colorMap;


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
        /// Gets the color array of f/#, Apertured field and other variable nodes value
        /// </summary>
        public int[,] Colors { get; internal set; }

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
        /// Gets or sets the color mapping.
        /// </summary>
        public override IColorMap ColorMap
        {
            get { return colorMap; }
            set
            {
                if (value == colorMap)
                    return;

                colorMap = value;
                Utils.UpdateColorMap(RootSegment, colorMap);
                // Vertex values are re-sent after the map changes so the shell shows them against
                // the new map.
                UpdateColors();
                OnGeometryUpdated();
            }
        }


        /// <summary>
        /// Initializes the shape.
        /// </summary>
        /// <param name="parentSegment"></param>
        /// <returns></returns>
        public override long Init(long parentSegment)
        {
            // Cleared so a shape that was disposed can be initialized and disposed again.
            Disposed = false;
            // A second Init frees the previous shell and root segment before building new ones.
            if (planeKey != -1)
                Release();

            HCS.Open_Segment_By_Key(parentSegment);
            RootSegment = HCS.Create_Segment(string.Empty);
            HCS.Close_Segment();

            // Cell size; e.g. Width 10 with DensityW 4 gives 2.5, so x runs -5, -2.5, 0, 2.5, 5.
            // DensityW and DensityH must be positive.
            double dWidth = Width / DensityW;
            double dHeight = Height / DensityH;
            Point3D p1 = new Point3D(-(Width / 2), -(Height / 2), 0);

            // One corner more than cells in each direction: 4 by 3 cells need 5 by 4 corners.
            Point3D[,] points = new Point3D[DensityW + 1, DensityH + 1];
            Matrix3D m = MakeTransformationMatrix();
            for (int i = 0; i <= DensityW; i++)
            {
                double x = p1.X + (i * dWidth);

                for (int j = 0; j <= DensityH; j++)
                {
                    double y = p1.Y + (j * dHeight);

                    // Orientation and Center are built into the vertices here; Transformation is
                    // applied separately as a modelling matrix.
                    Point3D pRes = m.Transform(new Point3D(x, y, 0));
                    points[i, j] = pRes;
                }
            }

            MakePlane(RootSegment, points);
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
        /// Update the objects highlighting. Does nothing for now.
        /// </summary>
        protected override void UpdateHighlighting()
        {
            return;
        }

        /// <summary>
        /// Creates a shell in the model
        /// </summary>
        /// <param name="parentSegment"></param>
        /// <param name="points"></param>
        private void MakePlane(long parentSegment, Point3D[,] points)
        {
            int facelistSize = DensityW * DensityH;
            // Each face takes five entries: the vertex count 4 followed by its four vertex
            // indices.
            int[] facelist = new int[DensityW * DensityH * 5];
            float[] colorsArray = new float[facelistSize * 4];
            var pointDB = new List<float>(points.Length * 3);
            int points_id = 0;
            int nFaces = 0;
            int cl = 0;

            // Every cell gets its own four vertices instead of sharing corners, so one cell's
            // colour is not shared with the next. For 2 by 3 cells: 6 faces, 24 vertices, 30
            // face-list entries and 24 colour values.
            for (int i = 0; i < DensityW; i++)
            {
                for (int j = 0; j < DensityH; j++)
                {
                    pointDB.Add((float)points[i, j].X);
                    pointDB.Add((float)points[i, j].Y);
                    pointDB.Add((float)points[i, j].Z);

                    pointDB.Add((float)points[i, j + 1].X);
                    pointDB.Add((float)points[i, j + 1].Y);
                    pointDB.Add((float)points[i, j + 1].Z);

                    pointDB.Add((float)points[i + 1, j + 1].X);
                    pointDB.Add((float)points[i + 1, j + 1].Y);
                    pointDB.Add((float)points[i + 1, j + 1].Z);

                    pointDB.Add((float)points[i + 1, j].X);
                    pointDB.Add((float)points[i + 1, j].Y);
                    pointDB.Add((float)points[i + 1, j].Z);

                    facelist[nFaces] = 4;
                    facelist[nFaces + 1] = points_id;
                    facelist[nFaces + 2] = points_id + 1;
                    facelist[nFaces + 3] = points_id + 2;
                    facelist[nFaces + 4] = points_id + 3;

                    // The cell's value is repeated for its four vertices, in the order they were
                    // added to pointDB. Colors must be at least DensityW by DensityH.
                    colorsArray[cl] = Colors[i, j];
                    colorsArray[cl + 1] = Colors[i, j];
                    colorsArray[cl + 2] = Colors[i, j];
                    colorsArray[cl + 3] = Colors[i, j];

                    nFaces += 5;
                    points_id += 4;
                    cl += 4;
                }
            }

            HCS.Open_Segment_By_Key(parentSegment);
            planeKey = HCS.Insert_Shell(pointDB.Count / 3, pointDB.ToArray(), facelist.Length, facelist);
            // One value per vertex, starting at vertex 0, set as a floating colour-map index on
            // the face colours.
            HCS.MSet_Vertex_Colors_By_FIndex(planeKey, "faces", 0, colorsArray.Length, colorsArray);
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
            // uY is Z cross X: for the default X (1,0,0) and Z (0,0,1) it is (0,1,0). Local points
            // have z = 0, so the plane spans uX and uY and uZ is its normal.
            Vector3D uY = Utils.Normalize(Vector3D.CrossProduct(OrientationZ, OrientationX));

            // Rows hold the axes and the last row the translation, so local (x, y, 0) maps to
            // Center + x·uX + y·uY.
            return new Matrix3D(
                uX.X, uX.Y, uX.Z, 0,
                uY.X, uY.Y, uY.Z, 0,
                uZ.X, uZ.Y, uZ.Z, 0,
                        Center.X, Center.Y, Center.Z, 1);
        }

        /// <summary>
        /// Method used to update the color of a grid
        /// </summary>
        public void UpdateColors()
        {
            // When Colors is null the shell keeps its current vertex values.
            if (Colors != null)
            {
                // Must follow MakePlane's order (i outer, j inner, four per cell) so each value
                // lands on the vertex it was created for.
                float[] pcolors = new float[DensityW * DensityH * 4];
                int cl = 0;
                for (int i = 0; i < DensityW; i++)
                {
                    for (int j = 0; j < DensityH; j++)
                    {
                        pcolors[cl] = Colors[i, j];
                        pcolors[cl + 1] = Colors[i, j];
                        pcolors[cl + 2] = Colors[i, j];
                        pcolors[cl + 3] = Colors[i, j];

                        cl += 4;
                    }
                }
                HCS.MSet_Vertex_Colors_By_FIndex(planeKey, "faces", 0, pcolors.Length, pcolors);
            }
        }
    }
}
