using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
	/// <summary>
	/// Provides access to the cells in a Rectangular Compound Parabolic Concentrator Object.
	/// </summary>
	[Guid("677D7BA2-73FB-414B-B115-9011B1357DFB")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IObjectCPCRectangular : IObject
	{
		/// <summary>
		/// Gets the cell containing the parameter X-Aperture
		/// </summary>
		IEditorCell XApertureCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter X-Angle (degrees)
		/// </summary>
		IEditorCell XAngleDegreesCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Y-Aperture
		/// </summary>
		IEditorCell YApertureCell { get; }

		/// <summary>
		/// Gets the cell containing the parameter Y-Angle (degrees)
		/// </summary>
		IEditorCell YAngleDegreesCell { get; }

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
		/// Gets or sets the parameter X-Aperture
		/// </summary>
		double XAperture { get; set; }

		/// <summary>
		/// Gets or sets the parameter X-Angle (degrees)
		/// </summary>
		double XAngleDegrees { get; set; }

		/// <summary>
		/// Gets or sets the parameter Y-Aperture
		/// </summary>
		double YAperture { get; set; }

		/// <summary>
		/// Gets or sets the parameter Y-Angle (degrees)
		/// </summary>
		double YAngleDegrees { get; set; }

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
