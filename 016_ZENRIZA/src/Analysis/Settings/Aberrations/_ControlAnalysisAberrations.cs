/*
 * Declares the settings interfaces that COM clients use to configure aberration analyses, along
 * with two enums those interfaces take. Each interface derives from IAS_ and is dual, so a client
 * can call it late-bound by name or early-bound through its vtable. The fixed Guid on every type
 * keeps its COM identity the same from build to build. The interfaces hand out Field, Surface or
 * Wavelength objects as get-only properties and take every other setting as a plain get/set value.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Analysis.Settings.Aberrations
{
    /// <summary>
    /// Enums for ZernikeCoefficientTypes property.
    /// </summary>
    [ComVisible(true), Guid("D4600E8A-2676-4B94-B8CB-1D1A54942A5E")]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "SA1600:ElementsMustBeDocumented", Justification = "Enum GUID is provided via the ComVisibleAttribute.")]    
	public enum ZernikeCoefficientTypes
    {
        /// <summary>
        /// Values are explicit because COM clients pass and store the raw integer, so renumbering
        /// Fringe, Standard or Annular would change what existing callers select. Fringe is 0, so a
        /// field of this type that was never set reads as Fringe.
        /// </summary>
        Fringe = 0,

        Standard = 1,

        Annular = 2
    }

    /// <summary>
    /// Enums for RayTraceType property.
    /// </summary>
    [ComVisible(true), Guid("A74A380E-49EA-4F15-8818-7DC1574BA059")]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "SA1600:ElementsMustBeDocumented", Justification = "Enum GUID is provided via the ComVisibleAttribute.")]    
	public enum RayTraceType
    {
        /// <summary>
        /// IAS_RayTrace.Type takes this enum, and its explicit values matter for the same reason as
        /// in ZernikeCoefficientTypes. A value that was never set is 0, which reads as
        /// DirectionCosines.
        /// </summary>
        DirectionCosines = 0,

        TangentAngle = 1,

        YmUmYcUc = 2
    }

    /// <summary>
    /// Interface for IAS_FullFieldAberration.
    /// </summary>
    [ComVisible(true), Guid("5FEC3315-407B-4377-995D-16F77D21D804"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "SA1600:ElementsMustBeDocumented", Justification = "Interface GUID is provided via the ComVisibleAttribute.")]
	public interface IAS_FullFieldAberration : IAS_
    {
        /// <summary>
        /// In a dual interface the declaration order fixes each member's vtable slot. Inserting or
        /// reordering members here breaks early-bound clients built against the old layout, so new
        /// members go at the end.
        /// </summary>
        FFA_FieldShapes FieldShape { get; set; }
        double XFieldWidth { get; set; }
        double YFieldWidth { get; set; }

        FFA_DecompositionTypes Decomposition { get; set; }
        int MaximumTerm { get; set; }
        /// <summary>
        /// AberrationType and AberrationNumber have no setters. The current choice changes only
        /// through SetAberrationByType or SetAberrationByNumber, and these two getters read back
        /// what was chosen. Each Set method returns a bool for the caller to check.
        /// </summary>
        FFA_AberrationTypes AberrationType { get; }
        int AberrationNumber { get; }
        bool SetAberrationByType(FFA_AberrationTypes type);
        bool SetAberrationByNumber(int aberrationNumber);
        /// <summary>
        /// Wavelength and Field come back as objects with no setter, so a client cannot swap in a
        /// different instance through this interface.
        /// </summary>
        IAS_Wavelength Wavelength { get; }
        IAS_Field Field { get; }
        int XFieldSampling { get; set; }
        int YFieldSampling { get; set; }
        SampleSizes PupilSampling { get; set; }
        FFA_ShowAsTypes ShowAs { get; set; }
        FFA_DisplayTypes Display { get; set; }
    }

    /// <summary>
    /// Interface for IAS_GridDistortion.
    /// </summary>
    [ComVisible(true), Guid("385DAFBB-350F-4612-8608-748541B87B11"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "SA1600:ElementsMustBeDocumented", Justification = "Interface GUID is provided via the ComVisibleAttribute.")]
	public interface IAS_GridDistortion : IAS_
    {
        IAS_Field Field { get; }
        IAS_Wavelength Wavelength { get; }
        bool SymmetricMagnification { get; set; }
        double ScaleFactor { get; set; }
        double Aspect { get; set; }
        double FieldWidth { get; set; }
        int GridNumber { get; set; }
        /// <summary>
        /// Method and RotateText are plain ints with no enum, so the type gives them no named
        /// values and no range.
        /// </summary>
        int Method { get; set; }
        int RotateText { get; set; }
    }

    /// <summary>
    /// Interface for IAS_LateralColor.
    /// </summary>
    [ComVisible(true), Guid("A3366B2A-8C3A-4C39-BC12-0EE405BEBCDA"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "SA1600:ElementsMustBeDocumented", Justification = "Interface GUID is provided via the ComVisibleAttribute.")]
	public interface IAS_LateralColor : IAS_
    {
        /// <summary>
        /// IAS_LateralColor, IAS_LongitudinalAberration and IAS_SeidelDiagram each declare their
        /// own PlotScale. They share no base beyond IAS_, so code that sets plot scale on all three
        /// must go through each interface separately.
        /// </summary>
        bool AllWavelengths { get; set; }
        bool ShowAiryDisk { get; set; }
        bool UseRealRays { get; set; }
        double PlotScale { get; set; }
    }

    /// <summary>
    /// Interface for IAS_LongitudinalAberration.
    /// </summary>
    [ComVisible(true), Guid("8F625B27-F93D-433D-8898-AC299A5BD653"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "SA1600:ElementsMustBeDocumented", Justification = "Interface GUID is provided via the ComVisibleAttribute.")]
	public interface IAS_LongitudinalAberration : IAS_
    {
        bool UseDashes { get; set; }
        double PlotScale { get; set; }
    }

    /// <summary>
    /// Interface for IAS_RayTrace.
    /// </summary>
    [ComVisible(true), Guid("DA20BBDB-D41F-4532-B148-7694469C0251"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "SA1600:ElementsMustBeDocumented", Justification = "Interface GUID is provided via the ComVisibleAttribute.")]
	public interface IAS_RayTrace : IAS_
    {
        IAS_Field Field { get; }
        IAS_Wavelength Wavelength { get; }
        bool UseGlobal { get; set; }
        /// <summary>
        /// Hx, Hy, Px and Py are four independent doubles, and the interface sets no range on any
        /// of them.
        /// </summary>
        double Hx { get; set; }
        double Hy { get; set; }
        double Px { get; set; }
        double Py { get; set; }
        /// <summary>
        /// Type takes the RayTraceType enum declared at the top of this file.
        /// </summary>
        RayTraceType Type { get; set; }
        /// <summary>
        /// UseArbitraryRay takes no arguments and returns nothing, so its only visible effect is on
        /// the state of the same object.
        /// </summary>
        void UseArbitraryRay();
    }

    /// <summary>
    /// Interface for IAS_SeidelCoefficients.
    /// </summary>
    [ComVisible(true), Guid("145D0AAD-E5EE-442F-BE24-6E2D0FB70167"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "SA1600:ElementsMustBeDocumented", Justification = "Interface GUID is provided via the ComVisibleAttribute.")]
	public interface IAS_SeidelCoefficients : IAS_
    {
        /// <summary>
        /// Apart from what IAS_ provides, the only member is a get-only Wavelength object.
        /// </summary>
        IAS_Wavelength Wavelength { get; }
    }

    /// <summary>
    /// Interface for IAS_SeidelDiagram.
    /// </summary>
    [ComVisible(true), Guid("66C2141C-9320-469C-85F8-B35F1147DD54"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "SA1600:ElementsMustBeDocumented", Justification = "Interface GUID is provided via the ComVisibleAttribute.")]
	public interface IAS_SeidelDiagram : IAS_
    {
        bool IgnoreChromatic { get; set; }
        bool IgnoreDistortion { get; set; }
        bool SuppressFrame { get; set; }
        double PlotScale { get; set; }
    }

    /// <summary>
    /// Interface for IAS_ZernikeAnnularCoefficients.
    /// </summary>
    [ComVisible(true), Guid("8556F78B-1E22-4994-A960-508502F8A594"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "SA1600:ElementsMustBeDocumented", Justification = "Interface GUID is provided via the ComVisibleAttribute.")]
	public interface IAS_ZernikeAnnularCoefficients : IAS_
    {
        /// <summary>
        /// The three Zernike coefficient interfaces each repeat Field, Surface, Wavelength,
        /// SampleSize, ReferenceOBDToVertex, Sx, Sy, Sr and MaximumNumberOfTerms without a shared
        /// base. Each keeps its own Guid, so a change to the common set must be made in all three.
        /// </summary>
        IAS_Field Field { get; }
        IAS_Surface Surface { get; }
        IAS_Wavelength Wavelength { get; }
        SampleSizes SampleSize { get; set; }
        bool ReferenceOBDToVertex { get; set; }
        double Sx { get; set; }
        double Sy { get; set; }
        double Sr { get; set; }
        /// <summary>
        /// Obscuration is the one member that sets this interface apart from
        /// IAS_ZernikeFringeCoefficients, which has no counterpart to it.
        /// </summary>
        double Obscuration { get; set; }
        int MaximumNumberOfTerms { get; set; }
    }

    /// <summary>
    /// Interface for IAS_ZernikeCoefficientsVsField.
    /// </summary>
    [ComVisible(true), Guid("4812D1CD-DB6B-4767-A14B-34D2F73366E9"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "SA1600:ElementsMustBeDocumented", Justification = "Interface GUID is provided via the ComVisibleAttribute.")]
	public interface IAS_ZernikeCoefficientsVsField : IAS_
    {
        IAS_Wavelength Wavelength { get; }
        SampleSizes SampleSize { get; set; }
        FieldScanDirections FieldScanDirection { get; set; }
        /// <summary>
        /// ZernikeCoefficientType selects among the Fringe (0), Standard (1) and Annular (2) values
        /// of the enum at the top of this file.
        /// </summary>
        ZernikeCoefficientTypes ZernikeCoefficientType { get; set; }
        /// <summary>
        /// ScaleMinimum and ScaleMaximum are independent setters, and the interface states no
        /// ordering between them.
        /// </summary>
        double ScaleMinimum { get; set; }
        double ScaleMaximum { get; set; }
        double ObscurationFactor { get; set; }
        int FieldDensity { get; set; }
        /// <summary>
        /// Coefficients is a single string rather than a list or array, so the interface puts no
        /// structure on its content.
        /// </summary>
        string Coefficients { get; set; }
    }

    /// <summary>
    /// Interface for IAS_ZernikeFringeCoefficients.
    /// </summary>
    [ComVisible(true), Guid("7554C6D6-F76B-4671-A23E-5E89023AB1D7"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "SA1600:ElementsMustBeDocumented", Justification = "Interface GUID is provided via the ComVisibleAttribute.")]
	public interface IAS_ZernikeFringeCoefficients : IAS_
    {
        IAS_Field Field { get; }
        IAS_Surface Surface { get; }
        IAS_Wavelength Wavelength { get; }
        SampleSizes SampleSize { get; set; }
        bool ReferenceOBDToVertex { get; set; }
        double Sx { get; set; }
        double Sy { get; set; }
        double Sr { get; set; }
        int MaximumNumberOfTerms { get; set; }
    }

    /// <summary>
    /// Interface for IAS_ZernikeStandardCoefficients.
    /// </summary>
    [ComVisible(true), Guid("0333EC45-6AA0-4CB3-8ACD-C5005282EDD5"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "SA1600:ElementsMustBeDocumented", Justification = "Interface GUID is provided via the ComVisibleAttribute.")]
	public interface IAS_ZernikeStandardCoefficients : IAS_
    {
        IAS_Field Field { get; }
        IAS_Surface Surface { get; }
        IAS_Wavelength Wavelength { get; }
        SampleSizes SampleSize { get; set; }
        bool ReferenceOBDToVertex { get; set; }
        double Sx { get; set; }
        double Sy { get; set; }
        double Sr { get; set; }
        /// <summary>
        /// Epsilon is the only member beyond the set this interface shares with
        /// IAS_ZernikeFringeCoefficients.
        /// </summary>
        double Epsilon { get; set; }
        int MaximumNumberOfTerms { get; set; }
    }

}
