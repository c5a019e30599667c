/*
 * Holds a list of arrows and draws them grouped by color. Init makes a root segment with one child
 * segment per distinct color index, sets line and face colors on that child, and builds each arrow
 * inside its group. ScaleFactor and ArrowSize are passed on to every arrow, which then edits its
 * drawn geometry. Release disposes the arrows and group segments and clears the map, so the next
 * Init rebuilds them.
 */
using System.Collections.Generic;
using System.Linq;
using Alvanor.STOPViz.Utilities;
using Alvanor.STOPViz.Utilities.Extensions;
using Matrix = System.Windows.Media.Media3D.Matrix3D;
using Vector3 = System.Windows.Media.Media3D.Vector3D;

namespace Alvanor.STOPViz.Geometry
{
	internal class VectorMap : GeometryTraits, IVectorMap
	{
		/// <summary>
		/// Maps a color index to its group segment key; each color gets one segment, which all
		/// arrows of that color share.
		/// </summary>
		private readonly Dictionary<int, long> vectorSegments;
		private double scaleFactor = 1.0;
		private double arrowSize;

		public IList<IArrow> Arrows { get; internal set; } = new List<IArrow>();
		public double ScaleFactor
		{
			get { return scaleFactor; }
			set
			{
				if (value.IsEqual(scaleFactor))
					return;
				scaleFactor = value;

				Scale();
				OnGeometryUpdated("ScaleFactor");
			}
		}
		public double WeightFactor { get; set; }
		public bool AreEdgesVisible { get; set; }
		public double ArrowSize
		{
			get { return arrowSize; }
			set
			{
				arrowSize = value;
				foreach (var arrow in Arrows)
					arrow.ArrowSize = arrowSize;

				OnGeometryUpdated("ArrowSize");
			}
		}

		public VectorMap()
		{
			vectorSegments = new Dictionary<int, long>();
		}

		public override long Init(long parentSegment)
		{
			Disposed = false;
			if (RootSegment != -1)
				Release();

			HCS.Open_Segment_By_Key(parentSegment);
			RootSegment = HCS.Create_Segment(string.Empty);
			HCS.Close_Segment();
			HCS.Open_Segment_By_Key(RootSegment);
			// Only Arrow instances are built here; other IArrow types in the list are not drawn.
			foreach (var arrow in Arrows?.OfType<Arrow>())
			{
				if (!vectorSegments.ContainsKey(arrow.Color))
				{
					var key = HCS.Open_Segment(string.Empty);
					HCS.Set_Color_By_Index("lines", arrow.Color);
					HCS.Set_Color_By_Index("faces", arrow.Color);
					HCS.Close_Segment();
					vectorSegments[arrow.Color] = key;
				}

				// Each arrow inherits its line and face color from the group segment it is placed
				// in.
				arrow.Init(vectorSegments[arrow.Color]);
			}
			HCS.Close_Segment();

			UpdateOpacity();
			if (!Transformation.IsIdentity)
				UpdateTransformation();

			return RootSegment;
		}

		protected override void Release()
		{
			foreach (var arrow in Arrows)
				arrow.Dispose();

			foreach (var vectorSegment in vectorSegments.Values)
				Utils.ReleaseKey(vectorSegment);
			// The map is cleared after release so that a later Init creates new group segments
			// instead of reusing released keys.
			vectorSegments.Clear();

			base.Release();
		}

		protected override void UpdateEdgesVisibility()
		{
		}

		protected override void UpdateHighlighting()
		{
		}

		private void Scale()
		{
			foreach (var arrow in Arrows)
				arrow.ScaleFactor = ScaleFactor;
		}
	}
}
