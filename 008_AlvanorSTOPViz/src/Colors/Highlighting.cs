/*
 * Bundles three optional highlight colors, for faces, edges and vertices, each null when unset.
 */
namespace Alvanor.STOPViz.Colors;

public class Highlighting(RGBColor? faces = null, RGBColor? edges = null, RGBColor? vertices = null)
{
    public RGBColor? Faces { get; } = faces;

    public RGBColor? Edges { get; } = edges;

    public RGBColor? Vertices { get; } = vertices;
}
