/*
 * Declares point size presets and a point cloud with positions, integer colors, a settable size
 * and a scaling preset.
 */
using System;
using System.Windows.Media.Media3D;

namespace Alvanor.STOPViz.Geometry
{
	public enum PointScalingFactor
	{
		Pixel1x1,
		Pixel2x2,
		Small,
		Medium,
		Large
	}

	public interface IPointCloud : IGeometryTraits, IDisposable
	{
		Point3D[] Points { get; }
		int[] Colors { get; }
		double Size { get; set; }
		PointScalingFactor ScalingFactor { get; set; }
	}
}
