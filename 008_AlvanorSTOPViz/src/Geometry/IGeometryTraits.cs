/*
 * Sets out the members that every drawable geometry type here shares: an id, visualization state,
 * edge, cutting and bounding flags, opacity, a transform, highlighting and a color map, plus an
 * update event.
 */
using System;
using System.Windows.Media.Media3D;

using Alvanor.STOPViz.Colors;

namespace Alvanor.STOPViz.Geometry
{
	public interface IGeometryTraits : IDisposable
	{
		#region Properties

		int Id { get; }
		bool IsVisualized { get; }
		bool AreEdgesVisible { get; set; }
		bool CutGeometry { get; set; }
		bool ExcludeBounding { get; set; }
		double Opacity { get; set; }
		Matrix3D Transformation { get; set; }
		Highlighting Highlighting { get; set; }
		IColorMap ColorMap { get; set; }

		#endregion Properties

		#region Events

		event EventHandler<NamedEventArgs> GeometryUpdated;

		#endregion Events

		#region Methods

		/// <summary>
		/// Returns the bounding volume as a pair of Point3D corners.
		/// </summary>
		Tuple<Point3D, Point3D> GetBoundingVolume();

		#endregion Methods
	}
}
