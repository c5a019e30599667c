using System;
using System.Collections.Generic;
using System.Windows.Media.Media3D;
using Alvanor.STOPViz.Colors;
using Alvanor.STOPViz.Geometry;
using Alvanor.STOPViz.Models.Interfaces;
using Alvanor.STOPViz.Utilities;
using Alvanor.STOPViz.Utilities.Extensions;

namespace Alvanor.STOPViz.Models
{
	/// <summary>
	/// Base class for all geometry models.
	/// </summary>
	/// <seealso cref="IGeometryModelTraits" />
	internal abstract class GeometryModelTraits : IGeometryModelTraits
	{
		#region Properties

		/// <summary>
		/// Gets or sets the root segment.
		/// </summary>
		/// <value>
		/// The root segment.
		/// </value>
		protected Int64 RootSegment { get; set; }

		/// <summary>
		/// Gets or sets the geometry segments.
		/// </summary>
		/// <value>
		/// The geometry segments.
		/// </value>
		protected IDictionary<IGeometryTraits, Int64> GeometrySegments { get; set; }

		/// <summary>
		/// Determines whether the edges are visible.
		/// </summary>
		/// <returns>
		///   <c>true</c> if the edges are visible; otherwise, <c>false</c>.
		/// </returns>
		private Boolean areEdgesVisible;
		/// <summary>
		/// Gets or sets a value indicating whether the edges are visible.
		/// </summary>
		/// <value>
		///   <c>true</c> if the edges are visible; otherwise, <c>false</c>.
		/// </value>
		public Boolean AreEdgesVisible
		{
			get { return areEdgesVisible; }
			set
			{
				// An unchanged value returns early, so there is no update pass and no ModelUpdated
				// event.
				if (value == areEdgesVisible)
					return;

				areEdgesVisible = value;

				// Pushes the flag to every registered geometry, then raises ModelUpdated.
				UpdateEdgeVisible();
			}
		}

		/// <summary>
		/// Determines whether the part of geometry which is outside of the volume will be remove.
		/// </summary>
		/// <returns>
		///   <c>true</c> if the geometry is being cutting to bounding; otherwise, <c>false</c>.
		/// </returns>
		private Boolean cutGeometry;
		/// <summary>
		/// Gets or sets a value indicating whether [cut geometry].
		/// </summary>
		/// <value>
		///   <c>true</c> if [cut geometry]; otherwise, <c>false</c>.
		/// </value>
		public Boolean CutGeometry
		{
			get { return cutGeometry; }
			set
			{
				// Only items registered now get the flag here; items added later take it in Add.
				if (cutGeometry == value)
					return;

				cutGeometry = value;

				foreach (var geomtry in GeometrySegments.Keys)
					geomtry.CutGeometry = cutGeometry;
			}
		}

		/// <summary>
		/// Used to get or set the <see cref="System.Boolean" /> of the excluding segment bounding.
		/// </summary>
		/// <returns>
		///   <c>true</c> if the excluding segment bounding is on; otherwise, <c>false</c>.
		/// </returns>
		private Boolean excludeBounding;
		/// <summary>
		/// Gets or sets a value indicating whether [exclude bounding].
		/// </summary>
		/// <value>
		///   <c>true</c> if [exclude bounding]; otherwise, <c>false</c>.
		/// </value>
		public Boolean ExcludeBounding
		{
			get { return excludeBounding; }
			set
			{
				if (excludeBounding == value)
					return;

				excludeBounding = value;

				// The heuristic is set on the root segment only, so child segments inherit it; no
				// ModelUpdated is raised here.
				HCS.Open_Segment_By_Key(RootSegment);
				var state = excludeBounding ? "on" : "off";

				HCS.Set_Heuristics(@"exclude bounding = " + state);
				HCS.Close_Segment();
			}
		}

		/// <summary>
		/// Gets or sets the opacity.
		/// </summary>
		/// <value>
		/// The opacity.
		/// </value>
		private Double opacity = 1.0;
		/// <summary>
		/// Gets or sets the opacity.
		/// </summary>
		/// <value>
		/// The opacity. <br />
		/// Valid range is between zero and one (zero = invisible, one = opaque). <br />
		/// </value>
		public Double Opacity
		{
			get { return opacity; }
			set
			{
				// Out-of-range input is clamped, not rejected: 1.7 becomes 1.0 and -0.2 becomes
				// 0.0. The comparison uses IsEqual rather than ==, so a value it treats as equal
				// to the current one causes no update.
				var opacityValue = RealNumberExtention.Clamp(0.0, 1.0, value);
				if (opacityValue.IsEqual(opacity))
					return;

				opacity = opacityValue;

				UpdateOpacity();
			}
		}

		/// <summary>
		/// Gets or sets the transform.
		/// </summary>
		/// <value>
		/// The transform.
		/// </value>
		private Matrix3D transformMatrix = Matrix3D.Identity;
		/// <summary>
		/// Gets or sets the matrix transformation.
		/// </summary>
		/// <value>
		/// The transformation.
		/// </value>
		public Matrix3D Transformation
		{
			get { return transformMatrix; }
			set
			{
				// Matrix3D is a value type compared element by element, so an identical matrix
				// skips the segment write.
				if (value == transformMatrix)
					return;

				transformMatrix = value;

				UpdateTransformation();
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether [disposed].
		/// </summary>
		/// <value>
		///   <c>true</c> if [disposed]; otherwise, <c>false</c>.
		/// </value>
		protected Boolean Disposed { get; set; }

		/// <summary>
		/// Gets or sets the color map.
		/// </summary>
		/// <value>
		/// The color map.
		/// </value>
		private IColorMap colorMap;
		/// <summary>
		/// Gets or sets the color map of this model.
		/// </summary>
		/// <value>
		/// The color map.
		/// </value>
		public IColorMap ColorMap
		{
			get { return colorMap; }
			set
			{
				// Compared by reference: assigning a different instance with the same contents
				// still updates the root segment and raises ModelUpdated.
				if (ReferenceEquals(this.colorMap, value))
					return;

				colorMap = value;

				Utils.UpdateColorMap(RootSegment, this.colorMap);

				OnModelUpdated();
			}
		}

		#endregion Properties

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="GeometryModelTraits" /> class.
		/// </summary>
		protected GeometryModelTraits()
		{
			// Maps each registered geometry to its segment key. It exists before any derived
			// constructor runs.
			GeometrySegments = new Dictionary<IGeometryTraits, Int64>();
		}

		#endregion Constructors

		#region Methods

		/// <summary>
		/// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Clears the model.
		/// </summary>
		public void Clear()
		{
			// Disposes every geometry and releases its segment key. Afterwards the model holds no
			// items, but RootSegment stays in place.
			foreach (var item in GeometrySegments)
			{
				item.Key.Dispose();
				Utils.ReleaseKey(item.Value);
			}

			GeometrySegments.Clear();
		}

		/// <summary>
		/// Gets the bounding volume.
		/// </summary>
		/// <returns></returns>
		public virtual Tuple<Point3D, Point3D> GetBoundingVolume()
		{
			// The bounds cover everything under RootSegment, including every child geometry.
			return Utils.GetBoundingVolume(RootSegment);
		}

		#endregion Methods

		#region Events

		/// <summary>
		/// Occurs when [model updated].
		/// </summary>
		public event EventHandler ModelUpdated;

		/// <summary>
		/// Called when [geometry updated].
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="NamedEventArgs"/> instance containing the event data.</param>
		protected virtual void OnGeometryUpdated(Object sender, NamedEventArgs e)
		{
			// A change in any one geometry is reported as a change of the whole model.
			OnModelUpdated();
		}

		/// <summary>
		/// Called when [model updated].
		/// </summary>
		protected void OnModelUpdated()
		{
			// Raised with null event arguments, so handlers must not read e.
			ModelUpdated?.Invoke(this, null);
		}

		#endregion Events

		#region Private Methods

		/// <summary>
		/// Releases unmanaged and - optionally - managed resources.
		/// </summary>
		/// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
		protected virtual void Dispose(Boolean disposing)
		{
			// Repeated calls are no-ops.
			if (Disposed)
				return;

			if (disposing)
			{
				// Child geometries are released first, then the root segment itself. The value -1
				// marks RootSegment as released.
				Clear();

				Utils.ReleaseKey(RootSegment);
				RootSegment = -1;
			}

			Disposed = true;
		}

		/// <summary>
		/// Updates the opacity.
		/// </summary>
		protected virtual void UpdateOpacity()
		{
			// Opacity is copied to each registered geometry; the root segment itself is not
			// touched.
			foreach (var geometry in GeometrySegments.Keys)
				geometry.Opacity = Opacity;

			OnModelUpdated();
		}

		/// <summary>
		/// Updates the edge visibility.
		/// </summary>
		protected virtual void UpdateEdgeVisible()
		{
			foreach (var geometry in GeometrySegments.Keys)
				geometry.AreEdgesVisible = AreEdgesVisible;

			OnModelUpdated();
		}

		/// <summary>
		/// Updates the transformation.
		/// </summary>
		protected virtual void UpdateTransformation()
		{
			// The matrix is set on the root segment, so it moves all child geometries together.
			HCS.Open_Segment_By_Key(RootSegment);
			HCS.Set_Modelling_Matrix(Transformation.ToArray());
			HCS.Close_Segment();

			OnModelUpdated();
		}

		#endregion Private Methods
	}
}
