/*
 * Describes a voxel block by two corner points, a density array, a three-dimensional color array
 * and an internals toggle.
 */
using System;
using System.Windows.Media.Media3D;

namespace Alvanor.STOPViz.Geometry
{
	public interface IVoxel : IGeometryTraits, IDisposable
	{
		Point3D UpperLeft { get; }
		Point3D LowerRight { get; }

		int[] Density { get; }      // cell density: x*y*z
		int[,,] Colors { get; }

		bool AreInternalsVisible { get; set; }
	}
}
