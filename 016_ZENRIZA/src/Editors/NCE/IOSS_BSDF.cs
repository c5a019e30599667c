/*
 * BSDF scattering settings: reflect and transmit file names, a query for the available files, and
 * scatter fraction and angle values.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
    [ComVisible(true)]
    [Guid(@"BC86D647-1E05-40FA-8032-2F8BAEE38586")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IOSS_BSDF : IObjectScatteringSettings
    {
        string ReflectFile { get; set; }
        string TransmitFile { get; set; }
        string[] GetAvailableFileNames();
        double ScatterFraction { get; set; }
        double Angle { get; set; }
    }
}
