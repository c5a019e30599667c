/*
 * Declares dual COM settings interfaces for geometric image analysis, relative illumination and
 * image simulation, plus the enums image simulation uses. Most settings are get/set properties,
 * but file lists and the wavelength choice go through methods. GetFileNames and GetInputFileNames
 * return string arrays. IAS_ImageSimulation sets its wavelength with one of three Set calls and
 * reports it with three Get calls. Enum values are explicit so the integers a COM client stores
 * keep their meaning.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Analysis.Settings.ExtendedScene
{  
	/// <summary>
    /// Interface for IAS_GeometricImageAnalysis.
    /// </summary>
    [ComVisible(true), Guid("e05ea1bf-ccbb-4575-8a9d-d3d9220dffaf"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "SA1600:ElementsMustBeDocumented", Justification = "Interface GUID is provided via the ComVisibleAttribute.")]
	public interface IAS_GeometricImageAnalysis : IAS_
    {
        IAS_Wavelength Wavelength { get; }
        IAS_Field Field { get; }
        IAS_Surface Surface { get; }
        double FieldSize { get; set; }
        double ImageSize { get; set; }
        /// <summary>
        /// File is a single string, while GetFileNames returns an array of names, and the interface
        /// does not tie the two together.
        /// </summary>
        string File { get; set; }
        double Rotation { get; set; }
        int RaysX1000 { get; set; }
        GiaShowAsTypes ShowAs { get; set; }
        SourceGia Source { get; set; }
        int NumberOfPixels { get; set; }
        double NA { get; set; }
        double TotalWatts { get; set; }
        Parity Parity { get; set; }
        /// <summary>
        /// Reference takes ReferenceGia, the same type as IAS_ImageSimulation.Reference, so one
        /// value fits both interfaces.
        /// </summary>
        ReferenceGia Reference { get; set; }
        bool UseSymbols { get; set; }
        bool UsePolarization { get; set; }
        bool RemoveVignettingFactors { get; set; }
        bool ScatterRays { get; set; }
        bool DeleteVignetted { get; set; }
        bool UsePixelInterpolation { get; set; }
        string SaveAsBIMFile { get; set; }
        /// <summary>
        /// RowColumnNumber and UseColumnRowCenter are separate members: one is a plain int
        /// property, the other a parameterless call that returns a bool.
        /// </summary>
        int RowColumnNumber { get; set; }
        bool UseColumnRowCenter();
        string[] GetFileNames();
    }

    /// <summary>
    /// Interface for IAS_RelativeIllumination.
    /// </summary>
    [ComVisible(true), Guid("8436FB9D-0152-406F-AD90-1369E02277E8"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "SA1600:ElementsMustBeDocumented", Justification = "Interface GUID is provided via the ComVisibleAttribute.")]
    public interface IAS_RelativeIllumination : IAS_
    {
        IAS_Wavelength Wavelength { get; }
        /// <summary>
        /// RayDensity and FieldDensity are plain ints with no range carried by their type.
        /// </summary>
        ScanTypes ScanType { get; set; }
        int RayDensity { get; set; }
        int FieldDensity { get; set; }
        bool UsePolarization { get; set; }
        bool LogScale { get; set; }
        bool RemoveVignettingFactors { get; set; }
    }

    /// <summary>
    /// Interface for IAS_ImageSimulation.
    /// </summary>
    [ComVisible(true), Guid("E6808780-3BC6-4123-A09C-56CF32903AA7"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "SA1600:ElementsMustBeDocumented", Justification = "Interface GUID is provided via the ComVisibleAttribute.")]
    public interface IAS_ImageSimulation : IAS_
    {
        string InputFile { get; set; }
        double FieldHeight { get; set; }
        /// <summary>
        /// FlipSource and FlipImage both take ISFlipTypes but are separate settings, so flipping
        /// the source does not set the output flip.
        /// </summary>
        ISFlipTypes FlipSource { get; set; }
        Rotations RotationSource { get; set; }
        /// <summary>
        /// Oversampling and GuardBand share the ISSamplings scale, so a given enum value means the
        /// same step for both.
        /// </summary>
        ISSamplings Oversampling { get; set; }
        ISSamplings GuardBand { get; set; }
        IAS_Field Field { get; }
        /// <summary>
        /// There is no wavelength property. SetWavelengthRGB, SetWavelength123 and
        /// SetWavelengthNumber each set the wavelength, and GetWavelengthRGB, GetWavelength123 and
        /// GetWavelengthNumber read it back. The first two getters return bools and the last
        /// returns an int.
        /// </summary>
        void SetWavelengthRGB();
        void SetWavelength123();
        void SetWavelengthNumber(int wlNum);
        bool GetWavelengthRGB();
        bool GetWavelength123();
        int GetWavelengthNumber();
        string[] GetInputFileNames();
        SampleSizes PupilSampling { get; set; }
        SampleSizes ImageSampling { get; set; }
        ISAberrationTypes Aberrations { get; set; }
        int PSFXPoints { get; set; }
        int PSFYPoints { get; set; }
        bool UsePolarization { get; set; }
        bool ApplyFixedApertures { get; set; }
        bool UseRelativeIllumination { get; set; }
        ISShowAsTypes ShowAs { get; set; }
        ReferenceGia Reference { get; set; }
        ISFlipTypes FlipImage { get; set; }
        double PixelSize { get; set; }
        /// <summary>
        /// XPixels and YPixels are set independently, next to a single PixelSize value.
        /// </summary>
        int XPixels { get; set; }
        int YPixels { get; set; }
        bool SuppressFrame { get; set; }
        string OutputFile { get; set; }
    }

    /// <summary>
    /// Enums for ISShowAsTypes property.
    /// </summary>
    [ComVisible(true), Guid("B19137BE-EF93-4169-8EA7-2FD1E0045B54")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "SA1600:ElementsMustBeDocumented", Justification = "Enum GUID is provided via the ComVisibleAttribute.")]
    public enum ISShowAsTypes
    {
        /// <summary>
        /// SimulatedImage is 0, so it is also the value of an ISShowAsTypes that was never set.
        /// </summary>
        SimulatedImage = 0,

        SourceBitmap = 1,

        PSFGrid = 2,
    }

    /// <summary>
    /// Enums for ISFlipTypes property.
    /// </summary>
    [ComVisible(true), Guid("97ED8309-A9F2-47D9-AA32-06481785C981")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "SA1600:ElementsMustBeDocumented", Justification = "Enum GUID is provided via the ComVisibleAttribute.")]
    public enum ISFlipTypes
    {
        None = 0,

        TopBottom = 1,

        LeftRight = 2,

        /// <summary>
        /// TopBottomLeftRight (3) equals TopBottom (1) | LeftRight (2) numerically, even though the
        /// enum carries no Flags attribute. OR-ing the two single flips therefore lands on this
        /// member.
        /// </summary>
        TopBottomLeftRight = 3
    }

    /// <summary>
    /// Enums for ISSamplings property.
    /// </summary>
    [ComVisible(true), Guid("DEF00C45-7787-4D22-8313-1A58251C1380")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "SA1600:ElementsMustBeDocumented", Justification = "Enum GUID is provided via the ComVisibleAttribute.")]
    public enum ISSamplings
    {
        /// <summary>
        /// X2 to X64 are numbered so that 2 raised to the value gives the factor in the name; for
        /// example, X8 is 3 because 2^3 = 8. None takes 0, and 2^0 = 1.
        /// </summary>
        None = 0,
        X2 = 1,
        X4 = 2,
        X8 = 3,
        X16 = 4,
        X32 = 5,
        X64 = 6
    }

    /// <summary>
    /// Enums for ISAberrationTypes property.
    /// </summary>
    [ComVisible(true), Guid("BB60902B-E5A1-4743-BB6A-1CBA52F8BCDE")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "SA1600:ElementsMustBeDocumented", Justification = "Enum GUID is provided via the ComVisibleAttribute.")]
    public enum ISAberrationTypes
    {
        /// <summary>
        /// None is 0, so it is also the default for a value that was never set.
        /// </summary>
        None = 0,

        Geometric = 1,

        Diffraction = 2
    }
}
