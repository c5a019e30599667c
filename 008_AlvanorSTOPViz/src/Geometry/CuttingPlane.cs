/*
 * Places a HOOPS cutting plane in its own root segment and moves it by that segment's modelling
 * matrix. An optional drawn plane and an optional drag handle sit below a geometry subsegment.
 * Init creates the root segment and calls Show, which builds the cutting plane and the geometry
 * subsegment, adds the plane and handle if enabled, and applies the pose, color map and opacity
 * from lastParams. Hide saves the current pose into lastParams before flushing, so a later Show
 * restores it, while Reset returns to the parameters given to the constructor. The Parameters
 * getter undoes Reset's matrix to read the current pose back.
 */
using System;
using System.Text;
using Alvanor.STOPViz.Colors;
using Alvanor.STOPViz.Utilities;
using Alvanor.STOPViz.Utilities.Extensions;
using Matrix = System.Windows.Media.Media3D.Matrix3D;
using System.Windows.Media.Media3D;

namespace Alvanor.STOPViz.Geometry
{
	internal sealed class CuttingPlane : GeometryTraits, ICuttingPlane, IDisposable
	{
		public CuttingPlaneParams OriginalParameters { get; }

		/// <summary>
		/// Reads the modelling matrix M, which Reset set to B⁻¹·O and a handle drag may since have
		/// changed, and premultiplies it by (B⁻¹·O)⁻¹ for the original O. Right after Reset this
		/// product is identity, so the original values come back unchanged.
		/// </summary>
		public CuttingPlaneParams Parameters
		{
			get
			{
				var transformationMatrix = new float[16];
				HCS.Open_Segment_By_Key(RootSegment);
				HCS.Show_Modelling_Matrix(transformationMatrix);
				HCS.Close_Segment();

				var transformation = new Matrix(transformationMatrix[0], transformationMatrix[1], transformationMatrix[2], transformationMatrix[3],
												transformationMatrix[4], transformationMatrix[5], transformationMatrix[6], transformationMatrix[7],
												transformationMatrix[8], transformationMatrix[9], transformationMatrix[10], transformationMatrix[11],
												transformationMatrix[12], transformationMatrix[13], transformationMatrix[14], transformationMatrix[15]);

				var originalTransformation = MakeTransformationMatrix(OriginalParameters.OrientationX, OriginalParameters.OrientationZ, OriginalParameters.Center);
				var baseFrame = MakeTransformationMatrix(new Vector3D(1, 0, 0), new Vector3D(0, 1, 0), new Point3D(0, 0, 0));
				baseFrame.Invert();

				var inverseTransformation = baseFrame * originalTransformation;
				inverseTransformation.Invert();

				transformation = inverseTransformation * transformation;

				// Cloning keeps Width, Height and the colors of the original, and only the three
				// pose fields are overwritten below.
				var cuttingParams = (CuttingPlaneParams)OriginalParameters.Clone();

				cuttingParams.Center = transformation.Transform(cuttingParams.Center);
				// WPF's Transform of a Vector3D ignores the translation row, so only Center picks
				// up the offset.
				cuttingParams.OrientationX = transformation.Transform(cuttingParams.OrientationX);
				cuttingParams.OrientationZ = transformation.Transform(cuttingParams.OrientationZ);

				return cuttingParams;
			}
		}

		private bool useHandle;
		private bool usePlane;
		/// <summary>
		/// -1 means no geometry subsegment exists, which is what IsVisualized tests and what Show,
		/// Hide and SetPlane check.
		/// </summary>
		private long geometrySegment = -1;
		private long handleSegmentKey = -1;
		/// <summary>
		/// Pose and style used by Show, SetPlane and SetHandle. Hide refreshes it from Parameters.
		/// </summary>
		private CuttingPlaneParams lastParams;
		private HBaseView baseView;
		private IPlane plane;

		public override bool IsVisualized { get { return geometrySegment != -1; } }
		public override bool CutGeometry { get { return false; } set { } }
		public override Matrix Transformation { get { return default(Matrix); } set { } }
		public override Highlighting Highlighting { get { return null; } set { } }
		internal bool IsHandleLocked { get; set; }

		public bool UseHandle
		{
			get { return useHandle; }
			set
			{
				// While IsHandleLocked is set, a change is dropped silently and no update event is
				// raised.
				if (value == useHandle || IsHandleLocked)
					return;
				useHandle = value;
				if (useHandle)
					SetHandle();
				else
					RemoveHandle();

				OnGeometryUpdated("UseHandle");
			}
		}

		public bool UsePlane
		{
			get { return usePlane; }
			set
			{
				if (value == usePlane)
					return;

				usePlane = value;
				if (usePlane)
					SetPlane();
				else
					RemovePlane();

				OnGeometryUpdated("UsePlane");
			}
		}

		public CuttingPlane(CuttingPlaneParams parameters)
		{
			OriginalParameters = (CuttingPlaneParams)parameters.Clone();
			lastParams = (CuttingPlaneParams)parameters.Clone();
		}

		/// <summary>
		/// Callers get a compile error here because the handle setup needs the base view passed to
		/// the other overload.
		/// </summary>
		[Obsolete("This method has been deprecated. Use Init(HCS_KEY, HBaseView) instead.", true)]
		public override long Init(long parentSegment)
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// Reinitializing releases any earlier segments first, then creates a fresh unnamed root
		/// under parentSegment and shows it.
		/// </summary>
		public long Init(long parentSegment, HBaseView baseView)
		{
			this.baseView = baseView;

			Disposed = false;
			if (RootSegment != -1)
				Release();

			HCS.Open_Segment_By_Key(parentSegment);
			RootSegment = HCS.Create_Segment(string.Empty);
			HCS.Close_Segment();

			Show();

			return RootSegment;
		}

		public bool Show()
		{
			if (geometrySegment != -1 || RootSegment == -1)
				return false;

			HCS.Open_Segment_By_Key(RootSegment);
			// Coefficients (0,1,0,0) describe the local plane y = 0. Reset's inverse base frame
			// turns this local Y normal into Z, and the pose matrix then turns Z into
			// OrientationZ.
			HCS.Insert_Cutting_Plane(0, 1, 0, 0);

			geometrySegment = HCS.Open_Segment(string.Empty);
			HCS.Set_Visibility("cutting planes = off");
			HCS.Close_Segment();
			HCS.Close_Segment();

			// SetPlane and SetHandle return early when there is no geometry subsegment, so they
			// must run after it is created above.
			if (usePlane)
				SetPlane();
			Reset(lastParams.OrientationX, lastParams.OrientationZ, lastParams.Center);

			ColorMap = null;
			ColorMap = lastParams.ColorMap;
			UpdateOpacity();

			if (useHandle)
				SetHandle();

			OnGeometryUpdated("Show");

			return true;
		}

		public bool Hide()
		{
			if (geometrySegment == -1 || RootSegment == -1)
				return false;

			// Saved before the flush so Show rebuilds at the dragged pose rather than the original
			// one.
			lastParams = Parameters;

			HCS.Open_Segment_By_Key(RootSegment);
			HCS.Flush_Geometry(".");
			HCS.Flush_Contents(".", "subsegments");
			geometrySegment = -1;
			HCS.Close_Segment();

			OnGeometryUpdated("Hide");

			return true;
		}

		public void Reset()
		{
			Reset(OriginalParameters.OrientationX, OriginalParameters.OrientationZ, OriginalParameters.Center);
		}

		protected override void Release()
		{
			if (plane != null)
				plane.Dispose();
			Utils.ReleaseKey(ref geometrySegment);
			base.Release();
		}

		protected override void UpdateOpacity()
		{
			// Transmission is the complement of opacity, so Opacity 0.25 gives a gray transmission
			// of 0.75 on faces and edges.
			var color = new RGBColor(1 - Opacity, 1 - Opacity, 1 - Opacity);

			HCS.Open_Segment_By_Key(geometrySegment);
			var colorString = color.ToHOOPSString();
			HCS.Set_Color("faces = (transmission = (" + colorString + ")), edges = (transmission = (" + colorString + ")),");
			HCS.Close_Segment();
		}

		protected override void UpdateHighlighting()
		{
			throw new NotSupportedException();
		}

		private void Reset(Vector3D orientationX, Vector3D orientationZ, Point3D cener)
		{
			var originalTransformation = MakeTransformationMatrix(orientationX, orientationZ, cener);
			// With X=(1,0,0) and Z=(0,1,0), the derived Y is (0,0,-1), so this frame maps local Y
			// to -Z and its inverse maps Y to Z.
			var baseFrame = MakeTransformationMatrix(new Vector3D(1, 0, 0), new Vector3D(0, 1, 0), new Point3D(0, 0, 0));

			baseFrame.Invert();

			var transformation = baseFrame * originalTransformation;

			UpdateTransformation(transformation);
			OnGeometryUpdated("Reset");
		}

		//  Orientations are in the format by column.
		private Matrix MakeTransformationMatrix(Vector3D orientationX, Vector3D orientationZ, Point3D center)
		{
			// Y is the normalized Z × X, which completes a right-handed frame when X and Z are
			// perpendicular unit vectors.
			var orientationY = Utils.Normalize(Vector3D.CrossProduct(orientationZ, orientationX)); 
			return new Matrix(orientationX.X, orientationX.Y, orientationX.Z, 0,
							  orientationY.X, orientationY.Y, orientationY.Z, 0, 
							  orientationZ.X, orientationZ.Y, orientationZ.Z, 0,
							  center.X, center.Y, center.Z,                   1);
		}

		private void UpdateTransformation(Matrix transformation)
		{
			HCS.Open_Segment_By_Key(RootSegment);
			HCS.Set_Modelling_Matrix(transformation.ToArray());
			HCS.Close_Segment();
		}

		private void SetHandle()
		{
			if (RootSegment == -1 || geometrySegment == -1)
				return;

			HUtilityGeomHandle.SetupCuttingPlaneManipulator(RootSegment, baseView, null);

			HCS.Open_Segment_By_Key(RootSegment);
			handleSegmentKey = HCS.Open_Segment("cpbox");
			// The "..." search visits every segment below cpbox, and each one found gets its
			// geometry colored with lastParams.Color as a color index.
			HCS.Begin_Segment_Search("...");
			StringBuilder name = new StringBuilder(1024);
			while (HCS.Find_Segment(name))
			{
				HCS.Open_Segment(name.ToString());
				HCS.Set_Color_By_Index("geometry", lastParams.Color);
				HCS.Close_Segment();
			}
			HCS.End_Segment_Search();
			HCS.Close_Segment();
			HCS.Close_Segment();

		}

		private void SetPlane()
		{
			if (RootSegment == -1 || geometrySegment == -1)
				return;

			// The plane sits at the local origin along the local axes, so it follows the root
			// modelling matrix. Its OrientationZ (0,1,0) is the same local axis as the cutting
			// plane's normal.
			var newPlane = new Plane
			{
				Width = lastParams.Width,
				Height = lastParams.Height,
				Center = new Point3D(0, 0, 0),
				AreEdgesVisible = true,
				FaceColor = lastParams.FaceColor,
				OrientationX = new Vector3D(1, 0, 0),
				OrientationZ = new Vector3D(0, 1, 0),
				Opacity = Opacity
			};

			newPlane.Init(geometrySegment);
			newPlane.ExcludeBounding = true;
			plane = newPlane;
		}

		private void RemoveHandle()
		{
			if (RootSegment == -1 || handleSegmentKey == -1)
				return;

			Utils.ReleaseKey(ref handleSegmentKey);
		}

		private void RemovePlane()
		{
			if (RootSegment == -1 || geometrySegment == -1)
				return;

			if (plane != null)
				plane.Dispose();
		}
	}

	public class CuttingPlaneParams : ICloneable
	{
		public double Width { get; set; }
		public double Height { get; set; }
		public Vector3D OrientationX { get; set; }
		public Vector3D OrientationZ { get; set; }
		public Point3D Center { get; set; }
		public IColorMap ColorMap { get; set; }
		public RGBColor FaceColor { get; set; }
		public int Color { get; set; }

		public object Clone()
		{
			// This is a shallow copy: the ColorMap reference is shared between copies, while the
			// WPF vector and point values are copied.
			return MemberwiseClone();
		}
	}
}
