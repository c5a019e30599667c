/*
 * Declares the dash patterns available to a line, and a line object whose endpoints, face color,
 * weight and pattern can all be set on top of the shared geometry traits.
 */
using System;
using System.Windows.Media.Media3D;
using Alvanor.STOPViz.Colors;

namespace Alvanor.STOPViz.Geometry
{
	public enum LinePattern
	{
		Solid,
		SimpleDashed, // -- -- --
		LongDashes,     // ---   ---
		Dotted,      // ... ...
		DashesAndDots   // -- . -- .
	}

	public interface ILine : IGeometryTraits, IDisposable
	{
		Point3D Start { get; set; }
		Point3D End { get; set; }
		RGBColor FaceColor { get; set; }
		double Weight { get; set; }
		LinePattern Pattern { get; set; }
	}
}
