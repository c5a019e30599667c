namespace ZENRIZA.Analysis.Settings;

using System;
using System.Runtime.InteropServices;

/// <summary>
/// This interface is used to acccess wavefront map settings
/// </summary>
[ComVisible(true)]
[Guid("5BCC6767-E4AD-4428-812A-F800AA512CF8")]
[InterfaceType(ComInterfaceType.InterfaceIsDual)]
public interface IAS_WavefrontMap : IAS_
{
    // Field
    /// <summary>
    /// Returns the IField object.
    /// <para/>
    /// This property is read only.
    /// </summary>
    public IAS_Field Field { get; }

    // Surface
    /// <summary>
    /// Returns the ISurface object.
    /// <para/>
    /// This property is read only.
    /// </summary>
    public IAS_Surface Surface { get; }

    // Wavelength
    /// <summary>
    /// Returns the IWavelength object.
    /// <para/>
    /// This property is read only.
    /// </summary>
    public IAS_Wavelength Wavelength { get; }

    // ShowAs
    /// <summary>
    /// Sets/Gets the ShowAs setting.
    /// </summary>
    public ShowAs ShowAs { get; set; }

    // Rotation
    /// <summary>
    /// Sets/Gets the Rotation setting.
    /// </summary>
    public Rotations Rotation { get; set; }

    // Sampling
    /// <summary>
    /// Sets/Gets the Sampling [max size = 256].
    /// </summary>
    public SampleSizes Sampling { get; set; }

    // Polarization
    /// <summary>
    /// Sets/Gets the Polarization setting.
    /// </summary>
    public Polarizations Polarization { get; set; }

    // ReferenceToPrimary
    /// <summary>
    /// Sets/Gets the ReferenceToPrimary setting.
    /// </summary>
    public bool ReferenceToPrimary { get; set; }

    // UseExitPupil
    /// <summary>
    /// Sets/Gets the UseExitPupil setting.
    /// </summary>
    public bool UseExitPupil { get; set; }

    // RemoveTilt
    /// <summary>
    /// Sets/Gets the RemoveTilt setting.
    /// </summary>
    public bool RemoveTilt { get; set; }

    // Scale
    /// <summary>
    /// Sets/Gets the Scale setting.
    /// </summary>
    public double Scale { get; set; }

    // Subaperture_X
    /// <summary>
    /// Sets/Gets the Subaperture_X setting.
    /// </summary>
    public double Subaperture_X { get; set; }

    // Subaperture_Y
    /// <summary>
    /// Sets/Gets the Subaperture_Y setting.
    /// </summary>
    public double Subaperture_Y { get; set; }

    // Subaperture_R
    /// <summary>
    /// Sets/Gets the Subaperture_R setting.
    /// </summary>
    public double Subaperture_R { get; set; }

    // ContourFormat
    /// <summary>
    /// Sets/Gets the ContourFormat setting.
    ///  Valid formats are "14.9g", "10.4f" and "T", "E" and "R".
    /// </summary>
    public string ContourFormat { get; set; }

    // STAREffects
    /// <summary>
    /// Sets/Gets the STAREffects setting.
    /// </summary>
    public STAREffectsOptions STAREffects { get; set; }
}
