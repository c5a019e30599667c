/*
 * Draws one 3D arrow as a HOOPS line plus a cone-shaped polycylinder, both inserted into a parent
 * segment and tracked by their keys. Init creates the pair, MoveTo moves it to a new parent or
 * creates it on first use, and once the geometry exists the ScaleFactor and ArrowSize setters edit
 * it in place. The shaft runs from StartPoint along EndPoint − StartPoint scaled by ScaleFactor.
 * The cone continues from the shaft tip along the unit direction for arrowLength, tapering from
 * arrowRadius to zero.
 */
using System;
using Alvanor.STOPViz.Colors;
using Alvanor.STOPViz.Utilities;
using Point3D = System.Windows.Media.Media3D.Point3D;
using Vector3D = System.Windows.Media.Media3D.Vector3D;

namespace Alvanor.STOPViz.Geometry
{
	internal sealed class Arrow : IArrow
	{
		/// <summary>
		/// Cone defaults; CONE_LENGTH is close to CONE_RADIUS × π (0.07 × π ≈ 0.22), the same ratio
		/// the ArrowSize setter keeps.
		/// </summary>
		private const double CONE_LENGTH = 0.22;
		private const double CONE_RADIUS = 0.07;

		private bool disposed;
		/// <summary>
		/// -1 means no geometry exists for that key yet; the setters and MoveTo test it to choose
		/// between editing and creating.
		/// </summary>
		private long lineKey = -1, coneKey = -1;
		private double scaleFactor = 1.0;
		private double arrowRadius = CONE_RADIUS;
		private double arrowLength = CONE_LENGTH;

		public double Value { get; set; }
		public Point3D StartPoint { get; set; }
		public Point3D EndPoint { get; set; }
		public int Color { get; internal set; }
		public double Weight { get; set; }
		public double ScaleFactor
		{
			get { return scaleFactor; }
			set
			{
				if (scaleFactor.IsEqual(value))
					return;

				scaleFactor = value;

				if (lineKey != -1)
				{
					// Example: StartPoint (0,0,0), EndPoint (2,0,0) and ScaleFactor 0.5 give a
					// shaft ending at (1,0,0) and, with the default cone length, a cone tip at
					// (1.22,0,0).
					var to = StartPoint + GetNormal() * ScaleFactor;
					HCS.Edit_Line(lineKey, StartPoint.X, StartPoint.Y, StartPoint.Z, to.X, to.Y, to.Z);

					var to2 = to + Utils.Normalize(GetNormal()) * arrowLength;
					var points = new[] { (float)to.X, (float)to.Y, (float)to.Z, (float)to2.X, (float)to2.Y, (float)to2.Z };

					HCS.Edit_PolyCylinder_Points(coneKey, 0, 2, 2, points);
				}
			}
		}
		public double ArrowSize
		{
			get { return arrowRadius; }
			set
			{
				if (arrowRadius.IsEqual(value))
					return;

				arrowRadius = value;
				// The cone length follows the radius, so radius 0.1 gives length ≈ 0.314; unlike
				// the ScaleFactor setter, this rewrites the radii as well as the points.
				arrowLength = arrowRadius * Math.PI;

				if (lineKey != -1 && coneKey != -1)
				{
					var to = StartPoint + GetNormal() * ScaleFactor;
					HCS.Edit_Line(lineKey, StartPoint.X, StartPoint.Y, StartPoint.Z, to.X, to.Y, to.Z);

					var to2 = to + Utils.Normalize(GetNormal()) * arrowLength;
					var points = new[] { (float)to.X, (float)to.Y, (float)to.Z, (float)to2.X, (float)to2.Y, (float)to2.Z };

					HCS.Edit_PolyCylinder(coneKey, 2, points, 2, new[] { (float)arrowRadius, 0 }, "none");
				}
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		private void Dispose(bool disposing)
		{
			if (disposed)
				return;

			if (disposing)
				Release();

			disposed = true;
		}

		public void Init(long parentKey)
		{
			// Clearing the flag lets a disposed arrow be built again; any existing geometry is
			// released first so the old keys are not left behind.
			disposed = false;
			if (lineKey != -1)
				Release();

			HCS.Open_Segment_By_Key(parentKey);

			Point3D to;
			if (scaleFactor.IsEqual(1.0))
			{
				to = EndPoint;
				lineKey = HCS.Insert_Line(StartPoint.X, StartPoint.Y, StartPoint.Z, EndPoint.X, EndPoint.Y, EndPoint.Z);
			}
			else
			{
				var to2 = StartPoint + GetNormal() * scaleFactor;
				lineKey = HCS.Insert_Line(StartPoint.X, StartPoint.Y, StartPoint.Z, to2.X, to2.Y, to2.Z);
				to = to2;
			}

			var to3 = to + Utils.Normalize(GetNormal()) * arrowLength;
			var points = new[] { (float)to.X, (float)to.Y, (float)to.Z, (float)to3.X, (float)to3.Y, (float)to3.Z };

			coneKey = HCS.Insert_PolyCylinder(2, points, 2, new[] { (float)arrowRadius, 0 }, "none");
			// Applies to the parent segment that is still open, so the cone's faces are drawn
			// there.
			HCS.Set_Visibility("faces = on");
			HCS.Close_Segment();
		}

		public void MoveTo(long parentKey)
		{
			if (lineKey == -1)
			{
				Init(parentKey);
				return;
			}

			// Both keys are moved; the cone sits beside the line in the same parent, not inside
			// it.
			HCS.Move_Key_By_Key(lineKey, parentKey);
			HCS.Move_Key_By_Key(coneKey, parentKey);
		}

		private Vector3D GetNormal()
		{
			return EndPoint - StartPoint;
		}

		private void Release()
		{
			Utils.ReleaseKey(ref lineKey);
			Utils.ReleaseKey(ref coneKey);
		}
	}
}
