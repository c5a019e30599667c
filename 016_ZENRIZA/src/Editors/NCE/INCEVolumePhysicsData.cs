/*
 * Exposes an object's volume physics model choice, its read-only model settings object and a
 * wavelength shift held as a string.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
    [ComVisible(true)]
    [Guid(@"35100590-D2F0-4F87-B8F4-84988847B8B0")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface INCEVolumePhysicsData
    {
        bool IsVolumePhysicsAvailable { get; }
        VolumePhysicsModelType Model { get; set; }
        IVolumePhysicsModelSettings ModelSettings { get; }
        string WavelengthShift { get; set; }
    }
}
