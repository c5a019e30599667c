using ZENRIZA.Analysis.Settings;

namespace ZENRIZA.Analysis.PhysicalOptics;

using System.Runtime.InteropServices;



[ComVisible(true)]
[Guid("E36E92AD-A40E-45DB-B65F-B364E9A9DAA1")]
public enum POPBeamTypes
{
    /// <summary>
    /// GaussianWaist is 0, the value an unset POPBeamTypes field holds.
    /// </summary>
    GaussianWaist = 0,
    GaussianAngle = 1,
    GaussianSizeAngle = 2,
    TopHat = 3,
    /// <summary>
    /// BeamTypeFilename is documented as usable only when BeamType holds this value, 4.
    /// </summary>
    File = 4,
    DLL = 5,
    Multimode = 6,
    /// <summary>
    /// Multimode exists only in this enum, so AstigmaticGaussian is 7 here but 6 in POPFiberTypes;
    /// convert between the two by name, never by casting the number.
    /// </summary>
    AstigmaticGaussian = 7
};

[ComVisible(true)]
[Guid("9AA60B12-0D50-4762-9B56-C032448747B8")]
public enum POPDataTypes
{
    /// <summary>
    /// Each quantity is followed by its EX and EY variants: Irradiance 0 to 2, Phase 3 to 5; the
    /// transfer values start at 6.
    /// </summary>
    Irradiance = 0,
    EXIrradiance = 1,
    EYIrradiance = 2,
    Phase = 3,
    EXPhase = 4,
    EYPhase = 5,
    TransferMagnitude = 6,
    TransferPhase = 7
};

[ComVisible(true)]
[Guid("DD176BE9-490F-4B5E-8CAA-AC886715300B")]
public enum POPFiberPositions
{
    /// <summary>
    /// ChiefRay is 0, the value an unset POPFiberPositions field holds.
    /// </summary>
    ChiefRay = 0,
    SurfaceVertex = 1
};

[ComVisible(true)]
[Guid("7966D747-51A7-4CA4-9124-C301F5CF045F")]
public enum POPFiberTypes
{
    GaussianWaist = 0,
    GaussianAngle = 1,
    GaussianSizeAngle = 2,
    TopHat = 3,
    File = 4,
    DLL = 5,
    /// <summary>
    /// AstigmaticGaussian is 6 here and 7 in POPBeamTypes, because this enum has no Multimode
    /// entry.
    /// </summary>
    AstigmaticGaussian = 6
};

[ComVisible(true)]
[Guid("ABB2A1E4-D42F-4A8A-A66C-44FF6B5002C6")]
public enum POPProjectionTypes
{
    /// <summary>
    /// AlongBeam is 0, so a default-initialized POPProjectionTypes selects projection along the
    /// beam.
    /// </summary>
    AlongBeam = 0,
    AlongNormal = 1,
    AlongLocalZ = 2
};

[ComVisible(true)]
[Guid("F4A1C1CF-EE40-4699-B69E-2C4B09C58273")]
public enum POPScaleTypes
{
    /// <summary>
    /// The Log values match DetectorViewerScaleTypes numbers 1 to 3, but the two are distinct enum
    /// types and need an explicit cast.
    /// </summary>
    Linear = 0,
    Log_Minus_5 = 1,
    Log_Minus_10 = 2,
    Log_Minus_15 = 3
};

[ComVisible(true)]
[Guid("FD8E4082-678C-4D33-ACD3-48CEEDD76B6E")]
public enum POPShowAsTypes
{
    Surface = 0,
    Contour = 1,
    GrayScale = 2,
    InverseGrayScale = 3,
    FalseColor = 4,
    InverseFalseColor = 5,
    CrossX = 6,
    CrossY = 7,
    Encircled = 8,
    Ensquared = 9,
    EnslittedX = 10,
    /// <summary>
    /// The highest value is 11; a new display type takes 12 so existing numbers stay fixed.
    /// </summary>
    EnslittedY = 11
};

[ComVisible(true)]
[Guid("F101E58F-25E4-44DA-965D-B435FAA8F218")]
public enum POPZoomTypes
{
    /// <summary>
    /// Each step doubles the zoom: value n means a factor of 2 to the n, so X8 is 3 and NoZoom,
    /// value 0, is factor 1.
    /// </summary>
    NoZoom = 0,
    X2 = 1,
    X4 = 2,
    X8 = 3,
    X16 = 4
};

/// <summary>
/// Extends IAS_, so Verify, Save, Load, Reset and the settings-file methods come with it. The Guid
/// is the COM identity and member order sets the dual-interface slots, so new members go only at
/// the end.
/// </summary>
[ComVisible(true)]
[Guid("E8DC4B9E-7291-4152-90E4-007DC9008753")]
[InterfaceType(ComInterfaceType.InterfaceIsDual)]
public interface IAS_PhysicalOpticsPropagation : IAS_
{
    // Wavelength
    /// <summary>
    ///  
    /// <para/>
    /// This property is read only. 
    /// </summary>
    public IAS_Wavelength Wavelength
    {
        // Wavelength, Field and the two surfaces are read-only object properties; change a
        // selection through that object's own Set...Number or Use... methods rather than by
        // assigning a new object.
        get;
    }

    // Field
    /// <summary>
    ///  
    /// <para/>
    /// This property is read only. 
    /// </summary>
    public IAS_Field Field
    {
        get;
    }

    // StartSurface
    /// <summary>
    ///  
    /// <para/>
    /// This property is read only. 
    /// </summary>
    public IAS_Surface StartSurface
    {
        get;
    }

    // EndSurface
    /// <summary>
    ///  
    /// <para/>
    /// This property is read only. 
    /// </summary>
    public IAS_Surface EndSurface
    {
        // StartSurface and EndSurface are separate IAS_Surface objects, each holding its own
        // surface number.
        get;
    }

    // SurfaceToBeam
    /// <summary>
    /// SurfaceToBeam
    /// Amount to propagate from the surface to the beam.
    /// <para/>
    /// </summary>
    public double SurfaceToBeam { get; set; }

    // UsePolarization
    /// <summary>
    /// UsePolarization
    /// For physical optic configurations that propagate electric and magnetic fields. Usually used in conjunction with the X and Y irradiance data.
    /// <para/>
    /// </summary>
    public bool UsePolarization { get; set; }

    // SeparateXY
    /// <summary>
    /// SeparateXY
    /// For physical optic configurations that propagate electric and magnetic fields. Usually used in conjunction with the X and Y irradiance data.
    /// <para/>
    /// </summary>
    public bool SeparateXY { get; set; }

    // UseDiskStorage
    /// <summary>
    /// UseDiskStorage
    ///  Store the output beam on disk instead of memory.
    /// <para/>
    /// </summary>
    public bool UseDiskStorage { get; set; }

    // BeamType
    /// <summary>
    /// BeamType
    /// <para/>
    /// </summary>
    public POPBeamTypes BeamType { get; set; }

    // XSampling
    /// <summary>
    /// XSampling
    ///  
    /// <para/>
    /// </summary>
    public SampleSizes XSampling { get; set; }

    // YSampling
    /// <summary>
    /// YSampling
    ///  
    /// <para/>
    /// </summary>
    public SampleSizes YSampling { get; set; }

    // XWidth
    /// <summary>
    /// XWidth
    ///  
    /// <para/>
    /// </summary>
    public double XWidth { get; set; }

    // YWidth
    /// <summary>
    /// YWidth
    ///  
    /// <para/>
    /// </summary>
    public double YWidth { get; set; }

    // AutoCalculateBeamSampling
    /// <summary>
    /// Calculate good NX, NY parameters for input beam parameters.
    /// </summary>
    public void AutoCalculateBeamSampling();


    // UseTotalPower
    /// <summary>
    /// UseTotalPower
    ///  
    /// <para/>
    /// </summary>
    public bool UseTotalPower { get; set; }

    // TotalPower
    /// <summary>
    /// TotalPower
    ///  
    /// <para/>
    /// </summary>
    public double TotalPower { get; set; }

    // UsePeakIrradiance
    /// <summary>
    /// UsePeakIrradiance
    ///  
    /// <para/>
    /// </summary>
    public bool UsePeakIrradiance { get; set; }

    // PeakIrradiance
    /// <summary>
    /// PeakIrradiance
    ///  
    /// <para/>
    /// </summary>
    public double PeakIrradiance { get; set; }

    // NumberOfBeamTypeFiles
    /// <summary>
    /// NumberOfBeamTypeFiles
    ///  
    /// <para/>
    /// This property is read only. 
    /// </summary>
    public int NumberOfBeamTypeFiles
    {
        // Beam-type and fiber-type files are listed separately, so a fileIndex from one list does
        // not pick an entry in the other.
        get;
    }

    // GetBeamTypeFileName
    /// <summary>
    /// Obtains the beam type file name.
    /// </summary>
    public string GetBeamTypeFileName(int fileIndex);

    // GetBeamTypeFiles
    /// <summary>
    /// Obtains an array of beam type file names.
    /// </summary>
    public string[] GetBeamTypeFiles();

    // BeamTypeFilename
    /// <summary>
    /// BeamTypeFilename
    ///  NOTE: can only be used when BeamType is POPBeamTypes.File
    /// <para/>
    /// </summary>
    public string BeamTypeFilename { get; set; }

    // ReadPowerFromFile
    /// <summary>
    /// If using a beam file type, calculate the peak irradiance (or power) from the file.
    /// </summary>
    public void ReadPowerFromFile();


    // NumberOfParameters
    /// <summary>
    /// NumberOfParameters
    ///  
    /// <para/>
    /// This property is read only. 
    /// </summary>
    public int NumberOfParameters
    {
        // The accessor docs bound paramIdx by this count, so a count of 0 leaves no valid index.
        // Fiber parameters are counted by NumberOfFiberParameters instead.
        get;
    }

    // GetParameterName
    /// <summary>
    /// Return the parameter name for the given index for beam-type parameters.
    /// <para/>
    /// Use NumberOfParameters to determine the range for the parameters.
    /// </summary>
    public string GetParameterName(int paramIdx);

    // GetParameterValue
    /// <summary>
    /// Return the value for the given parameter index.
    /// <para/>
    /// Use NumberOfParameters to determine the range for the parameters.
    /// </summary>
    public double GetParameterValue(int paramIdx);

    // SetParameterValue
    /// <summary>
    /// Set the value for the given parameter index.
    /// <para/>
    /// Use NumberOfParameters to determine the range for the parameters.
    /// </summary>
    public void SetParameterValue(int paramIdx, double Value);

    // ShowAs
    /// <summary>
    /// ShowAs
    /// <para/>
    /// </summary>
    public POPShowAsTypes ShowAs { get; set; }

    // DataType
    /// <summary>
    /// DataType
    ///  
    /// <para/>
    /// </summary>
    public POPDataTypes DataType { get; set; }

    // Project
    /// <summary>
    /// Project
    /// <para/>
    /// </summary>
    public POPProjectionTypes Project { get; set; }

    // ContourFormat
    /// <summary>
    /// ContourFormat
    /// Used by contour plots. Valid formats are "T", "E", "R", "14.9g" and "10.4f".
    /// <para/>
    /// </summary>
    public string ContourFormat { get; set; }

    // PlotScale
    /// <summary>
    /// PlotScale
    ///  
    /// <para/>
    /// </summary>
    public double PlotScale { get; set; }

    // LogScale
    /// <summary>
    /// LogScale
    /// <para/>
    /// </summary>
    public POPScaleTypes LogScale { get; set; }

    // ZoomIn
    /// <summary>
    /// ZoomIn
    /// <para/>
    /// </summary>
    public POPZoomTypes ZoomIn { get; set; }

    // RowOrColumn
    /// <summary>
    /// RowOrColumn
    ///  
    /// <para/>
    /// </summary>
    public int RowOrColumn { get; set; }

    // ZeroPhaseLevel
    /// <summary>
    /// ZeroPhaseLevel
    ///  
    /// <para/>
    /// </summary>
    public double ZeroPhaseLevel { get; set; }

    // SaveOutputBeam
    /// <summary>
    /// SaveOutputBeam
    /// Save the resulting output beam.
    /// <para/>
    /// </summary>
    public bool SaveOutputBeam { get; set; }

    // OutputBeamFile
    /// <summary>
    /// OutputBeamFile
    /// Filename of the saved output beam.
    /// <para/>
    /// </summary>
    public string OutputBeamFile { get; set; }

    // SaveBeamAtAllSurfaces
    /// <summary>
    /// SaveBeamAtAllSurfaces
    /// Save the beam at all the surfaces on the lens.
    /// <para/>
    /// </summary>
    public bool SaveBeamAtAllSurfaces { get; set; }


    // ComputeFiberCouplingIntegral
    /// <summary>
    /// ComputeFiberCouplingIntegral
    ///  Specify Fiber Coupling Integral information (must be in NSC mode)
    /// <para/>
    /// </summary>
    public bool ComputeFiberCouplingIntegral { get; set; }

    // IgnoreFiberPolarization
    /// <summary>
    /// IgnoreFiberPolarization
    ///  
    /// <para/>
    /// </summary>
    public bool IgnoreFiberPolarization { get; set; }

    // FiberType
    /// <summary>
    /// FiberType
    /// <para/>
    /// </summary>
    public POPFiberTypes FiberType { get; set; }

    // FiberPosition
    /// <summary>
    /// FiberPosition
    /// <para/>
    /// </summary>
    public POPFiberPositions FiberPosition { get; set; }

    // TiltAboutX
    /// <summary>
    /// TiltAboutX
    ///  
    /// <para/>
    /// </summary>
    public double TiltAboutX { get; set; }

    // TiltAboutY
    /// <summary>
    /// TiltAboutY
    ///  
    /// <para/>
    /// </summary>
    public double TiltAboutY { get; set; }

    // Number Of Fiber Type Files
    /// <summary>
    /// NumberOfFiberTypeFiles
    ///  
    /// <para/>
    /// This property is read only. 
    /// </summary>
    public int NumberOfFiberTypeFiles
    {
        get;
    }

    // GetFiberTypeFileName
    /// <summary>
    /// Obtains the fiber type file name.
    /// </summary>
    public string GetFiberTypeFileName(int fileIndex);

    // GetFiberTypeFiles
    /// <summary>
    /// Obtains an array of fiber type file names.
    /// </summary>
    public string[] GetFiberTypeFiles();

    // FiberTypeFilename
    /// <summary>
    /// FiberTypeFilename
    /// <para/>
    /// </summary>
    public string FiberTypeFilename { get; set; }

    // NumberOfFiberParameters
    /// <summary>
    /// NumberOfFiberParameters
    ///  
    /// <para/>
    /// This property is read only. 
    /// </summary>
    public int NumberOfFiberParameters
    {
        // Fiber parameters form a separate list from the beam parameters, so an index used with
        // GetParameterName does not select the same entry here.
        get;
    }

    // GetFiberParameterName
    /// <summary>
    /// GetFiberParameterName
    ///  
    /// <para/>
    /// </summary>
    public string GetFiberParameterName(int paramIdx);

    // GetFiberParameterValue
    /// <summary>
    /// GetFiberParameterValue
    ///  
    /// <para/>
    /// </summary>
    public double GetFiberParameterValue(int paramIdx);

    // SetFiberParameterValue
    /// <summary>
    /// SetFiberParameterValue
    ///  
    /// <para/>
    /// </summary>
    public void SetFiberParameterValue(int paramIdx, double Value);
}
