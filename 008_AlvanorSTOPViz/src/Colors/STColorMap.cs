/*
 * Declares color space tags and the read-only contract for a color map.
 */
namespace Alvanor.STOPViz.Colors
{
	public enum ColorSpace
	{
		RGB,
		RGBA,
	}

	public interface IColorMap
	{
		#region Properties
		ColorSpace ColorSpace { get; }
		int Size { get; }
		float[] Palette { get; }
		#endregion Properties
	}
}
