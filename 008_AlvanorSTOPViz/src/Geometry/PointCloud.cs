/*
 * Draws a point cloud as a face-less HOOPS shell whose vertices are shown as markers, each colored
 * by a per-vertex index. Points and Colors must be assigned before Init, which builds the shell
 * and then applies opacity, marker size, highlighting and any non-identity transformation. Size
 * and ScalingFactor both feed one marker size string. Highlighting swaps the per-vertex colors for
 * a single segment-wide marker color.
 */
using System.Linq;
using Alvanor.STOPViz.Utilities;
using Alvanor.STOPViz.Utilities.Extensions;
using Matrix = System.Windows.Media.Media3D.Matrix3D;
using Point3D = System.Windows.Media.Media3D.Point3D;

namespace Alvanor.STOPViz.Geometry
{
	internal sealed class PointCloud : GeometryTraits, IPointCloud
	{
		private long pointCloud = -1;
		private double size = 0.2f;
		private PointScalingFactor scalingFactor = PointScalingFactor.Large;
		/// <summary>
		/// Records whether the per-vertex colors were removed, so they are re-applied only when
		/// leaving the highlighted state.
		/// </summary>
		private bool isHighlighted;

		public Point3D[] Points { get; set; }
		public int[] Colors { get; set; }
		public double Size
		{
			get { return size; }
			set
			{
				if (value.IsEqual(size))
					return;
				size = value;

				UpdateSize();
				OnGeometryUpdated("Size");
			}
		}
		public bool AreEdgesVisible { get; set; }
		public PointScalingFactor ScalingFactor
		{
			get { return scalingFactor; }
			set
			{
				// Unlike Size, this setter re-applies the size and raises the event even when the
				// value is unchanged.
				scalingFactor = value;

				UpdateSize();
				OnGeometryUpdated("ScalingFactor");
			}
		}

		public override long Init(long parentSegment)
		{
			Disposed = false;
			if (parentSegment != -1)
				Release();

			HCS.Open_Segment_By_Key(parentSegment);
			RootSegment = HCS.Create_Segment(string.Empty);
			HCS.Close_Segment();
			HCS.Open_Segment_By_Key(RootSegment);
			HCS.Set_Marker_Symbol("|*|");
			// With zero faces only the vertices remain, and the marker symbol set above draws
			// them.
			pointCloud = HCS.Insert_Shell(Points.Length, Utils.GetHOOPSVertices(Points), 0, null);
			// Colors are sent as float indices, one per vertex starting at vertex 0. The length of
			// Colors, not of Points, sets the count.
			HCS.MSet_Vertex_Colors_By_FIndex(pointCloud, "marker", 0, Colors.Length, Colors.Select(item => (float)item).ToArray());
			HCS.Close_Segment();

			UpdateOpacity();
			UpdateSize();
			UpdateHighlighting();
			if (!Transformation.IsIdentity)
				UpdateTransformation();

			return RootSegment;
		}

		protected override void Dispose(bool disposing)
		{
			if (Disposed)
				return;

			// Segments are released only on explicit disposal, not on the finalizer path.
			if (disposing)
				Release();

			Disposed = true;
			base.Dispose(disposing);
		}

		protected override void Release()
		{
			Utils.ReleaseKey(ref pointCloud);
			base.Release();
		}

		protected override void UpdateEdgesVisibility()
		{
		}

		protected override void UpdateHighlighting()
		{
			if (RootSegment == -1)
				return;

			if (Highlighting == null || !Highlighting.Vertices.HasValue)
			{
				if (isHighlighted)
					HCS.MSet_Vertex_Colors_By_FIndex(pointCloud, "marker", 0, Colors.Length, Colors.Select(item => (float)item).ToArray());

				isHighlighted = false;
			}
			else
			{
				// Per-vertex marker colors would override the segment color, so they are removed
				// before the highlight color is set.
				HCS.MUnSet_Vertex_Colors2(pointCloud, "marker", 0, Colors.Length);
				HCS.Open_Segment_By_Key(RootSegment);
				HCS.Set_Color("markers = (" + Highlighting.Vertices.Value.ToHOOPSString() + ")");
				HCS.Close_Segment();

				isHighlighted = true;
			}

			OnGeometryUpdated("UpdateHighlighting");
		}

		private void UpdateSize()
		{
			if (RootSegment == -1)
				return;

			HCS.Open_Segment_By_Key(RootSegment);
			HCS.Set_Variable_Marker_Size(GetSizeString());
			HCS.Close_Segment();
		}

		private string GetSizeString()
		{
			switch (ScalingFactor)
			{
				case PointScalingFactor.Large:
					// Invariant culture keeps a dot as the decimal separator. Size 2 gives "2 wsu"
					// for Large, "1.5 wsu" for Medium and "1 wsu" for Small. The pixel modes
					// ignore Size.
					return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0} wsu", Size);
				case PointScalingFactor.Medium:
					return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0} wsu", Size * 0.75);
				case PointScalingFactor.Small:
					return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0} wsu", Size * 0.5);
				case PointScalingFactor.Pixel1x1:
					return "1 pixels";
				case PointScalingFactor.Pixel2x2:
					return "2 pixels";
				default:
					// Any other enum value throws here, and the exception reaches callers through
					// UpdateSize from Init and both setters.
					throw new System.NotSupportedException();
			}
		}
	}
}
