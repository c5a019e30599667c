/*
 * ABg scattering settings that pick the reflect and transmit data by file rather than by name,
 * with a query for the available files.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
    [ComVisible(true)]
    [Guid(@"B29A17C3-99E6-4DA4-8AB2-E0E20F0110B7")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IOSS_ABgFile : IObjectScatteringSettings
    {
        string ReflectFile { get; set; }
        string TransmitFile { get; set; }
        string[] GetAvailableFiles();
    }
}
