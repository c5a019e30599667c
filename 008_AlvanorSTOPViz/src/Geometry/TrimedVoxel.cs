/*
 * Builds a voxel grid as graphics segments through HCS calls. Init creates a root segment under a
 * parent and fills it with an external shell that holds only the exposed faces of occupied cells,
 * colored per vertex by color index. When AreInternalsVisible is set, it also adds textured quads
 * on every interior slice between neighbouring cell layers; these quads refer to RGBA images by
 * generated names. Density, OccupancyGrid, Colors, UpperLeft and LowerRight must all be set before
 * Init, because the builders read them without null checks. Density holds cell counts along x, y
 * and z, and both grids are indexed [x, y, z].
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media.Media3D;

using Alvanor.STOPViz.Colors;
using Alvanor.STOPViz.Utilities;
using Alvanor.STOPViz.Utilities.Extensions;

namespace Alvanor.STOPViz.Geometry
{
	/// <summary>
	/// Owns the root segment, the external shell, the hidden texture segment and the internal plane
	/// shells, and releases them in Release.
	/// </summary>
	internal sealed class TrimedVoxel : GeometryTraits, IVoxel
	{
		#region [ Constructors ]
		/// <summary>
		/// Initializes a new instance of the <see cref="TrimedVoxel"/> class.
		/// </summary>
		public TrimedVoxel()
		{
			// These key lists let ReleaseTextures and ReleaseVoxelInternals delete every image and
			// plane shell one by one before clearing the lists.
			textureKeys = new List<long>();
			shellKeys = new List<long>();
		}
		#endregion

		#region [ Public properties ]
		/// <inheritdoc />
		public override IColorMap ColorMap
		{
			get => colorMap;

			set
			{
				// A reference-equal assignment returns early, so reassigning the same map does not
				// regenerate any textures.
				if (value == colorMap)
				{
					return;
				}

				colorMap = value;

				// The order matters: the root segment gets the new map first, then UpdateColors
				// rebuilds the shell colors and textures from the new palette, and only then are
				// listeners notified.
				Utils.UpdateColorMap(RootSegment, colorMap);

				UpdateColors();

				OnGeometryUpdated(nameof(ColorMap));
			}
		}

		/// <inheritdoc />
		public int[,,] Colors { get; set; }

		/// <inheritdoc />
		public bool[,,] OccupancyGrid { get; set; }

		/// <inheritdoc />
		public int[] Density { get; set; }

		/// <inheritdoc />
		public bool AreInternalsVisible
		{
			get => hasInternalsVisible;

			set
			{
				// Turning the flag on before Init is harmless: CreateVoxelInternals returns early
				// without a root segment, and Init builds the internals later because the flag
				// stays true.
				if (value == hasInternalsVisible)
				{
					return;
				}

				hasInternalsVisible = value;

				if (value)
				{
					CreateVoxelInternals();
				}

				else
				{
					ReleaseVoxelInternals();
				}
			}
		}

		/// <inheritdoc />
		public Point3D LowerRight { get; set; }

		/// <inheritdoc />
		public Point3D UpperLeft { get; set; }
		#endregion

		#region [ Public methods ]
		/// <inheritdoc />
		public override long Init(long parentSegment)
		{
			// Calling Init again releases the previous segment tree first, so each instance holds
			// at most one root segment. The method returns the new root key.
			Disposed = false;

			if (RootSegment != -1)
			{
				Release();
			}

			HCS.Open_Segment_By_Key(parentSegment);

			RootSegment = HCS.Create_Segment(string.Empty);

			HCS.Close_Segment();

			// The external shell is built before the internals. Its builder reads OccupancyGrid,
			// Colors and Density directly, so null grids throw here.
			CreateOCCVoxels();

			if (AreInternalsVisible)
			{
				CreateVoxelInternals();
			}

			UpdateOpacity();

			UpdateEdgesVisibility();

			if (!Transformation.IsIdentity)
			{
				UpdateTransformation();
			}

			return RootSegment;
		}

		/// <inheritdoc />
		public void UpdateColors()
		{
			// The shell's per-vertex indices are rewritten in place. Textures bake palette colors
			// into their bytes, so they are deleted and regenerated under the same names, which
			// depend only on the root key, axis, side and plane number.
			UpdateExternalShellColors();

			if (Colors != null && RootSegment != -1)
			{
				ReleaseTextures();

				GenerateTextures();
			}
		}
		#endregion

		#region [ Protected's ]
		protected override void Release()
		{
			// Release order: external shell, then internal planes, internal segment and textures,
			// then the base class's own cleanup.
			Utils.ReleaseKey(ref externalShellKey);

			ReleaseVoxelInternals();

			base.Release();
		}

		/// <summary>
		/// Highlighting and opacity hooks do nothing for this geometry, so the UpdateOpacity call
		/// in Init has no effect here.
		/// </summary>
		protected override void UpdateHighlighting() { }

		protected override void UpdateOpacity() { }
		#endregion

		#region [ Private's ]
		/// <summary>
		/// Textures are generated before the planes that name them. Every plane is inserted twice:
		/// once in a right-handed segment with its front texture, and once in a left-handed segment
		/// with its back texture. Each face of a slice can therefore show the cell on its own side.
		/// </summary>
		private void CreateVoxelInternals()
		{
			if (RootSegment == -1)
			{
				return;
			}

			GenerateTextures();

			HCS.Open_Segment_By_Key(RootSegment);

			internalGeometrySegment = HCS.Create_Segment(string.Empty);

			HCS.Close_Segment();

			HCS.Open_Segment_By_Key(internalGeometrySegment);

			// Edges and lines are hidden for the slices, so only their textured faces show.
			HCS.Set_Visibility("edges = off, lines = off");

			long frontPlanesSegment = HCS.Create_Segment(string.Empty);
			long backPlanesSegment = HCS.Create_Segment(string.Empty);

			HCS.Close_Segment();

			List<TexturePlaneData> xPlanes = MakeXPlanes();
			List<TexturePlaneData> yPlanes = MakeYPlanes();
			List<TexturePlaneData> zPlanes = MakeZPlanes();

			// The Concat chain is lazy and is enumerated twice, once per side, over the three
			// lists already built.
			IEnumerable<TexturePlaneData> allPlanes = xPlanes.Concat(yPlanes).Concat(zPlanes);

			HCS.Open_Segment_By_Key(frontPlanesSegment);

			HCS.Set_Heuristics("polygon handedness = right");

			foreach (TexturePlaneData p in allPlanes)
			{
				GenerateTexturePlane(p, TextureSide.Front);
			}

			HCS.Close_Segment();

			HCS.Open_Segment_By_Key(backPlanesSegment);

			HCS.Set_Heuristics("polygon handedness = left");

			foreach (TexturePlaneData p in allPlanes)
			{
				GenerateTexturePlane(p, TextureSide.Back);
			}

			HCS.Close_Segment();
		}

		private void GenerateTexturePlane(TexturePlaneData planeData, TextureSide textureSide)
		{
			// Inserts a four-point quad from the transformed coordinates, attaches two uv values
			// per vertex, then sets the shell's color to the texture name. A null name falls back
			// to an empty string.
			long shell = HCS.Insert_Shell(planeData.Points.Count, planeData.ResPoints, planeData.Faces.Count, planeData.Faces.ToArray());

			HCS.MSet_Vertex_Parameters(shell, 0, planeData.Points.Count, 2, planeData.VertexParameters);

			HCS.Open_Geometry(shell);

			string textureName = textureSide == TextureSide.Front ? planeData.FrontTextureName : planeData.BackTextureName;

			if (textureName == null)
			{
				textureName = "";
			}

			HCS.Set_Color(textureName);

			HCS.Close_Geometry();

			shellKeys.Add(shell);
		}

		/// <summary>
		/// The images live in their own subsegment under the root, which is made invisible so the
		/// raw images never draw as geometry.
		/// </summary>
		private void GenerateTextures()
		{
			HCS.Open_Segment_By_Key(RootSegment);

			textureKey = HCS.Create_Segment(string.Empty);

			HCS.Close_Segment();

			// The palette is a flat array of RGB triples; component values are scaled by 255
			// below.
			float[] colors = GetColorMap();

			HCS.Open_Segment_By_Key(textureKey);

			HCS.Set_Visibility("off");

			GenerateXTextures(colors);
			GenerateYTextures(colors);
			GenerateZTextures(colors);

			HCS.Close_Segment();
		}

		/// <summary>
		/// For each boundary x between cells x-1 and x (x runs from 1 to Density[0]-1), builds two
		/// images that are Density[2] pixels wide and Density[1] high. Front pixels come from cell
		/// x-1 and back pixels from cell x. Alpha is 255 for occupied cells and 0 otherwise, so
		/// empty cells come out transparent. Example: Density {3,2,4} gives 2 boundaries, each with
		/// two 2*4*4 = 32-byte images.
		/// </summary>
		private void GenerateXTextures(float[] colors)
		{
			var frontColorData = new List<byte[]>();
			var backColorData = new List<byte[]>();

			for (int x = 1; x < Density[0]; x++)
			{
				byte[] frontArray = new byte[Density[1] * Density[2] * 4],
					   backArray = new byte[Density[1] * Density[2] * 4];

				int byteArrayIndex = 0;

				for (int y = 0; y < Density[1]; y++)
				{
					for (int z = 0; z < Density[2]; z++)
					{
						// The color index selects a palette triple, so index 5 reads floats 15 to
						// 17. A component of 0.5 becomes (byte)127.5 = 127 by truncation. Indices
						// past the palette throw.
						int colorIndex = Colors[x - 1, y, z];
						int nextColorIndex = Colors[x, y, z];

						int colorValue = colorIndex * 3;
						int nextColorValue = nextColorIndex * 3;

						frontArray[byteArrayIndex] = (byte)(colors[colorValue] * 255);
						frontArray[byteArrayIndex + 1] = (byte)(colors[colorValue + 1] * 255);
						frontArray[byteArrayIndex + 2] = (byte)(colors[colorValue + 2] * 255);

						frontArray[byteArrayIndex + 3] = (byte)(OccupancyGrid[x - 1, y, z] ? 255 : 0);

						backArray[byteArrayIndex] = (byte)(colors[nextColorValue] * 255);
						backArray[byteArrayIndex + 1] = (byte)(colors[nextColorValue + 1] * 255);
						backArray[byteArrayIndex + 2] = (byte)(colors[nextColorValue + 2] * 255);

						backArray[byteArrayIndex + 3] = (byte)(OccupancyGrid[x, y, z] ? 255 : 0);

						byteArrayIndex += 4;
					}
				}

				frontColorData.Add(frontArray);
				backColorData.Add(backArray);

				string frontName = GetTextureKey(Axis.X, TextureSide.Front, x),
					   backName = GetTextureKey(Axis.X, TextureSide.Back, x);

				textureKeys.Add(HCS.Insert_Image(0, 0, 0, "RGBA, name=" + frontName + ", texture options =(parameterization source=uv, interpolation filter = off, tiling = clamp)", Density[2], Density[1], frontArray));
				textureKeys.Add(HCS.Insert_Image(0, 0, 0, "RGBA, name=" + backName + ", texture options =(parameterization source=uv, interpolation filter = off, tiling = clamp)", Density[2], Density[1], backArray));
			}
		}

		/// <summary>
		/// For y slices, the front image samples cell y and the back image samples cell y-1. Images
		/// are Density[2] wide and Density[0] high, with x as rows and z as columns.
		/// </summary>
		private void GenerateYTextures(float[] colors)
		{
			var frontColorData = new List<byte[]>();
			var backColorData = new List<byte[]>();

			for (int y = 1; y < Density[1]; y++)
			{
				byte[] frontArray = new byte[Density[0] * Density[2] * 4],
					   backArray = new byte[Density[0] * Density[2] * 4];

				int byteArrayIndex = 0;

				for (int x = 0; x < Density[0]; x++)
				{
					for (int z = 0; z < Density[2]; z++)
					{
						int colorIndex = Colors[x, y, z];
						int nextColorIndex = Colors[x, y - 1, z];

						int colorValue = colorIndex * 3;
						int nextColorValue = nextColorIndex * 3;

						frontArray[byteArrayIndex] = (byte)(colors[colorValue] * 255);
						frontArray[byteArrayIndex + 1] = (byte)(colors[colorValue + 1] * 255);
						frontArray[byteArrayIndex + 2] = (byte)(colors[colorValue + 2] * 255);

						frontArray[byteArrayIndex + 3] = (byte)(OccupancyGrid[x, y, z] ? 255 : 0);

						backArray[byteArrayIndex] = (byte)(colors[nextColorValue] * 255);
						backArray[byteArrayIndex + 1] = (byte)(colors[nextColorValue + 1] * 255);
						backArray[byteArrayIndex + 2] = (byte)(colors[nextColorValue + 2] * 255);

						backArray[byteArrayIndex + 3] = (byte)(OccupancyGrid[x, y - 1, z] ? 255 : 0);

						byteArrayIndex += 4;
					}
				}

				frontColorData.Add(frontArray);
				backColorData.Add(backArray);

				string frontName = GetTextureKey(Axis.Y, TextureSide.Front, y),
					   backName = GetTextureKey(Axis.Y, TextureSide.Back, y);

				textureKeys.Add(HCS.Insert_Image(0, 0, 0, "RGBA, name=" + frontName + ", texture options =(parameterization source=uv, interpolation filter = off, tiling = clamp)", Density[2], Density[0], frontArray));
				textureKeys.Add(HCS.Insert_Image(0, 0, 0, "RGBA, name=" + backName + ", texture options =(parameterization source=uv, interpolation filter = off, tiling = clamp)", Density[2], Density[0], backArray));
			}
		}

		/// <summary>
		/// For z slices, the front image samples cell z-1 and the back image samples cell z. Images
		/// are Density[1] wide and Density[0] high, with x as rows and y as columns.
		/// </summary>
		private void GenerateZTextures(float[] colors)
		{
			var frontColorData = new List<byte[]>();
			var backColorData = new List<byte[]>();

			for (int z = 1; z < Density[2]; z++)
			{
				byte[] frontArray = new byte[Density[0] * Density[1] * 4],
					   backArray = new byte[Density[0] * Density[1] * 4];

				int byteArrayIndex = 0;

				for (int x = 0; x < Density[0]; x++)
				{
					for (int y = 0; y < Density[1]; y++)
					{
						int colorIndex = Colors[x, y, z - 1];
						int nextColorIndex = Colors[x, y, z];

						int colorValue = colorIndex * 3;
						int nextColorValue = nextColorIndex * 3;

						frontArray[byteArrayIndex] = (byte)(colors[colorValue] * 255);
						frontArray[byteArrayIndex + 1] = (byte)(colors[colorValue + 1] * 255);
						frontArray[byteArrayIndex + 2] = (byte)(colors[colorValue + 2] * 255);

						frontArray[byteArrayIndex + 3] = (byte)(OccupancyGrid[x, y, z - 1] ? 255 : 0);

						backArray[byteArrayIndex] = (byte)(colors[nextColorValue] * 255);
						backArray[byteArrayIndex + 1] = (byte)(colors[nextColorValue + 1] * 255);
						backArray[byteArrayIndex + 2] = (byte)(colors[nextColorValue + 2] * 255);

						backArray[byteArrayIndex + 3] = (byte)(OccupancyGrid[x, y, z] ? 255 : 0);

						byteArrayIndex += 4;
					}
				}

				frontColorData.Add(frontArray);
				backColorData.Add(backArray);

				string frontName = GetTextureKey(Axis.Z, TextureSide.Front, z),
					   backName = GetTextureKey(Axis.Z, TextureSide.Back, z);

				textureKeys.Add(HCS.Insert_Image(0, 0, 0, "RGBA, name=" + frontName + ", texture options =(parameterization source=uv, interpolation filter = off, tiling = clamp)", Density[1], Density[0], frontArray));
				textureKeys.Add(HCS.Insert_Image(0, 0, 0, "RGBA, name=" + backName + ", texture options =(parameterization source=uv, interpolation filter = off, tiling = clamp)", Density[1], Density[0], backArray));
			}
		}

		/// <summary>
		/// Prefers the assigned map's palette. Otherwise it asks for the net color map count on the
		/// root segment, allocates count*3 floats and reads the values as RGB; the default-map flag
		/// is ignored.
		/// </summary>
		private float[] GetColorMap()
		{
			if (ColorMap != null)
			{
				return ColorMap.Palette;
			}

			HCS.PShow_Net_Color_Map_Count(1, new[] { RootSegment }, out int colorMapCount);

			var colorMap = new float[colorMapCount * 3];

			HCS.PShow_Net_Color_Map_By_Value(1, new[] { RootSegment }, new System.Text.StringBuilder("RGB"), out int isDefaultOrUnitColorMap, colorMap);

			return colorMap;
		}

		/// <summary>
		/// Example: root key 1234, Axis.X, Front, plane 2 gives "1234_X_Front_2". The root key
		/// keeps names apart between voxel instances.
		/// </summary>
		private string GetTextureKey(Axis axis, TextureSide textureSide, int planeNumber) => $"{RootSegment}_{axis}_{textureSide}_{planeNumber}";

		/// <summary>
		/// Builds a Width by Height quad centered on the local origin in the local XY plane and
		/// moves it into place with the orientation matrix. Points keeps the untransformed corners
		/// and is used only for its count. ResPoints holds the transformed coordinates flattened to
		/// x, y, z floats. The uv pairs (0,1), (0,0), (1,0), (1,1) map the corners ul, ur, lr, ll
		/// onto the whole image.
		/// </summary>
		private TexturePlaneData CreateTwoSidedPlane(double Width, double Height, Point3D center, Vector3D orientationX, Vector3D orientationZ, int planeNumber, Axis axis)
		{
			var ul = new Point3D(-(Width / 2.0), -(Height / 2.0), 0.0);
			var ur = new Point3D((Width / 2.0), -(Height / 2.0), 0.0);
			var lr = new Point3D((Width / 2.0), (Height / 2.0), 0.0);
			var ll = new Point3D(-(Width / 2.0), (Height / 2.0), 0.0);

			Matrix3D transformation = MakeTransformationMatrix(center, orientationX, orientationZ);

			var points = new List<Point3D> { ul, ur, lr, ll };

			var faces = new List<int> { 4, 0, 1, 2, 3 };

			var resPoints = points.SelectMany(p => transformation.Transform(p).ToArray()).ToArray();
			var vertexParams = new[] { 0f, 1f, 0f, 0f, 1f, 0f, 1f, 1f };
			string frontTextureKey = GetTextureKey(axis, TextureSide.Front, planeNumber);
			string backTextureKey = GetTextureKey(axis, TextureSide.Back, planeNumber);

			return new TexturePlaneData
			{
				FrontTextureName = frontTextureKey,
				BackTextureName = backTextureKey,
				Points = points,
				Faces = faces,
				VertexParameters = vertexParams,
				ResPoints = resPoints,
			};
		}

		/// <summary>
		/// Rows one to three are the normalized local x, y and z axes; the fourth row is the
		/// translation, following the row-vector convention Matrix3D.Transform uses. Local y is the
		/// cross product Z × X, computed from the raw vectors before normalizing.
		/// </summary>
		private Matrix3D MakeTransformationMatrix(Point3D Center, Vector3D OrientationX, Vector3D OrientationZ)
		{
			var orienX = Utils.Normalize(OrientationX);
			var orienZ = Utils.Normalize(OrientationZ);
			var orienY = Utils.Normalize(Vector3D.CrossProduct(OrientationZ, OrientationX));
			return new Matrix3D(
				orienX.X, orienX.Y, orienX.Z, 0,
				orienY.X, orienY.Y, orienY.Z, 0,
				orienZ.X, orienZ.Y, orienZ.Z, 0,
				Center.X, Center.Y, Center.Z, 1);
		}

		/// <summary>
		/// Places Density[0]-1 slices at UpperLeft.X + xStep*index, centered on the box in y and z
		/// and spanning its y by z extent. Example: UpperLeft.X 0, LowerRight.X 3, Density[0] 3
		/// gives xStep 1 and slices at x = 1 and x = 2.
		/// </summary>
		private List<TexturePlaneData> MakeXPlanes()
		{
			var planes = new List<TexturePlaneData>(Density[0] - 1);

			double width = Math.Abs(LowerRight.Y - UpperLeft.Y);
			double height = Math.Abs(LowerRight.Z - UpperLeft.Z);
			double xStep = Math.Abs(LowerRight.X - UpperLeft.X) / Density[0];

			Vector3D axisX = Constants.UnitY, axisZ = Constants.UnitX;

			for (int index = 1; index < Density[0]; index++)
			{
				double x = UpperLeft.X + (xStep * index);

				double y = ((UpperLeft.Y + LowerRight.Y) / 2.0);

				double z = (UpperLeft.Z + LowerRight.Z) / 2.0;

				var center = new Point3D(x, y, z);

				TexturePlaneData plane = CreateTwoSidedPlane(width, height, center, axisX, axisZ, index, Axis.X);

				planes.Add(plane);
			}

			return planes;
		}

		/// <summary>
		/// Y slices sit at UpperLeft.Y + yStep*index and span the x by z extent; the local z axis
		/// is the explicit (0, -1, 0).
		/// </summary>
		private List<TexturePlaneData> MakeYPlanes()
		{
			var planes = new List<TexturePlaneData>(Density[1] - 1);

			double width = Math.Abs(LowerRight.X - UpperLeft.X);
			double height = Math.Abs(LowerRight.Z - UpperLeft.Z);
			double yStep = Math.Abs(LowerRight.Y - UpperLeft.Y) / Density[1];

			Vector3D axisX = Constants.UnitX;
			Vector3D axisZ = new Vector3D(0, -1, 0);

			for (int index = 1; index < Density[1]; index++)
			{
				double y = UpperLeft.Y + (yStep * index);

				double x = ((UpperLeft.X + LowerRight.X) / 2.0);

				double z = (UpperLeft.Z + LowerRight.Z) / 2.0;

				var center = new Point3D(x, y, z);

				TexturePlaneData plane = CreateTwoSidedPlane(width, height, center, axisX, axisZ, index, Axis.Y);

				planes.Add(plane);
			}

			return planes;
		}

		/// <summary>
		/// Z slices sit at UpperLeft.Z + zstep*index and span the x by y extent.
		/// </summary>
		private List<TexturePlaneData> MakeZPlanes()
		{
			var planes = new List<TexturePlaneData>(Density[2] - 1);

			double width = Math.Abs(LowerRight.X - UpperLeft.X);
			double height = Math.Abs(LowerRight.Y - UpperLeft.Y);
			double zstep = Math.Abs(LowerRight.Z - UpperLeft.Z) / Density[2];

			Vector3D axisX = Constants.UnitX, axisZ = Constants.UnitZ;

			for (int index = 1; index < Density[2]; index++)
			{
				double z = UpperLeft.Z + (zstep * index);

				double x = ((UpperLeft.X + LowerRight.X) / 2.0);

				double y = (UpperLeft.Y + LowerRight.Y) / 2.0;

				var center = new Point3D(x, y, z);

				TexturePlaneData plane = CreateTwoSidedPlane(width, height, center, axisX, axisZ, index, Axis.Z);

				planes.Add(plane);
			}

			return planes;
		}

		/// <summary>
		/// For every occupied cell, emits one quad for each side that lies on the grid boundary or
		/// faces an unoccupied neighbour, so faces shared by two occupied cells are never built.
		/// Cell size is the box extent divided by the cell count per axis. Example: a 2x1x1 grid
		/// with both cells occupied gives 5 quads per cell, 10 in all, with 40 points, 50 face
		/// entries and 40 color values. Vertices are not shared between quads.
		/// </summary>
		private void CreateOCCVoxels()
		{
			int x = Density[0];
			int y = Density[1];
			int z = Density[2];

			var points = new List<Point3D>();
			var faces = new List<int>();
			var colors = new List<float>();

			double dX = Math.Abs(LowerRight.X - UpperLeft.X) / x;
			double dY = Math.Abs(LowerRight.Y - UpperLeft.Y) / y;
			double dZ = Math.Abs(LowerRight.Z - UpperLeft.Z) / z;

			Point3D basePoint = UpperLeft;

			int pointIndex = 0;

			for (int i = 0; i < x; i++)
			{
				for (int j = 0; j < y; j++)
				{
					for (int k = 0; k < z; k++)
					{
						if (OccupancyGrid[i, j, k])
						{
							// A cell on the grid boundary always exposes that side; the neighbour
							// index is read only when the cell is inside the boundary.
							bool left = i == 0 || (i > 0 && !OccupancyGrid[i - 1, j, k]);
							bool right = i == x - 1 || (i < x - 1 && !OccupancyGrid[i + 1, j, k]);
							bool bottom = j == 0 || (j > 0 && !OccupancyGrid[i, j - 1, k]);
							bool top = j == y - 1 || (j < y - 1 && !OccupancyGrid[i, j + 1, k]);
							bool back = k == 0 || (k > 0 && !OccupancyGrid[i, j, k - 1]);
							bool front = k == z - 1 || (k < z - 1 && !OccupancyGrid[i, j, k + 1]);

							if (left)
							{
								double xCoord = basePoint.X + (i * dX);

								MakePlaneX(points, faces, colors, basePoint, i, j, k, dY, dZ, xCoord, ref pointIndex);
							}

							if (right)
							{
								double xCord = basePoint.X + (i * dX) + dX;

								MakePlaneX(points, faces, colors, basePoint, i, j, k, dY, dZ, xCord, ref pointIndex);
							}

							if (bottom)
							{
								double yCoord = basePoint.Y + (j * dY);

								MakePlaneY(points, faces, colors, basePoint, i, j, k, dX, dZ, yCoord, ref pointIndex);
							}

							if (top)
							{
								double yCord = basePoint.Y + (j * dY) + dY;

								MakePlaneY(points, faces, colors, basePoint, i, j, k, dX, dZ, yCord, ref pointIndex);
							}

							if (back)
							{
								double zCoord = basePoint.Z + (k * dZ);

								MakePlaneZ(points, faces, colors, basePoint, i, j, k, dX, dY, zCoord, ref pointIndex);
							}

							if (front)
							{
								double zCord = basePoint.Z + (k * dZ) + dZ;

								MakePlaneZ(points, faces, colors, basePoint, i, j, k, dX, dY, zCord, ref pointIndex);
							}
						}
					}
				}
			}

			// Each vertex gets one float: a color-map index, set through the faces color channel.
			// There are 4 values per quad, matching the 4 points per quad.
			var ps = points.SelectMany(p => p.ToArray()).ToArray();
			var fs = faces.ToArray();
			var cs = colors.ToArray();

			HCS.Open_Segment_By_Key(RootSegment);

			externalShellKey = HCS.Insert_Shell(ps.Length / 3, ps, fs.Length, fs);

			HCS.MSet_Vertex_Colors_By_FIndex(externalShellKey, "faces", 0, cs.Length, cs);

			HCS.Close_Segment();
		}

		/// <summary>
		/// The quad lies in the plane x = xCoord and spans the cell's y and z range. Points are
		/// stored as corners (y,z), (y+1,z), (y,z+1), (y+1,z+1), and the face lists them as 0, 1,
		/// 3, 2 so they run around the rectangle without crossing. pointIndex advances by the 4
		/// points appended, which keeps face indices aligned with the shared points list.
		/// </summary>
		private void MakePlaneX(List<Point3D> points, List<int> faces, List<float> colors, Point3D basePoint, int x, int y, int z, double dY, double dZ, double xCoord, ref int pointIndex)
		{
			points.Add(new Point3D(xCoord, basePoint.Y + (y * dY), basePoint.Z + (z * dZ)));
			points.Add(new Point3D(xCoord, basePoint.Y + (y * dY) + dY, basePoint.Z + (z * dZ)));
			points.Add(new Point3D(xCoord, basePoint.Y + (y * dY), basePoint.Z + (z * dZ) + dZ));
			points.Add(new Point3D(xCoord, basePoint.Y + (y * dY) + dY, basePoint.Z + (z * dZ) + dZ));

			faces.Add(4);
			faces.Add(pointIndex);
			faces.Add(pointIndex + 1);
			faces.Add(pointIndex + 3);
			faces.Add(pointIndex + 2);

			colors.Add(Colors[x, y, z]);
			colors.Add(Colors[x, y, z]);
			colors.Add(Colors[x, y, z]);
			colors.Add(Colors[x, y, z]);

			pointIndex += 4;
		}

		/// <summary>
		/// Same layout as MakePlaneX, in the plane y = yCoord, spanning the cell's x and z range.
		/// </summary>
		private void MakePlaneY(List<Point3D> points, List<int> faces, List<float> colors, Point3D basePoint, int x, int y, int z, double dX, double dZ, double yCoord, ref int pointIndex)
		{
			points.Add(new Point3D(basePoint.X + (x * dX), yCoord, basePoint.Z + (z * dZ)));
			points.Add(new Point3D(basePoint.X + (x * dX) + dX, yCoord, basePoint.Z + (z * dZ)));
			points.Add(new Point3D(basePoint.X + (x * dX), yCoord, basePoint.Z + (z * dZ) + dZ));
			points.Add(new Point3D(basePoint.X + (x * dX) + dX, yCoord, basePoint.Z + (z * dZ) + dZ));

			faces.Add(4);
			faces.Add(pointIndex);
			faces.Add(pointIndex + 1);
			faces.Add(pointIndex + 3);
			faces.Add(pointIndex + 2);

			colors.Add(Colors[x, y, z]);
			colors.Add(Colors[x, y, z]);
			colors.Add(Colors[x, y, z]);
			colors.Add(Colors[x, y, z]);

			pointIndex += 4;
		}

		/// <summary>
		/// Same layout again, in the plane z = zCoord, spanning the cell's x and y range.
		/// </summary>
		private void MakePlaneZ(List<Point3D> points, List<int> faces, List<float> colors, Point3D basePoint, int x, int y, int z, double dX, double dY, double zCoord, ref int pointIndex)
		{
			points.Add(new Point3D(basePoint.X + (x * dX), basePoint.Y + (y * dY), zCoord));
			points.Add(new Point3D(basePoint.X + (x * dX) + dX, basePoint.Y + (y * dY), zCoord));
			points.Add(new Point3D(basePoint.X + (x * dX), basePoint.Y + (y * dY) + dY, zCoord));
			points.Add(new Point3D(basePoint.X + (x * dX) + dX, basePoint.Y + (y * dY) + dY, zCoord));

			faces.Add(4);
			faces.Add(pointIndex);
			faces.Add(pointIndex + 1);
			faces.Add(pointIndex + 3);
			faces.Add(pointIndex + 2);

			colors.Add(Colors[x, y, z]);
			colors.Add(Colors[x, y, z]);
			colors.Add(Colors[x, y, z]);
			colors.Add(Colors[x, y, z]);

			pointIndex += 4;
		}

		/// <summary>
		/// Rebuilds the per-vertex index list in exactly the traversal order and face tests used by
		/// CreateOCCVoxels, so the n-th value lands on the n-th vertex. The two loops must change
		/// together, and the result is correct only while OccupancyGrid and Density match the ones
		/// the shell was built from.
		/// </summary>
		private void UpdateExternalShellColors()
		{
			if (externalShellKey == -1 || OccupancyGrid == null || Colors == null)
			{
				return;
			}

			int x = Density[0];
			int y = Density[1];
			int z = Density[2];

			var colors = new List<float>();

			for (int i = 0; i < x; i++)
			{
				for (int j = 0; j < y; j++)
				{
					for (int k = 0; k < z; k++)
					{
						if (OccupancyGrid[i, j, k])
						{
							bool left = i == 0 || (i > 0 && !OccupancyGrid[i - 1, j, k]);
							bool right = i == x - 1 || (i < x - 1 && !OccupancyGrid[i + 1, j, k]);
							bool bottom = j == 0 || (j > 0 && !OccupancyGrid[i, j - 1, k]);
							bool top = j == y - 1 || (j < y - 1 && !OccupancyGrid[i, j + 1, k]);
							bool back = k == 0 || (k > 0 && !OccupancyGrid[i, j, k - 1]);
							bool front = k == z - 1 || (k < z - 1 && !OccupancyGrid[i, j, k + 1]);

							if (left)
							{
								colors.Add(Colors[i, j, k]);
								colors.Add(Colors[i, j, k]);
								colors.Add(Colors[i, j, k]);
								colors.Add(Colors[i, j, k]);
							}

							if (right)
							{
								colors.Add(Colors[i, j, k]);
								colors.Add(Colors[i, j, k]);
								colors.Add(Colors[i, j, k]);
								colors.Add(Colors[i, j, k]);
							}

							if (bottom)
							{
								colors.Add(Colors[i, j, k]);
								colors.Add(Colors[i, j, k]);
								colors.Add(Colors[i, j, k]);
								colors.Add(Colors[i, j, k]);
							}

							if (top)
							{
								colors.Add(Colors[i, j, k]);
								colors.Add(Colors[i, j, k]);
								colors.Add(Colors[i, j, k]);
								colors.Add(Colors[i, j, k]);
							}

							if (back)
							{
								colors.Add(Colors[i, j, k]);
								colors.Add(Colors[i, j, k]);
								colors.Add(Colors[i, j, k]);
								colors.Add(Colors[i, j, k]);
							}

							if (front)
							{
								colors.Add(Colors[i, j, k]);
								colors.Add(Colors[i, j, k]);
								colors.Add(Colors[i, j, k]);
								colors.Add(Colors[i, j, k]);
							}
						}
					}
				}
			}

			// One value per vertex, written from index 0 over the whole shell.
			var cs = colors.ToArray();

			HCS.MSet_Vertex_Colors_By_FIndex(externalShellKey, "faces", 0, cs.Length, cs);
		}

		/// <summary>
		/// Deletes every image key, then the segment that held the images.
		/// </summary>
		private void ReleaseTextures()
		{
			foreach (long csKey in textureKeys)
			{
				Utils.ReleaseKey(csKey);
			}

			textureKeys.Clear();

			Utils.ReleaseKey(ref textureKey);
		}

		/// <summary>
		/// Removes both sides of every slice, then their segment, then the textures they name.
		/// Release and turning AreInternalsVisible off both call this.
		/// </summary>
		private void ReleaseVoxelInternals()
		{
			foreach (long csKey in shellKeys)
			{
				Utils.ReleaseKey(csKey);
			}

			Utils.ReleaseKey(ref internalGeometrySegment);

			shellKeys.Clear();

			ReleaseTextures();
		}
		#endregion

		#region [ Private fields ]
		/// <summary>
		/// Holds the keys of plane shells from both the front and back segments, so each slice
		/// appears twice.
		/// </summary>
		private readonly List<long> shellKeys;
		private readonly List<long> textureKeys;

		/// <summary>
		/// A value of -1 means the item has not been created; UpdateExternalShellColors checks this
		/// before touching the shell.
		/// </summary>
		private long internalGeometrySegment = -1;
		private long textureKey = -1;
		private long externalShellKey = -1;

		private IColorMap colorMap;
		/// <summary>
		/// Backing field for AreInternalsVisible; Init reads it to decide whether to build the
		/// slices.
		/// </summary>
		private bool hasInternalsVisible;
		#endregion
	}
}
