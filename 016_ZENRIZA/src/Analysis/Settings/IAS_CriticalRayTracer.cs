namespace ZENRIZA.Analysis.Settings;

using System.Runtime.InteropServices;

/// <summary>
/// This interface is used to acccess critical ray tracing settings
/// </summary>
[ComVisible(true)]
[Guid("87C59792-5EC0-4DC3-8E90-4E7E15568BCF")]
[InterfaceType(ComInterfaceType.InterfaceIsDual)]
public interface IAS_CriticalRayTracer : IAS_
{
    // PositionTolerance
    /// <summary>
    /// PositionTolerance
    /// Sets/Gets the position tolerance.
    /// </summary>
    public double PositionTolerance { get; set; }

    // AngleTolerance
    /// <summary>
    /// AngleTolerance
    /// Sets/Gets the angle tolerance.
    /// </summary>
    public double AngleTolerance { get; set; }

    // Filename
    /// <summary>
    /// Filename
    /// Sets/Gets the filename.
    /// </summary>
    public string Filename { get; set; }

    // RaysToDisplay
    /// <summary>
    /// RaysToDisplay
    /// Sets/Gets the rays to display.
    /// </summary>
    public DisplayOption RaysToDisplay { get; set; }

    // DisplayXYZ
    /// <summary>
    /// DisplayXYZ
    /// Sets/Gets the XYZ display option.
    /// </summary>
    public bool DisplayXYZ { get; set; }

    // DisplayLMN
    /// <summary>
    /// DisplayLMN
    /// Sets/Gets the LMN display option.
    /// </summary>
    public bool DisplayLMN { get; set; }

    // DisplayActualEndData
    /// <summary>
    /// DisplayActualEndData
    /// Sets/Gets the display actual end data option.
    /// </summary>
    public bool DisplayActualEndData { get; set; }

    // DisplayTargetEndData
    /// <summary>
    /// DisplayTargetEndData
    /// Sets/Gets the display target end data option.
    /// </summary>
    public bool DisplayTargetEndData { get; set; }

    // DisplayStartData
    /// <summary>
    /// DisplayStartData
    /// Sets/Gets the display start data option.
    /// </summary>
    public bool DisplayStartData { get; set; }
}
