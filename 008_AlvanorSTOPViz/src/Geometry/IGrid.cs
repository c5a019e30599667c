/*
 * Adds a grid's width and height, density per side, a two-dimensional integer color array, a
 * center and two orientation axes to the shared traits.
 */
using System;
using System.Windows.Media.Media3D;

namespace Alvanor.STOPViz.Geometry
{
	public interface IGrid : IGeometryTraits, IDisposable
	{
		double Width { get; }
		double Height { get; }
		int DensityW { get; }
		int DensityH { get; }
		int[,] Colors { get; }

		Point3D Center { get; }
		Vector3D OrientationX { get; }
		Vector3D OrientationZ { get; }
	}
}
