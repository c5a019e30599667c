/*
 * Exposes mesh vertex positions, normals and integer colors, facet and line index lists, and a
 * face color.
 */
using System;
using System.Windows.Media.Media3D;
using Alvanor.STOPViz.Colors;

namespace Alvanor.STOPViz.Geometry
{
	public interface IMesh : IGeometryTraits, IDisposable
	{
		Point3D[] Vertices { get; }
		Vector3D[] VertexNormals { get; }
		int[] VertexColors { get; }
		int[] FacetList { get; }
		RGBColor FaceColor { get; }
		int[] LineList { get; }
	}
}
