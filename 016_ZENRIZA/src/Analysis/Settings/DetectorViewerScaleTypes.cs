namespace ZENRIZA.Analysis.Settings;

using System.Runtime.InteropServices;

/// <summary>
/// DetectorViewerScaleTypes
/// The type of scale to use.
/// </summary>
[ComVisible(true)]
[Guid("476804C5-1805-4BFB-8421-05DDB898A971")]
public enum DetectorViewerScaleTypes
{
    Linear = 0,
    Log_Minus_5 = 1,
    Normalized = 4,
    Log_Minus_10 = 2,
    Log_Minus_15 = 3
};
