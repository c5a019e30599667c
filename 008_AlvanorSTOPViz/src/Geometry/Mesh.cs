/*
 * Builds a HOOPS shell from Vertices and FacetList in a new child segment of the given parent. It
 * then adds per-vertex color indices, normals, line primitives and display state to that shell.
 * Init reads Vertices, FacetList, VertexNormals and FaceColor directly, so they must be set before
 * it runs. Calling Init again releases the earlier shell and lines first. Later changes to the
 * color map or highlighting reopen the returned root segment to recolor the faces.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media.Media3D;
using Alvanor.STOPViz.Colors;
using Alvanor.STOPViz.Utilities;

using static HCS;

namespace Alvanor.STOPViz.Geometry;

internal sealed class Mesh : GeometryTraits, IMesh
{
    /// <summary>
    /// Keys of the line primitives inserted by InitLines, kept so Release can delete each one and
    /// then empty the list.
    /// </summary>
    private readonly IList<long> lines;

    /// <summary>
    /// Key of the shell from Insert_Shell; -1 means nothing has been built yet, which Init checks
    /// before releasing an earlier build.
    /// </summary>
    private long mesh = -1;
    
    private IColorMap colorMap;

    public Point3D[] Vertices { get; set; }

    public Vector3D[] VertexNormals { get; set; }

    /// <summary>
    /// Color-map indices, one per vertex, sent to HOOPS as floats by face index.
    /// </summary>
    public int[] VertexColors { get; set; }
    
    /// <summary>
    /// Face list in the same layout Insert_Shell takes: a vertex count followed by that many vertex
    /// indices, repeated.
    /// </summary>
    public int[] FacetList { get; set; }
    
    public RGBColor FaceColor { get; set; }

    public int[] LineList { get; set; }

    public override IColorMap ColorMap
    {
        get => colorMap;
        // An identical reference returns early. Otherwise the map is pushed to the root segment
        // before the vertex colors are reapplied, so the indices are read against the new map, and
        // then listeners are told.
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

    public Mesh() => lines = new List<long>();

    public override long Init(long parentSegment)
    {
        Disposed = false;

        if(mesh != -1)
            Release();

        // The root segment is created under the parent and closed straight away, then reopened by
        // key so the shell and face color go into it.
        Open_Segment_By_Key(parentSegment);
        RootSegment = Create_Segment(string.Empty);
        Close_Segment();

        Open_Segment_By_Key(RootSegment);

        mesh = Insert_Shell(Vertices.Length, Vertices.GetHOOPSVertices(), FacetList.Length, FacetList);
        Set_Color("faces = (" + FaceColor.ToHOOPSString() + ")");

        Close_Segment();

        // Vertex colors and normals are set by shell key, so they work after the segment is
        // closed.
        if(VertexColors != null)
            UpdateVertexColors();

        MSet_Vertex_Normals(mesh, default, VertexNormals.Length, VertexNormals.GetHOOPSVectors());

        InitLines();
        UpdateEdgesVisibility();
        UpdateOpacity();
        UpdateHighlighting();

        if(!Transformation.IsIdentity)
            UpdateTransformation();

        return RootSegment;
    }

    public void UpdateColors()
    {
        // Skips null or empty arrays; each int index is cast to float because the call takes float
        // values.
        if(VertexColors != null && VertexColors.Any())
            MSet_Vertex_Colors_By_FIndex(mesh, "faces", 0, VertexColors.Length, VertexColors.Select(item => (float)item).ToArray());
    }
   
    private void InitLines()
    {
        if(Vertices == null || !Vertices.Any() ||
           LineList == null || !LineList.Any())
            return;

        var lineCount = 0;
        var index = 0;
        Open_Segment_By_Key(RootSegment);
        while(index < LineList.Length)
        {
            lineCount = LineList[index];
            var points = new int[lineCount];
            System.Array.Copy(LineList, index+1, points, 0, lineCount);

            var vertices = points.Select(index => Vertices.ElementAt(index)).ToArray();
            var start = vertices[0];
            var end = vertices[1];
            lines.Add(Insert_Line(start.X, start.Y, start.Z, end.X, end.Y, end.Z));

            index += lineCount + 1;
        }
        Close_Segment();
    }

    protected override void Release()
    {
        Utils.ReleaseKey(ref mesh);
        
        foreach(var line in lines)
            line.ReleaseKey();

        lines.Clear();
        
        base.Release();
    }

    protected override void UpdateHighlighting()
    {
        if(RootSegment == -1)
            return;

        // A null Highlighting or a null Faces color falls back to the normal FaceColor; otherwise
        // the highlight color replaces it on the same segment.
        if(Highlighting == null || Highlighting.Faces == null)
        {        
            Open_Segment_By_Key(RootSegment);
            Set_Color("faces = (" + FaceColor.ToHOOPSString() + ")");
            Close_Segment();
        }
        else
        {
            Open_Segment_By_Key(RootSegment);
            Set_Color("faces = (" + Highlighting.Faces.Value.ToHOOPSString() + ")");
            Close_Segment();
        }

        OnGeometryUpdated("UpdateHighlighting");
    }

    private void UpdateVertexColors()
    {
        if(RootSegment == -1)
            return;

        if(VertexColors != null)
            MSet_Vertex_Colors_By_FIndex(mesh, "faces", 0, VertexColors.Length, VertexColors.Select(item => (float)item).ToArray());
    }
}
