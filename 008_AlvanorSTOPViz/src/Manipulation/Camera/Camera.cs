using System;
using System.Text;
using System.Windows.Media.Media3D;
using Alvanor.STOPViz.Hoops;
using Alvanor.STOPViz.Utilities;
using Alvanor.STOPViz.Utilities.Extensions;

namespace Alvanor.STOPViz.Manipulation.Camera
{
	/// <summary>
	/// While sceneKey is -1 the camera is detached, and properties only read and write the cached
	/// fields. Once SetCamera binds it, getters read the scene and refresh the cache, so changes
	/// made by camera operators show up.
	/// </summary>
	internal sealed class Camera : ICamera
	{
		#region Data members

		/// <summary>
		/// The scene key.
		/// </summary>
		private Int64 sceneKey;
		/// <summary>
		/// The FOV.
		/// </summary>
		private Double fov;
		/// <summary>
		/// The position point.
		/// </summary>
		private Point3D position;
		/// <summary>
		/// The target point.
		/// </summary>
		private Point3D target;
		/// <summary>
		/// The projection.
		/// </summary>
		private StringBuilder projection;
		/// <summary>
		/// The up vector.
		/// </summary>
		private Vector3D up;

		/// <summary>
		/// The perspective projection type as text.
		/// </summary>
		private const String PERSPECTIVE_PROJECTION_TYPE = "perspective";
		/// <summary>
		/// The orthographic projection type as text.
		/// </summary>
		private const String ORTHOGRAHPIC_PROJECTION_TYPE = "orthographic";

		#endregion Data members

		#region Properties

		/// <summary>
		/// Gets or sets the position.
		/// </summary>
		/// <value>
		/// The position.
		/// </value>
		public Point3D Position
		{
			get
			{
				if (sceneKey != -1)
				{
					HCS.Open_Segment_By_Key(sceneKey);
					HCS.Show_Camera_Position(out var x, out var y, out var z);
					HCS.Close_Segment();

					position = new Point3D(x, y, z);
				}

				return position;
			}

			set
			{
				position = value;

				if (sceneKey != -1)
				{
					HCS.Open_Segment_By_Key(sceneKey);
					HCS.Set_Camera_Position(position.X, position.Y, position.Z);
					HCS.Close_Segment();
				}

				// Raised on every assignment, even when the value is unchanged.
				OnCameraChanged();
			}
		}

		/// <summary>
		/// Gets or sets the target.
		/// </summary>
		/// <value>
		/// The target.
		/// </value>
		public Point3D Target
		{
			get
			{
				if (sceneKey != -1)
				{
					HCS.Open_Segment_By_Key(sceneKey);
					HCS.Show_Camera_Target(out var x, out var y, out var z);
					HCS.Close_Segment();

					target = new Point3D(x, y, z);
				}

				return target;
			}

			set
			{
				target = value;

				if (sceneKey != -1)
				{
					HCS.Open_Segment_By_Key(sceneKey);
					HCS.Set_Camera_Target(target.X, target.Y, target.Z);
					HCS.Close_Segment();
				}

				OnCameraChanged();
			}
		}

		/// <summary>
		/// Gets or sets up.
		/// </summary>
		/// <value>
		/// The up.
		/// </value>
		public Vector3D Up
		{
			get
			{
				if (sceneKey != -1)
				{
					HCS.Open_Segment_By_Key(sceneKey);
					HCS.Show_Camera_Up_Vector(out var x, out var y, out var z);
					HCS.Close_Segment();

					up = new Vector3D(x, y, z);
				}

				return up;
			}

			set
			{
				up = value;

				if (sceneKey != -1)
				{
					HCS.Open_Segment_By_Key(sceneKey);
					HCS.Set_Camera_Up_Vector(value.X, value.Y, value.Z);
					HCS.Close_Segment();
				}

				OnCameraChanged();
			}
		}

		/// <summary>
		/// Gets or sets the field of view angle.
		/// </summary>
		/// <value>
		/// The field of view angle.
		/// </value>
		public Double Fov
		{
			get
			{
				if (sceneKey != -1)
				{
					HCS.Open_Segment_By_Key(sceneKey);
					HCS.Show_Camera_Field(out var width, out var height);
					// Only the field width is read; the setter always writes a square field.
					fov = width;
					HCS.Close_Segment();
				}

				return fov;
			}

			set
			{
				fov = value;

				if (sceneKey != -1)
				{
					HCS.Open_Segment_By_Key(sceneKey);
					HCS.Set_Camera_Field(fov, fov);
					HCS.Close_Segment();
				}

				OnCameraChanged();
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether the view projection is perspective.
		/// </summary>
		/// <value>
		///   <c>true</c> if perspective; otherwise, <c>false</c>.
		/// </value>
		public Boolean Perspective
		{
			get
			{
				if (sceneKey != -1)
				{
					HCS.Open_Segment_By_Key(sceneKey);
					HCS.Show_Camera_Projection(projection);
					HCS.Close_Segment();
				}

				// Any projection text other than "perspective" reads as false.
				return projection.ToString() == PERSPECTIVE_PROJECTION_TYPE;
			}

			set
			{
				projection = new StringBuilder(value ? PERSPECTIVE_PROJECTION_TYPE : ORTHOGRAHPIC_PROJECTION_TYPE);

				if (sceneKey != -1)
				{
					HCS.Open_Segment_By_Key(sceneKey);
					HCS.Set_Camera_Projection(projection.ToString());
					HCS.Close_Segment();
				}

				OnCameraChanged();
			}
		}
		#endregion Properties

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="Camera" /> class.
		/// </summary>
		internal Camera()
		{
			sceneKey = -1;

			// Default: half a unit along -Z looking at the origin, Y up, field 2.0, perspective.
			position = new Point3D(0, 0.0, -0.5);
			target = new Point3D(0.0, 0.0, 0.0);
			up = Constants.UnitY;
			fov = 2.0;
			projection = new StringBuilder(PERSPECTIVE_PROJECTION_TYPE);
		}

		#endregion Constructors

		#region Methods

		/// <summary>
		/// Sets the camera.
		/// </summary>
		/// <param name="sceneKey">The scene to set.</param>
		internal void SetCamera(Int64 sceneKey)
		{
			HCS.Open_Segment_By_Key(sceneKey);
			// sceneKey is assigned only after this call. For a detached camera, the getters
			// therefore return the cached values rather than querying the new scene.
			HCS.Set_Camera(Position.ToArray(), Target.ToArray(), Up.ToArray(), Fov, Fov, projection.ToString());
			HCS.Close_Segment();

			this.sceneKey = sceneKey;
		}

		/// <summary>
		/// Shows the camera.
		/// </summary>
		/// <param name="viewOwner">The view owner.</param>
		/// <returns></returns>
		internal static Camera ShowCamera(HView viewOwner)
		{
			var cameraPosition = new Single[3];
			var cameraTarget = new Single[3];
			var cameraUpVector = new Single[3];
			var projection = new StringBuilder(32);

			HCS.Open_Segment_By_Key(viewOwner.GetSceneKey());
			// The field height is discarded; Fov keeps only the width.
			HCS.Show_Camera(cameraPosition, cameraTarget, cameraUpVector, out var fieldWidth, out _, projection);
			HCS.Close_Segment();

			// The initializer runs while the new camera is detached, so the setters fill only its
			// cache, and CameraChanged has no subscribers yet.
			return new Camera
			{
				Position = new Point3D(cameraPosition[0], cameraPosition[1], cameraPosition[2]),
				Target = new Point3D(cameraTarget[0], cameraTarget[1], cameraTarget[2]),
				Up = new Vector3D(cameraUpVector[0], cameraUpVector[1], cameraUpVector[2]),
				Fov = fieldWidth,
				projection = projection
			};
		}

		/// <summary>
		/// Updates the camera parameters.
		/// </summary>
		/// <param name="position">The position.</param>
		/// <param name="target">The target.</param>
		/// <param name="up">Up.</param>
		/// <param name="fov">The fov.</param>
		/// <param name="projection"></param>
		public void UpdateCameraParams(Point3D position, Point3D target, Vector3D up, Double? fov, String projection = null)
		{
			this.position = position;
			this.target = target;
			this.up = up;

			// Position, target and up are always replaced, while field and projection change only
			// when given. The scene is updated within one open segment, and CameraChanged is
			// raised once.
			if (fov != null)
				this.fov = fov.Value;

			if (projection != null)
				this.projection = new StringBuilder(projection);

			if (sceneKey != -1)
			{
				HCS.Open_Segment_By_Key(sceneKey);
				HCS.Set_Camera_Position(position.X, position.Y, position.Z);
				HCS.Set_Camera_Target(target.X, target.Y, target.Z);
				HCS.Set_Camera_Up_Vector(up.X, up.Y, up.Z);

				if (fov != null)
					HCS.Set_Camera_Field(this.fov, this.fov);

				if (projection != null)
					HCS.Set_Camera_Projection(projection);

				HCS.Close_Segment();
			}

			OnCameraChanged();
		}

		/// <summary>
		/// Updates the camera parameters.
		/// </summary>
		/// <param name="viewMode">The camera mode.</param>
		/// <exception cref="NotImplementedException"></exception>
		public void SetViewMode(ViewMode viewMode)
		{
			switch (viewMode)
			{
				case ViewMode.Iso:
					// Each preset keeps the current field and projection. Iso looks from (0, 1, 0)
					// toward (0.5, 0.5, 0.5), with Constants.One as the up vector.
					UpdateCameraParams(new Point3D(0, 1.0, 0), new Point3D(0.5, 0.5, 0.5), Constants.One, null);
					break;
				case ViewMode.XY:
					// XY looks from +Z at the origin, with +Y up.
					UpdateCameraParams(new Point3D(0, 0, 1.0), new Point3D(0, 0, 0), new Vector3D(0, 1.0, 0), null);
					break;
				case ViewMode.YZ:
					// YZ looks from -X at the origin, with +Y up.
					UpdateCameraParams(new Point3D(-1.0, 0, 0), new Point3D(0, 0, 0), new Vector3D(0, 1.0, 0), null);
					break;
				case ViewMode.XZ:
					// XZ looks from +Y at the origin, with +X up.
					UpdateCameraParams(new Point3D(0, 1.0, 0), new Point3D(0, 0, 0), new Vector3D(1.0, 0, 0), null);
					break;
				default:
					// Any other ViewMode throws.
					throw new NotImplementedException();
			}

			OnCameraChanged();
		}
		#endregion Methods

		#region Events

		/// <summary>
		/// Occurs when [camera changed].
		/// </summary>
		public event EventHandler CameraChanged;

		/// <summary>
		/// Called when [camera changed].
		/// </summary>
		private void OnCameraChanged()
		{
			CameraChanged?.Invoke(this, EventArgs.Empty);
		}

		#endregion Events
	}
}
