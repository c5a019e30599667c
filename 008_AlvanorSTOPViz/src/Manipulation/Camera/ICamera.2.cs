using System;
using System.Windows.Media.Media3D;

namespace Alvanor.STOPViz.Manipulation.Camera
{
	/// <summary>
	/// Iso is the first member, so it is the value of an unset ViewMode.
	/// </summary>
	public enum ViewMode
	{
		Iso,
		XY,
		YZ,
		XZ,
	}

	public interface ICamera
	{
		#region Properties
		Point3D Position { get; set; }
		Point3D Target { get; set; }
		Vector3D Up { get; set; }
		double Fov { get; set; }
		bool Perspective { get; set; }
		#endregion Properties

		#region Events

		event EventHandler CameraChanged;

		#endregion Events

		#region Methods

		/// <summary>
		/// fov is nullable and projection defaults to null, so a caller can omit either while still
		/// passing position, target and up.
		/// </summary>
		void UpdateCameraParams(Point3D position, Point3D target, Vector3D up, double? fov, string projection = null);

		void SetViewMode(ViewMode viewMode);

		#endregion Methods
	}
}
