namespace ZENRIZA.Analysis.Settings.Aberrations;

using System.Runtime.InteropServices;


/// <summary>
/// This interface is used to acccess focus shift diagram settings
/// </summary>
[ComVisible(true)]
[Guid("71FC34CA-CD91-4711-93B0-9FC5771E33B2")]
[InterfaceType(ComInterfaceType.InterfaceIsDual)]
public interface IAS_FocalShiftDiagram : IAS_
{
    // MaximumShift
    /// <summary>
    /// MaximumShift
    /// Specify the maximum shift.
    /// </summary>
    public double MaximumShift { get; set; }

    // PupilZone
    /// <summary>
    /// PupilZone
    /// Sets/Gets the pupil zone.
    /// </summary>
    public double PupilZone { get; set; }

}
