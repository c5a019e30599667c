/*
 * Declares dual COM settings interfaces for three diffraction-efficiency analyses that differ
 * mainly in which range they sweep. The 2D interface carries both a wavelength range and an angle
 * range, the angular one only the angle range, and the chromatic one only the wavelength range.
 * All three repeat the same object-number and source members with no shared base beyond IAS_. A
 * member added to one of them is therefore not seen through the other two.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Analysis.Settings.DiffractionEfficiency
{
    /// <summary>
    /// Interface for IAS_DiffEfficiency2D.
    /// </summary>
    [ComVisible(true), Guid("99AFEE51-3A44-423A-BBE3-1EF4C1558979"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "SA1600:ElementsMustBeDocumented", Justification = "Interface GUID is provided via the ComVisibleAttribute.")]
	public interface IAS_DiffEfficiency2D : IAS_
    {
        /// <summary>
        /// This SampleSize uses SampleSizes, while the angular and chromatic interfaces use
        /// SampleSizes_Pow2Plus1. A sample-size value cannot move between them without a cast.
        /// </summary>
        SampleSizes SampleSize { get; set; }
        IAS_Surface Surface { get; }
        IAS_Field Field { get; }
        IAS_Wavelength Wavelength { get; }

        /// <summary>
        /// Each bound has its own setter, and the interface states no order between the Min and Max
        /// values.
        /// </summary>
        double MinWavelength { get; set; }
        double MaxWavelength { get; set; }
        double MinAngle { get; set; }
        double MaxAngle { get; set; }

        /// <summary>
        /// HologramObject, AmbientObject, DetectorObject and InsideOfObject are plain ints, and
        /// their type carries no range.
        /// </summary>
        int HologramObject { get; set; }
        int AmbientObject { get; set; }
        int DetectorObject { get; set; }

        /// <summary>
        /// The block from srcPositionX to srcPrePropagation, plus InsideOfObject, is repeated
        /// member for member and in the same order in all three interfaces. An edit to one copy has
        /// to be mirrored in the others.
        /// </summary>
        double srcPositionX { get; set; }
        double srcPositionY { get; set; }
        double srcPositionZ { get; set; }
        bool srcUnpolarized { get; set; }
        bool srcXTitled { get; set; }
        double srcPolJx { get; set; }
        double srcPolJy { get; set; }
        double srcPrePropagation { get; set; }
        int InsideOfObject { get; set; }
    }

    /// <summary>
    /// Interface for IAS_DiffEfficiencyAngular.
    /// </summary>
    [ComVisible(true), Guid("FC507098-E3B8-40C7-A67F-E8645D43F0EE"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "SA1600:ElementsMustBeDocumented", Justification = "Interface GUID is provided via the ComVisibleAttribute.")]
	public interface IAS_DiffEfficiencyAngular : IAS_
    {
        /// <summary>
        /// SampleSize here is SampleSizes_Pow2Plus1, the same type the chromatic interface uses, so
        /// values pass between those two without conversion.
        /// </summary>
        SampleSizes_Pow2Plus1 SampleSize { get; set; }
        IAS_Surface Surface { get; }
        IAS_Field Field { get; }
        IAS_Wavelength Wavelength { get; }

        double MinAngle { get; set; }
        double MaxAngle { get; set; }

        int HologramObject { get; set; }
        int AmbientObject { get; set; }
        int DetectorObject { get; set; }

        double srcPositionX { get; set; }
        double srcPositionY { get; set; }
        double srcPositionZ { get; set; }
        bool srcUnpolarized { get; set; }
        bool srcXTitled { get; set; }
        double srcPolJx { get; set; }
        double srcPolJy { get; set; }
        double srcPrePropagation { get; set; }
        int InsideOfObject { get; set; }
    }

    /// <summary>
    /// Interface for IAS_DiffEfficiencyChromatic.
    /// </summary>
    [ComVisible(true), Guid("773DBE99-0037-4675-BA41-82DD7DB21DEA"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "SA1600:ElementsMustBeDocumented", Justification = "Interface GUID is provided via the ComVisibleAttribute.")]
	public interface IAS_DiffEfficiencyChromatic : IAS_
    {
        SampleSizes_Pow2Plus1 SampleSize { get; set; }
        IAS_Surface Surface { get; }
        IAS_Field Field { get; }
        IAS_Wavelength Wavelength { get; }

        double MinWavelength { get; set; }
        double MaxWavelength { get; set; }

        int HologramObject { get; set; }
        int AmbientObject { get; set; }
        int DetectorObject { get; set; }

        double srcPositionX { get; set; }
        double srcPositionY { get; set; }
        double srcPositionZ { get; set; }
        bool srcUnpolarized { get; set; }
        bool srcXTitled { get; set; }
        double srcPolJx { get; set; }
        double srcPolJy { get; set; }
        double srcPrePropagation { get; set; }
        int InsideOfObject { get; set; }
    }
}
