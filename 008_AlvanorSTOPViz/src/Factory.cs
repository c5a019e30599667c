namespace Alvanor.STOPViz
{
    using Alvanor.STOPViz.Colors;
    using Alvanor.STOPViz.Geometry;
    using Alvanor.STOPViz.Manipulation;
    using Alvanor.STOPViz.Manipulation.Camera;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Input;
    using System.Windows.Media.Media3D;

    /// <summary>
    /// Provides extension methods for creating and initializing model geometry primitives.
    /// </summary>
    public static class Factory
    {
        #region Methods
        /// <summary>
        /// Creates the camera.
        /// </summary>
        /// <returns></returns>
        public static ICamera CreateCamera()
        {
            // Each call returns a new camera instance; nothing is cached or shared between calls.
            return new Alvanor.STOPViz.Manipulation.Camera.Camera();
        }

        /// <summary>
        /// Creates the default operator.
        /// </summary>
        /// <param name="baseView">The base view.</param>
        /// <returns></returns>
        internal static HBaseOperator CreateDefaultOperator(HBaseView baseView)
        {
            return new CameraManipulateOperator(baseView, Operator.Default, null, null, null)
            {
                LightFollowsCamera = true
            };
        }

        /// <summary>
        /// Creates the mesh.
        /// </summary>
        /// <param name="vertices">The vertices.</param>
        /// <param name="faceList">The face list.</param>
        /// <returns></returns>
        public static IMesh CreateMesh(Point3D[] vertices, int[] faceList)
        {
            // This overload skips validation, so vertices and faceList are stored as given, null
            // included.
            return new Mesh
            {
                Vertices = vertices,
                FacetList = faceList
            };
        }

        /// <summary>
        /// Creates the mesh.
        /// </summary>
        /// <param name="vertices">The vertices.</param>
        /// <param name="faceList">The face list.</param>
        /// <param name="normals">The normals.</param>
        /// <param name="faceColor">Color of the face.</param>
        /// <param name="colorMap">The color map.</param>
        /// <param name="vertexColors">The vertex colors.</param>
        /// <param name="lineList">The line list.</param>
        /// <param name="id">The identifier.</param>
        /// <returns></returns>
        public static IMesh CreateMesh(Point3D[] vertices,
            int[] faceList,
            Vector3D[] normals,
            RGBColor faceColor,
            IColorMap colorMap,
            int[] vertexColors = null,
            int[] lineList = null,
            int id = Constants.INVALID_ID)
        {
            // vertices, faceList and normals must not be null. The check reads Length on all three
            // and throws rather than returning null.
            if (!ValidateParams(vertices, faceList, normals))
            {
                // Null signals invalid input; callers must check the result before use.
                return null;
            }

            return new Mesh
            {
                Id = id,
                Vertices = vertices,
                VertexNormals = normals,
                FaceColor = faceColor,
                FacetList = faceList,
                ColorMap = colorMap,
                VertexColors = vertexColors,
                LineList = lineList,
            };
        }


        /// <summary>
        /// Creates the vector map.
        /// </summary>
        /// <param name="points">The points.</param>
        /// <param name="colorMap">The color map.</param>
        /// <param name="colors">The colors.</param>
        /// <param name="values">The values.</param>
        /// <param name="weights">The weights.</param>
        /// <param name="id">The identifier.</param>
        /// <returns></returns>
        public static IVectorMap CreateVectorMap(
            Point3D[] points,
            IColorMap colorMap,
            int[] colors,
            double[] values = null,
            double[] weights = null,
            int id = Constants.INVALID_ID)
        {
            // This must run before the loop. It may swap a null colors or weights for a default
            // array of length arrowsCount, and the loop indexes both.
            if (!ValidateVectorMapParams(points, ref colors, ref weights))
            {
                return null;
            }

            // Number of elements in the points array should be LessOrEqual to 2 * '#of arrows'...
            int arrowsCount = points.Length / 2;

            VectorMap vectorMap = new VectorMap()
            {
                Id = id,
                ColorMap = colorMap
            };

            // Example: with 5 points arrowsCount is 2. Arrow 0 uses points 0 and 1, arrow 1 uses
            // points 2 and 3, and point 4 is ignored.
            for (int i = 0; i < arrowsCount; ++i)
            {
                int j = i * 2;
                vectorMap.Arrows.Add(new Arrow
                {
                    StartPoint = points[j],
                    EndPoint = points[j + 1],
                    Color = colors[i],      // color ID
                    Weight = weights[i],
                    Value = values != null ? values.ElementAt(i) : double.NaN
                });
            }

            return vectorMap;
        }

        /// <summary>
        /// Creates the grid.
        /// </summary>
        /// <param name="dimensions">The dimensions.</param>
        /// <param name="density">The density.</param>
        /// <param name="colorMap">The color map.</param>
        /// <param name="colors">The colors.</param>
        /// <param name="id">The identifier.</param>
        /// <returns></returns>
        public static IGrid CreateGrid(
            double[] dimensions,
            int[] density,
            IColorMap colorMap,
            int[,] colors,
            int id = Constants.INVALID_ID)
        {
            if (!ValidateGridParams(dimensions, density, colors))
            {
                return null;
            }

            return new Grid
            {
                Id = id,
                Width = dimensions[0],
                Height = dimensions[1],
                DensityW = density[0],
                DensityH = density[1],
                ColorMap = colorMap,
                Colors = colors,
            };
        }

        /// <summary>
        /// Creates the grid.
        /// </summary>
        /// <param name="dimensions">The dimensions.</param>
        /// <param name="density">The density.</param>
        /// <param name="colorMap">The color map.</param>
        /// <param name="colors">The colors.</param>
        /// <param name="center">The center.</param>
        /// <param name="orientationX">The orientation x.</param>
        /// <param name="orientationZ">The orientation z.</param>
        /// <param name="id">The identifier.</param>
        /// <returns></returns>
        public static IGrid CreateGrid(
            double[] dimensions,
            int[] density,
            IColorMap colorMap,
            int[,] colors,
            Point3D center,
            Vector3D orientationX,
            Vector3D orientationZ,
            int id = Constants.INVALID_ID)
        {
            if (!ValidateGridParams(dimensions, density, colors))
            {
                return null;
            }

            return new Grid
            {
                Id = id,
                Width = dimensions[0],
                Height = dimensions[1],
                DensityW = density[0],
                DensityH = density[1],
                ColorMap = colorMap,
                Colors = colors,
                Center = center,
                OrientationX = orientationX,
                OrientationZ = orientationZ,
            };
        }

        /// <summary>
        /// Creates the voxel.
        /// </summary>
        /// <param name="density">The density.</param>
        /// <param name="upperLeft">The upper left.</param>
        /// <param name="lowerRight">The lower right.</param>
        /// <param name="colorMap">The color map.</param>
        /// <param name="colors">The colors.</param>
        /// <param name="id">The identifier.</param>
        /// <returns></returns>
        public static IVoxel CreateVoxel(
            int[] density,
            Point3D upperLeft,
            Point3D lowerRight,
            IColorMap colorMap,
            int[,,]colors,
            int id = Constants.INVALID_ID)
        {
            if (!ValidateVoxelParams(density, colors))
            {
                return null;
            }

            return new Voxel
            {
                Id = id,
                Density = density,
                UpperLeft = upperLeft,
                LowerRight = lowerRight,
                ColorMap = colorMap,
                Colors = colors
            };
        }

        /// <summary>
        /// Creates the trimed voxel
        /// </summary>
        /// <param name="density"></param>
        /// <param name="upperLeft"></param>
        /// <param name="lowerRight"></param>
        /// <param name="colorMap"></param>
        /// <param name="colors"></param>
        /// <param name="occupancyGrid"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public static IVoxel CreateTrimedVoxel(
            int[] density,
            Point3D upperLeft,
            Point3D lowerRight,
            IColorMap colorMap,
            int[,,] colors,
            bool[,,] occupancyGrid,
            int id = Constants.INVALID_ID)
        {
            // occupancyGrid is passed through unchecked and may be null; its shape is never
            // compared with density.
            if (!ValidateVoxelParams(density, colors))
            {
                return null;
            }

            return new TrimedVoxel
            {
                Id = id,
                Density = density,
                UpperLeft = upperLeft,
                LowerRight = lowerRight,
                ColorMap = colorMap,
                Colors = colors,
                OccupancyGrid = occupancyGrid
                
            };
        }

        /// <summary>
        /// Creates the point cloud.
        /// </summary>
        /// <param name="points">The points.</param>
        /// <param name="colorMap">The color map.</param>
        /// <param name="colors">The colors.</param>
        /// <param name="id">The identifier.</param>
        /// <returns></returns>
        public static IPointCloud CreatePointCloud(
            Point3D[] points,
            IColorMap colorMap,
            int[] colors,
            int id = Constants.INVALID_ID)
        {
            if (!ValidatePointCloudParams(points, colors))
            {
                return null;
            }

            return new PointCloud
            {
                Id = id,
                Points = points,
                ColorMap = colorMap,
                Colors = colors
            };
        }

        /// <summary>
        /// Creates the cutting plane.
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public static ICuttingPlane CreateCuttingPlane(CuttingPlaneParams parameters)
        {
            return new CuttingPlane(parameters);
        }

        /// <summary>
        /// Method for create a custom Reference Line
        /// </summary>
        /// <param name="start">Starting point</param>
        /// <param name="end">Ending point</param>
        /// <param name="color">Color to apply</param>
        /// <param name="weight">Weight to apply</param>
        /// <param name="pattern">Line pattern to apply</param>
        /// <returns></returns>
        public static ILine CreateReferenceLine(Point3D start, Point3D end, RGBColor color, double weight = 1.0, LinePattern pattern = LinePattern.Solid)
        {
            return new ReferenceLine()
            {
                Start = start, 
                End = end, 
                FaceColor = color,
                Weight = weight,
                Pattern = pattern 
            };           
        }

        /// <summary>
        /// Method for create a custom Plane
        /// </summary>
        /// <returns></returns>
        public static IPlane CreatePlane(double[] dimensions, RGBColor color, Point3D center, Vector3D orientationX, Vector3D orientationZ)
        {
            // dimensions is not validated. It must hold width then height, or indexing throws.
            return new Plane()
            {
                Width = dimensions[0],
                Height = dimensions[1],
                FaceColor = color,
                Center = center,
                OrientationX = orientationX,
                OrientationZ = orientationZ
            };
        }

        /// <summary>
        /// A mesh is accepted only if there is one normal per vertex and the face list references
        /// exactly as many distinct indices as there are vertices.
        /// </summary>
        private static bool ValidateParams(Point3D[] vertices, int[] faceList, Vector3D[] normals)
        {
            int verticesCount;
            int facetsCount;

            // Example: faceList {3,0,1,2, 3,0,2,3} holds two faces with distinct indices 0,1,2,3,
            // so vertices.Length must be 4.
            ShowFacetsVerticesCount(faceList, out facetsCount, out verticesCount);

            // if the vertices and normals have different count of elements
            if (vertices.Length != normals.Length)
            {
                return false;
            }

            // if the number of vertices do not match the structure
            if (vertices.Length != verticesCount)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// faceList is a run of blocks, each a count n followed by n vertex indices. A count of 0
        /// advances by one and still counts as a facet. A count that reaches past the array end
        /// makes the inner loop throw IndexOutOfRangeException.
        /// </summary>
        private static void ShowFacetsVerticesCount(int[] faceList, out int facetsCount, out int verticesCount)
        {
            List<int> listOfVertices = new List<int>();
            facetsCount = 0;

            for (int i = 0; i < faceList.Length; )
            {
                // Total number of entries in each face block
                int blockSize = faceList[i];

                // Index of the next block in the list
                int nextFaceBlockIndex = i + blockSize + 1;

                // Record the distinct vertices of this face
                CheckVerticesInRange(i + 1, nextFaceBlockIndex, faceList, listOfVertices);

                // count start of next vertices sequence
                i = nextFaceBlockIndex;
                facetsCount++;
            }

            verticesCount = listOfVertices.Count;
        }

        /// <summary>
        /// Shared vertices are counted once. Contains is a linear scan, so cost grows with the
        /// square of the distinct index count.
        /// </summary>
        private static void CheckVerticesInRange(int startIndex, int nextFaceBlockIndex, int[] faceList, ICollection<int> listOfVertices)
        {
            // This index may be appear in the resulting count only once
            for (int j = startIndex; j < nextFaceBlockIndex; j++)
            {
                if (!listOfVertices.Contains(faceList[j]))
                {
                    listOfVertices.Add(faceList[j]);
                }
            }
        }

        /// <summary>
        /// colors and weights are passed by ref so null inputs come back replaced by defaults. An
        /// odd trailing point is not an error.
        /// </summary>
        private static bool ValidateVectorMapParams(Point3D[] points, ref int[] colors, ref double[] weights)
        {
            if (points == null || points.Length < 2)
            {
                return false; // need atleast 1 point to start and potentially another to end
            }

            int arrowsCount = points.Length / 2;
            if (weights == null)
            {
                weights = Enumerable.Repeat<double>(1.0, arrowsCount).ToArray(); // use 1.0 as weight
            }

            if (colors == null)
            {
                colors = Enumerable.Repeat<int>(0, arrowsCount).ToArray(); // use 0 as color id
            }

            // Caller-supplied arrays need exactly one entry per arrow; longer arrays are rejected
            // too.
            if (colors.Length != arrowsCount || weights.Length != arrowsCount) // have to match
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// dimensions holds width then height, and their values are not range-checked.
        /// </summary>
        private static bool ValidateGridParams(double[] dimensions, int[] density, int[,] colors)
        {
            if (dimensions == null || dimensions.Length != 2) // dimensions are not consistent
            {
                return false;
            }

            if (density == null || density.Length != 2) // density is not consistent
            {
                return false;
            }

            // colors must be density[0] rows by density[1] columns. A negative density can never
            // match an array length, so it fails here.
            if (colors == null || colors.GetLength(0) != density[0] || colors.GetLength(1) != density[1]) // colors array deosn't match your density
            {
                return false;
            }

            // A 0-by-n colors array passes the shape check above, so a zero density is rejected
            // separately.
            if (density.Min() == 0) // cannot have a grid with zero density
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// countXYZ must hold three counts equal to the three lengths of colors. Zero counts pass,
        /// so an empty volume is accepted.
        /// </summary>
        private static bool ValidateVoxelParams(int[] countXYZ, int[,,] colors)
        {
            if (countXYZ == null || countXYZ.Length != 3) // counts are not consistent
            {
                return false;
            }

            if (colors == null ||
                colors.GetLength(0) != countXYZ[0] ||
                colors.GetLength(1) != countXYZ[1] ||
                colors.GetLength(2) != countXYZ[2]) // colors array deosn't match your counts
            {
                return false;
            }

            return true;
        }

        private static bool ValidatePointCloudParams(Point3D[] points, int[] colors)
        {
            // Every point needs one color id, and an empty cloud is rejected.
            if (points == null || colors == null || points.Length < 1 || points.Length != colors.Length)
            {
                return false;
            }

            return true;
        }
        #endregion
    }
}
