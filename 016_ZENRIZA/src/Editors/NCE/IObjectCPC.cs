using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
	/// <summary>
	/// Provides access to the cells in a Compound Parabolic Concentrator Object.
	/// </summary>
	[Guid("B92C47E6-4FE0-45E5-A40B-8A525601BC06")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IObjectCPC : IObject
	{
		/// <summary>
		/// Gets the cell containing the parameter Radial Aperture
		/// </summary>
		IEditorCell RadialApertureCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Angle (degrees)
		/// </summary>
		IEditorCell AngleDegreesCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Length
		/// </summary>
		IEditorCell LengthCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Volume (follows surface closure)
		/// </summary>
		IEditorCell IsVolumeCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Volume Index
		/// </summary>
		IEditorCell VolumeIndexCell { get; }


		/// <summary>
		/// Gets or sets the parameter Radial Aperture
		/// </summary>
		double RadialAperture { get; set; }

		/// <summary>
		/// Gets or sets the parameter Angle (degrees)
		/// </summary>
		double AngleDegrees { get; set; }

		/// <summary>
		/// Gets or sets the parameter Length
		/// </summary>
		double Length { get; set; }

		/// <summary>
		/// Gets or sets the parameter Volume (follows surface closure)
		/// </summary>
		bool IsVolume { get; set; }

		/// <summary>
		/// Gets or sets the parameter Volume Index
		/// </summary>
		double VolumeIndex { get; set; }
	}
}
