/*
 * Declares the dual COM settings interface for ray fan plots and the two enums that pick which
 * aberration component each fan shows. The two enums use the same names in opposite numeric order,
 * which matters to any code that moves values between them.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Analysis.Settings.Fans
{
    /// <summary>
    /// Enums for SagittalAberrationComponent property.
    /// </summary>
    [ComVisible(true), Guid("B6387306-BE6D-4F21-BA1D-31E4CB45BEE3")]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "SA1600:ElementsMustBeDocumented", Justification = "Enum GUID is provided via the ComVisibleAttribute.")]
	public enum SagittalAberrationComponent
    {
        /// <summary>
        /// Here X is 0 and Y is 1, the reverse of TangentialAberrationComponent, so an unset value
        /// means Aberration_X. Casting 0 from this enum into the tangential one yields
        /// Aberration_Y.
        /// </summary>
        Aberration_X = 0,

        Aberration_Y = 1,
    }

    /// <summary>
    /// Enums for TangentialAberrationComponent property.
    /// </summary>
    [ComVisible(true), Guid("ADE64B08-169F-441E-8CCA-6092241363A4")]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "SA1600:ElementsMustBeDocumented", Justification = "Enum GUID is provided via the ComVisibleAttribute.")]
	public enum TangentialAberrationComponent
    {
        /// <summary>
        /// Y is 0 here, so a Tangential property that was never set reads as Aberration_Y.
        /// </summary>
        Aberration_Y = 0,

        Aberration_X = 1,
    }

    /// <summary>
    /// Interface for IAS_Fan.
    /// </summary>
    [ComVisible(true), Guid("EB02A480-7000-4B85-A0B9-98EAB30B96A9"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "SA1600:ElementsMustBeDocumented", Justification = "Interface GUID is provided via the ComVisibleAttribute.")]
	public interface IAS_Fan : IAS_
    {
        IAS_Field Field { get; }
        IAS_Surface Surface { get; }
        IAS_Wavelength Wavelength { get; }
        /// <summary>
        /// NumberOfRays is a plain int, and its type sets no range.
        /// </summary>
        int NumberOfRays { get; set; }
        double PlotScale { get; set; }
        bool CheckApertures { get; set; }
        bool VignettedPupil { get; set; }
        bool UseDashes { get; set; }
        SagittalAberrationComponent Sagittal { get; set; }
        TangentialAberrationComponent Tangential { get; set; }
    }

}
