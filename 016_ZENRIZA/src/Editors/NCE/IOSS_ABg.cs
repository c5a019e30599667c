/*
 * ABg scattering settings that pick the reflect and transmit data by name, with a query for the
 * names available.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
    [ComVisible(true)]
    [Guid(@"6084A314-1611-46A0-B4F2-D790BDD74890")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IOSS_ABg : IObjectScatteringSettings
    {
        string ReflectName { get; set; }
        string TransmitName { get; set; }
        string[] GetAvailableABgNames();
    }
}
