namespace ZENRIZA.Analysis.Settings;

using System;
using System.Runtime.InteropServices;

/// <summary>
/// This interface is used to acccess interferogram settings
/// </summary>
[ComVisible(true)]
[Guid("A6EC2613-1A0E-4B49-9AA4-88F506399FDD")]
[InterfaceType(ComInterfaceType.InterfaceIsDual)]
public interface IAS_Interferogram : IAS_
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

    // Sampling
    /// <summary>
    /// Sets/Gets the Sampling [max size = 256].
    /// </summary>
    public SampleSizes Sampling { get; set; }

    // ShowAs
    /// <summary>
    /// Sets/Gets the ShowAs setting.
    /// </summary>
    public ShowAs ShowAs { get; set; }

    // Beam_1
    /// <summary>
    /// Sets/Gets the Beam_1 setting.
    /// </summary>
    public Beam Beam_1 { get; set; }
    /// <summary>
    /// Sets/Gets the Beam_2 setting.
    /// </summary>
    public Beam Beam_2 { get; set; }
    // Ref_Beam_1_To_Vertex
    /// <summary>
    /// Sets/Gets the Ref_Beam_1_To_Vertex setting.
    /// </summary>
    public bool Ref_Beam_1_To_Vertex { get; set; }
    // Ref_Beam_2_To_Vertex
    /// <summary>
    /// Sets/Gets the Ref_Beam_2_To_Vertex setting.
    /// </summary>
    public bool Ref_Beam_2_To_Vertex { get; set; }
    // UseExitPupil
    /// <summary>
    /// Sets/Gets the UseExitPupil setting.
    /// </summary>
    public bool UseExitPupil { get; set; }
    // ConsiderOPL
    /// <summary>
    /// Sets/Gets the ConsiderOPL setting.
    /// </summary>
    public bool ConsiderOPL { get; set; }
    // ScaleFactor
    /// <summary>
    /// Sets/Gets the ScaleFactor setting.
    /// </summary>
    public double ScaleFactor { get; set; }
    // X_Tilt
    /// <summary>
    /// Sets/Gets the X_Tilt setting.
    /// </summary>
    public double X_Tilt { get; set; }
    // Y_Tilt
    /// <summary>
    /// Sets/Gets the Y_Tilt setting.
    /// </summary>
    public double Y_Tilt { get; set; }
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
}
