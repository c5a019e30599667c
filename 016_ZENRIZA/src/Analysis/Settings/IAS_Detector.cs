namespace ZENRIZA.Analysis.Settings;

using System.Runtime.InteropServices;


/// <summary>
/// Holds one detector selection. SetDetectorNumber and SummarizeAll report back through an IMessage
/// that the caller should check.
/// </summary>
[ComVisible(true)]
[Guid("AF3381D9-0D13-4BCD-A7A7-42ABB50529C0")]
[InterfaceType(ComInterfaceType.InterfaceIsDual)]
public interface IAS_Detector
{
    // GetDetectorNumber
    /// <summary>
    /// Get the current detector number.
    /// </summary>
    public int GetDetectorNumber();

    // SetDetectorNumber
    /// <summary>
    /// Set the detector number.
    /// </summary>
    public IMessage SetDetectorNumber(int N);

    // SummarizeAll
    /// <summary>
    /// Displays information about all the detectors on the selected surface.
    /// </summary>
    public IMessage SummarizeAll();
}
