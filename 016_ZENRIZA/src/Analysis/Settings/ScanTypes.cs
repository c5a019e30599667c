namespace ZENRIZA.Analysis.Settings;

using System.Runtime.InteropServices;
/// <summary>
/// ScanTypes
/// Specify the scan direction for the diagram.
/// </summary>
[ComVisible(true)]
[Guid("2094B670-52C5-4DAD-B3F4-B1E57BBEFE8E")]
public enum ScanTypes
{
    /// <summary>
    /// Same numbers as FieldScanDirections, but a separate type that needs an explicit cast.
    /// </summary>
    Plus_Y = 0,
    Plus_X = 1,
    Minus_Y = 2,
    Minus_X = 3
};
