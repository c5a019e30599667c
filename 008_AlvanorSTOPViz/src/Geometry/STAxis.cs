/*
 * Names the three coordinate axes and defines an arrow with a value, endpoints, a read-only color,
 * and weight and size factors.
 */
using System;
using System.Windows.Media.Media3D;

namespace Alvanor.STOPViz.Geometry
{
	public enum Axis
	{
		X,
		Y,
		Z
	}

	public interface IArrow : IDisposable
	{
		double Value { get; set; }
		Point3D StartPoint { get; set; }
		Point3D EndPoint { get; set; }
		int Color { get; }
		double Weight { get; set; }
		double ScaleFactor { get; set; }
		double ArrowSize { get; set; }
	}
}
