namespace ZENRIZA.Analysis.Settings.Aberrations;

using System.Runtime.InteropServices;


/// <summary>
/// DisplayAsTypes
/// Specify the display type setting.
/// </summary>
[ComVisible(true)]
[Guid("B8A5FDFF-68C4-4397-A46C-C5CAAD41F13D")]
public enum DisplayAsTypes
{
    /// <summary>
    /// Percent is 0, the value an unset DisplayAs holds.
    /// </summary>
    Percent = 0,
    Absolute = 1,
};

/// <summary>
/// Scan type setting.
/// </summary>
[ComVisible(true)]
[Guid("ACAF8CD2-A87D-44BF-9182-57A2C27D7C24")]
public enum FieldScanDirections
{
    /// <summary>
    /// Same numbering as ScanTypes, Plus_Y 0 through Minus_X 3, but a distinct type, so convert
    /// with an explicit cast.
    /// </summary>
    Plus_Y = 0,
    Plus_X = 1,
    Minus_Y = 2,
    Minus_X = 3,
};

/// <summary>
/// Type of distortion setting.
/// </summary>
[ComVisible(true)]
[Guid("1DC98C2A-215F-4B16-9939-DDF4CDD0B77C")]
public enum Distortions
{
    /// <summary>
    /// F_TanTheta is 0, the value an unset Distortion holds. New types take 5 onward.
    /// </summary>
    F_TanTheta = 0,
    F_Theta = 1,
    Cal_F_Theta = 2,
    Cal_F_TanTheta = 3,
    SMIA_TV = 4,
};

/// <summary>
/// This interface is used to acccess Field Curvature and Distortion settings
/// </summary>
[ComVisible(true)]
[Guid("7D93126D-AE09-416A-AB2D-B10F19C0293A")]
[InterfaceType(ComInterfaceType.InterfaceIsDual)]
public interface IAS_FieldCurvatureAndDistortion : IAS_
{
    // Wavelength
    /// <summary>
    ///  
    /// <para/>
    /// This property is read only.
    /// </summary>
    public IAS_Wavelength Wavelength
    {
        // This is read-only, so change the wavelength through this object's SetWavelengthNumber or
        // UseAllWavelengths. ReferenceField is read-only in the same way.
        get;
    }

    // DisplayAs
    /// <summary>
    /// DisplayAs
    /// Sets/Gets the display to either percent or absolute.
    /// </summary>
    public DisplayAsTypes DisplayAs { get; set; }

    // Distortion
    /// <summary>
    /// Distortion
    /// Sets/Gets the display distortion type option.
    /// </summary>
    public Distortions Distortion { get; set; }

    // ScanType
    /// <summary>
    /// ScanType
    /// Sets/Gets the scan type.
    /// </summary>
    public FieldScanDirections ScanType { get; set; }

    // UseDashes
    /// <summary>
    /// UseDashes
    /// Sets/Gets the use dashes flag.
    /// </summary>
    public bool UseDashes { get; set; }

    // IgnoreVignette
    /// <summary>
    /// IgnoreVignette
    /// Sets/Gets the ignore vignetting flag.
    /// </summary>
    public bool IgnoreVignette { get; set; }

    // MaximumCurvature
    /// <summary>
    /// MaximumCurvature
    /// Sets/Gets the maximum curvature.
    /// </summary>
    public double MaximumCurvature { get; set; }

    // MaximumDistortion
    /// <summary>
    /// MaximumDistortion
    /// Sets/Gets the maximum distortion.
    /// </summary>
    public double MaximumDistortion { get; set; }

    // ReferenceField
    /// <summary>
    /// ReferenceField
    /// Gets the reference field option.
    /// </summary>
    public IAS_Field ReferenceField { get; }

    // FieldAspectRatio
    /// <summary>
    /// FieldAspectRatio
    /// Sets/Gets the the field aspect ratio.
    /// </summary>
    public double FieldAspectRatio { get; set; }
}
