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

	/// <summary>
	/// Camera state of a view. The Camera implementation raises CameraChanged from every setter and
	/// uses Fov as both field width and height.
	/// </summary>
	public interface ICamera
	{
		/// <summary>
		/// Gets or sets the position.
		/// </summary>
		/// <value>
		/// The position.
		/// </value>
		Point3D Position { get; set; }

		/// <summary>
		/// Gets or sets the target.
		/// </summary>
		/// <value>
		/// The target.
		/// </value>
		Point3D Target { get; set; }

		/// <summary>
		/// Gets or sets up.
		/// </summary>
		/// <value>
		/// The up.
		/// </value>
		Vector3D Up { get; set; }

		/// <summary>
		/// Gets or sets the field of view angle.
		/// </summary>
		/// <value>
		/// The field of view angle.
		/// </value>
		Double Fov { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether the view projection is perspective.
		/// </summary>
		/// <value>
		///   <c>true</c> if perspective; otherwise, <c>false</c>.
		/// </value>
		Boolean Perspective { get; set; }

		/// <summary>
		/// Occurs when [camera changed].
		/// </summary>
		event EventHandler CameraChanged;

		/// <summary>
		/// fov is nullable and projection defaults to null, so a caller can omit either while still
		/// passing position, target and up.
		/// </summary>
		void UpdateCameraParams(Point3D position, Point3D target, Vector3D up, double? fov, string projection = null);

		void SetViewMode(ViewMode viewMode);
	}
}
