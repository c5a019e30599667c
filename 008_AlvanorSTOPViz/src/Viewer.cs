/*
 * Declares rendering modes, plus enums for axis display, mouse operators and buttons, cutting
 * plane orientation and handedness.
 */
namespace Alvanor.STOPViz
{
	public enum RenderingMode
	{
		Default = 0,
		Wireframe = 1,
		/// <summary>
		/// These values are fixed and not sequential, and HiddenLine (6) sits below Flat (7). Any
		/// cast or numeric comparison relies on them staying exactly as written.
		/// </summary>
		Flat = 7,
		HiddenLine = 6,
		Gouraud = 8,
		Phong = 10,
		Presentation = 11
	}
}

namespace Alvanor.STOPViz.Manipulation
{
	#region ENUMS
	public enum AxisMode
	{
		AxisOff,
		AxisSimple,
		AxisCenter,
		AxisOn,
		None
	}

	public enum OperatorType
	{
		Orbit,
		RelativeOrbit,
		Pan,
		PanWithLimitation,
		Zoom,
		ZoomWithLimitation,
		ZoomBox,
		ZoomBoxWithLimitation
	}

	public enum MouseButton
	{
		Left,
		Right,
		Middle,
		Whell
	}

	public enum CuttingPlaneMode
	{
		XY,
		YZ,
		XZ
	}

	public enum Handedness
	{
		Left,
		Right
	}
	#endregion ENUMS
}
