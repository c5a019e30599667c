/*
 * Lists the display settings shared by model-level collections: edges, cutting, bounding, opacity,
 * transform and color map, plus an update event and a bounding-volume query.
 */
using System;
using System.Windows.Media.Media3D;

using Alvanor.STOPViz.Colors;

namespace Alvanor.STOPViz.Models.Interfaces
{
	public interface IGeometryModelTraits : IDisposable
	{
		#region Properties
		bool AreEdgesVisible { get; set; }
		bool CutGeometry { get; set; }
		bool ExcludeBounding { get; set; }
		double Opacity { get; set; }
		Matrix3D Transformation { get; set; }
		IColorMap ColorMap { get; set; }
		#endregion Properties

		#region Events
		/// <summary>
		/// Declared as a plain EventHandler, unlike GeometryUpdated, so handlers receive no
		/// property name.
		/// </summary>
		event EventHandler ModelUpdated;
		#endregion Events

		#region Methods
		Tuple<Point3D, Point3D> GetBoundingVolume();
		#endregion Methods
	}
}
