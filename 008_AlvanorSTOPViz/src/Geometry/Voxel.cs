/*
 * Draws a colored voxel block in HOOPS from a 3D array of color-map indices (Colors) sampled
 * Density[0]×Density[1]×Density[2] times between UpperLeft and LowerRight. Init creates a root
 * segment and six boundary Grid objects, one at each end of each axis, built from the matching
 * slice of Colors. When AreInternalsVisible is on, it also adds two-sided quads between
 * neighbouring slices along every axis. Those quads take their colors from named RGB images kept
 * in a hidden texture segment. The images must be generated before the quads refer to them by
 * name. Changing the color map recolors the Grids and rebuilds every texture.
 */
namespace Alvanor.STOPViz.Geometry;

using Colors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media.Media3D;
using Utilities;
using Utilities.Extensions;

using static Constants;
using static HCS;

sealed class Voxel : GeometryTraits, IVoxel
{
    /// <summary>
    /// Segment keys, one per internal two-sided plane, released together with the shells by
    /// ReleaseVoxelInternals.
    /// </summary>
    private readonly List<long> planeKeys;

    /// <summary>
    /// Shell keys of the internal quads, stored in the same order as planeKeys.
    /// </summary>
    private readonly List<long> shellKeys;

    /// <summary>
    /// Image keys from GenerateTextures, two per internal plane index per axis. For example,
    /// Density 5,4,3 gives 2×(4+3+2)=18 images.
    /// </summary>
    private readonly List<long> textureKeys;

    /// <summary>
    /// Boundary Grids along X, at slice 0 and slice Density[0]-1; yPlanes and zPlanes do the same
    /// for the other axes.
    /// </summary>
    private readonly IList<Grid> xPlanes;

    private readonly IList<Grid> yPlanes;

    private readonly IList<Grid> zPlanes;

    private IColorMap colorMap;

    /// <summary>
    /// Parent segment of all internal quads; -1 when internals are not built.
    /// </summary>
    private long internalGeometrySegment = -1;

    private bool hasInternalsVisible;

    /// <summary>
    /// Hidden segment that owns the texture images; -1 when no textures exist.
    /// </summary>
    private long textureKey = -1;

    private List<byte[]> xBackTextures;

    private List<byte[]> xFrontTextures;

    private List<byte[]> yBackTextures;

    private List<byte[]> yFrontTextures;

    private List<byte[]> zBackTextures;

    private List<byte[]> zFrontTextures;

    public override IColorMap ColorMap
    {
        get => colorMap;
        // The color map is stored on the root segment before UpdateColors runs, so the Grids and
        // GetColorMap both see the new palette.
        set
        {
            if (value == colorMap)
                return;

            colorMap = value;
            RootSegment.UpdateColorMap(colorMap);
            UpdateColors();
            OnGeometryUpdated("ColorMap");
        }
    }

    /// <summary>
    /// Color-map index per sample, addressed [x, y, z]; each dimension must match the corresponding
    /// Density entry.
    /// </summary>
    public int[,,] Colors { get; set; }

    /// <summary>
    /// Sample counts along X, Y and Z, in that order; every plane method reads these three entries.
    /// </summary>
    public int[] Density { get; set; }

    public bool AreInternalsVisible
    {
        get => hasInternalsVisible;
        // Setting true before Init only stores the flag, because CreateVoxelInternals returns
        // while RootSegment is -1. Init then builds the internals itself.
        set
        {
            if(value == hasInternalsVisible)
                return;

            hasInternalsVisible = value;
            
            if(value)
                CreateVoxelInternals();
            else
                ReleaseVoxelInternals();
        }
    }

    public Point3D LowerRight { get; set; }

    public Point3D UpperLeft { get; set; }

    public Voxel()
    {
        xPlanes = new List<Grid>();
        yPlanes = new List<Grid>();
        zPlanes = new List<Grid>();

        textureKeys = new List<long>();
        planeKeys = new List<long>();
        shellKeys = new List<long>();
    }
    
    public override long Init(long parentSegment)
    {
        Disposed = false;

        // A second Init tears down every Grid, quad and texture from the first build before
        // creating a new root.
        if(RootSegment != -1)
            Release();
        
        Open_Segment_By_Key(parentSegment);

        RootSegment = Create_Segment(string.Empty);

        Close_Segment();

        // The box is built before the internals, so the boundary Grids exist by the time opacity
        // and edge visibility are applied.
        CreateVoxelBox();

        if(AreInternalsVisible)
            CreateVoxelInternals();

        UpdateOpacity();

        UpdateEdgesVisibility();

        if(!Transformation.IsIdentity)
            UpdateTransformation();

        return RootSegment;
    }

    public void UpdateColors()
    {
        // Before Init, or without color data, there is nothing to recolor.
        if(Colors == null || RootSegment == -1)
            return;

        foreach(var xPlane in xPlanes)
            xPlane.UpdateColors();
        
        foreach(var yPlane in yPlanes)
            yPlane.UpdateColors();
        
        foreach(var zPlane in zPlanes)
            zPlane.UpdateColors();

        // Textures are baked from the palette, so a new map requires discarding and regenerating
        // all images, not only recoloring the Grids.
        ReleaseTextures();
        GenerateTextures();
    }

    protected override void Release()
    {
        ReleasePlanes(xPlanes);
        ReleasePlanes(yPlanes);
        ReleasePlanes(zPlanes);
        ReleaseVoxelInternals();
        base.Release();
    }

    protected override void UpdateHighlighting()
    {
    }

    protected override void UpdateOpacity()
    {
        // Only the boundary Grids take the opacity; the internal quads are left as they are.
        ChangeOpacity(xPlanes);
        ChangeOpacity(yPlanes);
        ChangeOpacity(zPlanes);
    }

    private void ChangeOpacity(IEnumerable<Grid> planes)
    {
        foreach(var plane in planes)
            plane.Opacity = Opacity;
    }

    private void CreateVoxelBox()
    {
        // Each axis gets slices 0 and Density-1, so each Density entry must be at least 2 for the
        // spacing divisor in MakeXPlane and its siblings to be nonzero.
        MakeXPlane(0);
        MakeXPlane(Density[0] - 1);

        MakeYPlane(0);
        MakeYPlane(Density[1] - 1);

        MakeZPlane(0);
        MakeZPlane(Density[2] - 1);
    }

    private void CreateVoxelInternals()
    {
        if(RootSegment == -1)
            return;

        // The images must exist before MakeXPlanes and the others call Set_Color with their names.
        GenerateTextures();

        Open_Segment_By_Key(RootSegment);
        internalGeometrySegment = Create_Segment(string.Empty);
        Close_Segment();

        Open_Segment_By_Key(internalGeometrySegment);

        //We need to do this for each branch to access correct images in z-buffer
        //Otherwise left branches will be drawn on top of the right ones
        //because HOOPS will place the right branches behind the left ones when searching z-buffer
        //By turning handedness = right we will force z-buffer to be first searched for right-handed polygons (planes in our case)
        Set_Heuristics("polygon handedness = right");

        MakeXPlanes();
        MakeYPlanes();
        MakeZPlanes();

        Close_Segment();
    }

    private void GenerateTextures()
    {
        // Each call creates a new texture segment under the root and overwrites textureKey, so
        // ReleaseTextures has to run before a repeat call.
        Open_Segment_By_Key(RootSegment);
        textureKey = Create_Segment(string.Empty);
        Close_Segment();

        var colors = GetColorMap();

        //This segment and subsegments shouldn't be visible to user
        Open_Segment_By_Key(textureKey);
        Set_Visibility("off");

        GenerateXTextures(colors);
        GenerateYTextures(colors);
        GenerateZTextures(colors);

        Close_Segment();
    }

    private void GenerateXTextures(float[] colors)
    {
        xFrontTextures = new List<byte[]>();
        xBackTextures = new List<byte[]>();

        // One front/back image pair is made per boundary between slices xIndex-1 and xIndex, for
        // xIndex 1 to Density[0]-1.
        for(var xIndex = 1; xIndex < Density[0]; xIndex++)
        {
            var frontTexture = new byte[Density[1] * Density[2] * 3];
            var backTexture = new byte[Density[1] * Density[2] * 3];
            var arrayIndex = 0;

            for(var yIndex = 0; yIndex < Density[1]; yIndex++)
                for(var zIndex = 0; zIndex < Density[2]; zIndex++)
                {
                    // The front image samples slice xIndex-1 and the back image samples slice
                    // xIndex. The Y generator uses the opposite order (front yIndex, back
                    // yIndex-1).
                    var colorIndexFront = Colors[xIndex - 1, yIndex, zIndex];
                    var colorIndexBack = Colors[xIndex, yIndex, zIndex];
                    // The palette is flat RGB floats, so index k starts at 3k. For example, index
                    // 2 reads entries 6, 7 and 8, and a value of 0.5 becomes (byte)127.5 = 127.
                    var colorIndexFrontAdjusted = colorIndexFront * 3;
                    var colorIndexBackAdjusted = colorIndexBack * 3;
                    frontTexture[arrayIndex] = (byte)(colors[colorIndexFrontAdjusted] * 255);
                    frontTexture[arrayIndex + 1] = (byte)(colors[colorIndexFrontAdjusted + 1] * 255);
                    frontTexture[arrayIndex + 2] = (byte)(colors[colorIndexFrontAdjusted + 2] * 255);

                    backTexture[arrayIndex] = (byte)(colors[colorIndexBackAdjusted] * 255);
                    backTexture[arrayIndex + 1] = (byte)(colors[colorIndexBackAdjusted + 1] * 255);
                    backTexture[arrayIndex + 2] = (byte)(colors[colorIndexBackAdjusted + 2] * 255);

                    arrayIndex += 3;
                }

            xFrontTextures.Add(frontTexture);
            xBackTextures.Add(backTexture);

            var frontTextureKey = GetTextureKey(Axis.X, TextureSide.Front, xIndex);
            var backTextureKey = GetTextureKey(Axis.X, TextureSide.Back, xIndex);
            // Z varies fastest in the inner loop, so Density[2] is passed as the image width and
            // Density[1] as its height.
            textureKeys.Add(Insert_Image(0, 0, 0, $"RGB, name={frontTextureKey}, texture options =(parameterization source=uv, interpolation filter = off)", Density[2], Density[1], frontTexture));
            textureKeys.Add(Insert_Image(0, 0, 0, $"RGB, name={backTextureKey}, texture options =(parameterization source=uv, interpolation filter = off)", Density[2], Density[1], backTexture));
        }
    }

    private void GenerateYTextures(float[] colors)
    {
        yFrontTextures = new List<byte[]>();
        yBackTextures = new List<byte[]>();

        for(var yIndex = 1; yIndex < Density[1]; yIndex++)
        {
            var frontTexture = new byte[Density[0] * Density[2] * 3];
            var backTexture = new byte[Density[0] * Density[2] * 3];
            var index = 0;

            for(var xIndex = 0; xIndex < Density[0]; xIndex++)
                for(var zIndex = 0; zIndex < Density[2]; zIndex++)
                {
                    var colorIndexFront = Colors[xIndex, yIndex, zIndex];
                    var colorIndexBack = Colors[xIndex, yIndex - 1, zIndex];
                    var colorIndexFrontAdjusted = colorIndexFront * 3;
                    var colorIndexBackAdjusted = colorIndexBack * 3;
                    frontTexture[index] = (byte)(colors[colorIndexFrontAdjusted] * 255);
                    frontTexture[index + 1] = (byte)(colors[colorIndexFrontAdjusted + 1] * 255);
                    frontTexture[index + 2] = (byte)(colors[colorIndexFrontAdjusted + 2] * 255);

                    backTexture[index] = (byte)(colors[colorIndexBackAdjusted] * 255);
                    backTexture[index + 1] = (byte)(colors[colorIndexBackAdjusted + 1] * 255);
                    backTexture[index + 2] = (byte)(colors[colorIndexBackAdjusted + 2] * 255);

                    index += 3;
                }

            yFrontTextures.Add(frontTexture);
            yBackTextures.Add(backTexture);

            var frontTextureKey = GetTextureKey(Axis.Y, TextureSide.Front, yIndex);
            var backTextureKey = GetTextureKey(Axis.Y, TextureSide.Back, yIndex);
            // X is the outer loop and Z the inner one, so the image is Density[2] wide and
            // Density[0] tall.
            textureKeys.Add(Insert_Image(0, 0, 0, $"RGB, name={frontTextureKey}, texture options =(parameterization source=uv, interpolation filter = off)", Density[2], Density[0], frontTexture));
            textureKeys.Add(Insert_Image(0, 0, 0, $"RGB, name={backTextureKey}, texture options =(parameterization source=uv, interpolation filter = off)", Density[2], Density[0], backTexture));
        }
    }

    private void GenerateZTextures(float[] colors)
    {
        zFrontTextures = new List<byte[]>();
        zBackTextures = new List<byte[]>();

        for(var zIndex = 1; zIndex < Density[2]; zIndex++)
        {
            var frontTexture = new byte[Density[0] * Density[1] * 3];
            var backTexture = new byte[Density[0] * Density[1] * 3];
            var index = 0;

            for(var xIndex = 0; xIndex < Density[0]; xIndex++)
                for(var yIndex = 0; yIndex < Density[1]; yIndex++)
                {
                    // The front image uses slice zIndex-1 and the back image uses slice zIndex,
                    // the same order as the X axis.
                    var colorIndexFront = Colors[xIndex, yIndex, zIndex - 1];
                    var colorIndexBack = Colors[xIndex, yIndex, zIndex];
                    var colorIndexFrontAdjusted = colorIndexFront * 3;
                    var colorIndexBackAdjusted = colorIndexBack * 3;
                    frontTexture[index] = (byte)(colors[colorIndexFrontAdjusted] * 255);
                    frontTexture[index + 1] = (byte)(colors[colorIndexFrontAdjusted + 1] * 255);
                    frontTexture[index + 2] = (byte)(colors[colorIndexFrontAdjusted + 2] * 255);

                    backTexture[index] = (byte)(colors[colorIndexBackAdjusted] * 255);
                    backTexture[index + 1] = (byte)(colors[colorIndexBackAdjusted + 1] * 255);
                    backTexture[index + 2] = (byte)(colors[colorIndexBackAdjusted + 2] * 255);

                    index += 3;
                }

            zFrontTextures.Add(frontTexture);
            zBackTextures.Add(backTexture);

            var frontTextureKey = GetTextureKey(Axis.Z, TextureSide.Front, zIndex);
            var backTextureKey = GetTextureKey(Axis.Z, TextureSide.Back, zIndex);
            // Y varies fastest here, so the width is Density[1] and the height is Density[0].
            textureKeys.Add(Insert_Image(0, 0, 0, $"RGB, name={frontTextureKey}, texture options =(parameterization source=uv, interpolation filter = off)", Density[1], Density[0], frontTexture));
            textureKeys.Add(Insert_Image(0, 0, 0, $"RGB, name={backTextureKey}, texture options =(parameterization source=uv, interpolation filter = off)", Density[1], Density[0], backTexture));
        }
    }

    private float[] GetColorMap()
    {
        // An assigned map's Palette takes precedence. Otherwise the net color map in effect on the
        // root segment is read back from HOOPS, first as a count and then as that many RGB
        // triples.
        if(ColorMap != null)
            return ColorMap.Palette;

        PShow_Net_Color_Map_Count(1, [RootSegment], out var colorCount);
        var colors = new float[colorCount * 3];
        PShow_Net_Color_Map_By_Value(1, [RootSegment], new System.Text.StringBuilder().Append("RGB"), out _, colors);

        return colors;
    }

    /// <summary>
    /// Builds the image name shared by GenerateTextures and CreateTwoSidedPlane. Including
    /// RootSegment keeps the names of different voxels apart, for example "42_X_Front_3".
    /// </summary>
    private string GetTextureKey(Axis axis, TextureSide textureSide, int planeNumber)
        => $"{RootSegment}_{axis}_{textureSide}_{planeNumber}";

    private void CreateTwoSidedPlane(double Width,
                                     double Height,
                                     Point3D center,
                                     Vector3D orientationX,
                                     Vector3D orientationZ,
                                     int planeNumber,
                                     Axis axis)
    {
        // A quad centered on the local origin in the local XY plane, with size Width by Height, is
        // moved into place by the matrix below.
        Point3D bl = new(-Width / 2, -Height / 2, 0);
        Point3D br = new(Width / 2, -Height / 2, 0);
        Point3D tl = new(-Width / 2, Height / 2, 0);
        Point3D tr = new(Width / 2, Height / 2, 0);

        var transformation = MakeTransformationMatrix(center, orientationX, orientationZ);
        var points = new List<Point3D>() {bl, br, tr, tl};
        var facet = new List<int> {4, 0, 1, 2, 3};

        var worldCoordinates = points.SelectMany(p => transformation.Transform(p).ToArray()).ToArray();
        // Per-vertex (u, v) in point order bl, br, tr, tl. Moving along the quad's local y raises
        // u, and moving along local x lowers v.
        var textureCoordinates = new[]{0f, 1f,
                                       0f, 0f,
                                       1f, 0f,
                                       1f, 1f};

        // Created inside whichever segment is open, which is internalGeometrySegment when called
        // from CreateVoxelInternals.
        var key = Create_Segment(string.Empty);
        planeKeys.Add(key);
        Open_Segment_By_Key(key);
        var shellKey = Insert_Shell(points.Count, worldCoordinates, facet.Count, [.. facet]);
        MSet_Vertex_Parameters(shellKey, 0, points.Count, 2, textureCoordinates);

        var frontTextureKey = GetTextureKey(axis, TextureSide.Front, planeNumber);
        var backTextureKey = GetTextureKey(axis, TextureSide.Back, planeNumber);
        // Front and back faces get different images, so each side of the quad shows the slice on
        // its own side of the boundary.
        Set_Color($"front = {frontTextureKey}, back = {backTextureKey}");

        shellKeys.Add(shellKey);
        Close_Segment();
    }

    private Matrix3D MakeTransformationMatrix(Point3D Center,
                                              Vector3D OrientationX,
                                              Vector3D OrientationZ)
    {
        var n_OrientationX = Utils.Normalize(OrientationX);
        var n_OrientationZ = Utils.Normalize(OrientationZ);
        // The third axis is OrientationZ × OrientationX, using the un-normalized inputs. It is
        // normalized afterwards, so the three rows form the local basis.
        var OrientationY = Vector3D.CrossProduct(OrientationZ, OrientationX);
        var n_OrientationY = Utils.Normalize(OrientationY);

        // In WPF's row-vector form, a local point (x, y, 0) maps to Center + x·X + y·Y, and the
        // last row holds the translation.
        return new Matrix3D(n_OrientationX.X, n_OrientationX.Y, n_OrientationX.Z, 0,
                            n_OrientationY.X, n_OrientationY.Y, n_OrientationY.Z, 0,
                            n_OrientationZ.X, n_OrientationZ.Y, n_OrientationZ.Z, 0,
                            Center.X, Center.Y, Center.Z, 1);
    }

    private void MakeXPlane(int xPlane)
    {
        if(RootSegment == -1)
            return;

        // The Grid receives its own copy of the Y-Z slice at xPlane, indexed [y, z].
        var colorValues = new int[Density[1], Density[2]];
        for(int yi = 0; yi < Density[1]; yi++)
            for(int zi = 0; zi < Density[2]; zi++)
                colorValues[yi, zi] = Colors[xPlane, yi, zi];

        // Boundary slices use extent/(Density-1) spacing. For example, an extent of 10 with
        // Density 5 gives 2.5, so slice 4 lies at offset 10.
        var dx = Math.Abs(LowerRight.X - UpperLeft.X) / (Density[0] - 1);
        var x = UpperLeft.X + (dx * xPlane);
        var y = (UpperLeft.Y + LowerRight.Y) / 2.0;
        var z = (UpperLeft.Z + LowerRight.Z) / 2.0;
        var center = new Point3D(x, y, z);

        // Width is the Y extent and Height is the Z extent, matching the DensityW/DensityH pair
        // and the orientation vectors.
        var grid = new Grid
        {
            Width = Math.Abs(LowerRight.Y - UpperLeft.Y),
            Height = Math.Abs(LowerRight.Z - UpperLeft.Z),
            DensityW = Density[1],
            DensityH = Density[2],
            Colors = colorValues,
            Center = center,
            OrientationX = UnitY,
            OrientationZ = UnitX
        };

        // The Grid creates its own segment under the root and is disposed later by ReleasePlanes.
        grid.Init(RootSegment);

        xPlanes.Add(grid);
    }

    private void MakeXPlanes()
    {
        var height = Math.Abs(LowerRight.Y - UpperLeft.Y);
        var width = Math.Abs(LowerRight.Z - UpperLeft.Z);

        // Internal planes use extent/Density spacing. For example, an extent of 10 with Density 5
        // gives 2, so i = 1 to 4 places planes at offsets 2, 4, 6 and 8.
        var dist = Math.Abs(LowerRight.X - UpperLeft.X)/Density[0];

        Vector3D Right = UnitY;
        Vector3D Up = UnitX;

        for(int i = 1; i < Density[0]; ++i)
        {
            double x = UpperLeft.X + (dist * i);
            double y = (UpperLeft.Y + LowerRight.Y) * 0.5;
            double z = (UpperLeft.Z + LowerRight.Z) * 0.5;

            Point3D center = new(x, y, z);

            // The Y extent is passed as the quad width and the Z extent as its height, so they
            // line up with the Right and Up vectors given here.
            CreateTwoSidedPlane(height, width, center, Right, Up, i, Axis.X);
        }
    }

    private void MakeYPlane(int yPlane)
    {
        if(RootSegment == -1)
            return;

        // The slice at yPlane is taken as an [x, z] array to match DensityW = Density[0] and
        // DensityH = Density[2].
        var colorValues = new int[Density[0], Density[2]];

        for(int xi = 0; xi < Density[0]; xi++)
            for(int zi = 0; zi < Density[2]; zi++)
                colorValues[xi, zi] = Colors[xi, yPlane, zi];

        var dy = Math.Abs(LowerRight.Y - UpperLeft.Y) / (Density[1] - 1);
        var y = UpperLeft.Y + (dy * yPlane);
        var x = (UpperLeft.X + LowerRight.X) / 2.0;
        var z = (UpperLeft.Z + LowerRight.Z) / 2.0;
        var center = new Point3D(x, y , z);

        var grid = new Grid
        {
            Width = Math.Abs(LowerRight.X - UpperLeft.X),
            Height = Math.Abs(LowerRight.Z - UpperLeft.Z),
            DensityW = Density[0],
            DensityH = Density[2],
            Colors = colorValues,
            Center = center,
            OrientationX = UnitX,
            OrientationZ = new Vector3D(0, -1, 0)
        };

        grid.Init(RootSegment);

        yPlanes.Add(grid);
    }

    private void MakeYPlanes()
    {
        var height = Math.Abs(LowerRight.X - UpperLeft.X);
        var width = Math.Abs(LowerRight.Z - UpperLeft.Z);

        var dist = Math.Abs(LowerRight.Y - UpperLeft.Y)/Density[1];

        Vector3D Right = UnitX;
        // Same orientation pair as the Y boundary Grids, so the internal quads lie parallel to
        // them.
        Vector3D Up = new(0, -1, 0);

        for(int i = 1; i < Density[1]; ++i)
        {
            var y = UpperLeft.Y + (dist * i);
            var x = (UpperLeft.X + LowerRight.X) * 0.5;
            var z = (UpperLeft.Z + LowerRight.Z) * 0.5;
            var center = new Point3D(x, y, z);

            CreateTwoSidedPlane(height, width, center, Right, Up, i, Axis.Y);
        }
    }

    private void MakeZPlane(int zPlane)
    {
        if(RootSegment == -1)
            return;

        // The slice at zPlane is taken as an [x, y] array.
        var colorValues = new int[Density[0], Density[1]];

        for(int xi = 0; xi < Density[0]; xi++)
            for(int yi = 0; yi < Density[1]; yi++)
                colorValues[xi, yi] = Colors[xi, yi, zPlane];

        var dz = Math.Abs(LowerRight.Z - UpperLeft.Z) / (Density[2] - 1);
        var z = UpperLeft.Z + (dz * zPlane);
        var x = (UpperLeft.X + LowerRight.X) / 2.0;
        var y = (UpperLeft.Y + LowerRight.Y) / 2.0;
        var center = new Point3D(x, y , z);

        var grid = new Grid
        {
            Width = Math.Abs(LowerRight.X - UpperLeft.X),
            Height = Math.Abs(LowerRight.Y - UpperLeft.Y),
            DensityW = Density[0],
            DensityH = Density[1],
            Colors = colorValues,
            Center = center,
            OrientationX = UnitX,
            OrientationZ = UnitZ
        };

        grid.Init(RootSegment);
        zPlanes.Add(grid);
    }

    private void MakeZPlanes()
    {
        var height = Math.Abs(LowerRight.X - UpperLeft.X);
        var width = Math.Abs(LowerRight.Y - UpperLeft.Y);

        var dist = Math.Abs(LowerRight.Z - UpperLeft.Z)/Density[2];

        Vector3D Right = UnitX;
        Vector3D Up = UnitZ;

        for(int i = 1; i < Density[2]; ++i)
        {
            var z = UpperLeft.Z + (dist * i);
            var x = (UpperLeft.X + LowerRight.X) * 0.5;
            var y = (UpperLeft.Y + LowerRight.Y) * 0.5;
            var center = new Point3D(x, y, z);

            CreateTwoSidedPlane(height, width, center, Right, Up, i, Axis.Z);
        }
    }

    private void ReleasePlanes(ICollection<Grid> planes)
    {
        // Disposing each Grid releases its HOOPS geometry; clearing the list lets a later Init
        // start from empty lists.
        foreach(var grid in planes)
            grid.Dispose();

        planes.Clear();
    }

    private void ReleaseTextures()
    {
        foreach(var key in textureKeys)
            key.ReleaseKey();

        textureKeys.Clear();

        // The texture segment is released after its individual images.
        Utils.ReleaseKey(ref textureKey);
    }

    private void ReleaseVoxelInternals()
    {
        // Shells are released before their plane segments. ReleaseTextures runs last because the
        // quads refer to the images by name.
        foreach(var key in shellKeys)
            key.ReleaseKey();

        foreach(var key in planeKeys)
            key.ReleaseKey();

        Utils.ReleaseKey(ref internalGeometrySegment);

        shellKeys.Clear();
        planeKeys.Clear();

        ReleaseTextures();
    }
}
