/*
 * Declares a front/back texture side tag, an internal holder for textured plane data, and a
 * rectangular plane with a size, a face color, a center and orientation axes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media.Media3D;
using Alvanor.STOPViz.Colors;

namespace Alvanor.STOPViz.Geometry
{
	public enum TextureSide
	{
		Front,
		Back
	}
	/// <summary>
	/// All fields are lists or arrays, so copying this struct copies references only: two copies
	/// share the same Points, Faces and float arrays.
	/// </summary>
	internal struct TexturePlaneData
	{
		internal List<Point3D> Points;
		internal List<int> Faces;
		internal string FrontTextureName;
		internal string BackTextureName;
		internal float[] VertexParameters;
		internal float[] ResPoints;
	}
	public interface IPlane : IGeometryTraits, IDisposable
	{
		double Width { get; }
		double Height { get; }
		RGBColor FaceColor { get; set; }

		Point3D Center { get; }
		Vector3D OrientationX { get; }
		Vector3D OrientationZ { get; }
	}
}
