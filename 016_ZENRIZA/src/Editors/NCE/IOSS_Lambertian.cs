/*
 * Lambertian scattering settings whose only own member is the scatter fraction.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
    [ComVisible(true)]
    [Guid(@"14A5BC0C-5D5C-4BD3-AC61-08EDD8EF643F")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IOSS_Lambertian : IObjectScatteringSettings
    {
        double ScatterFraction { get; set; }
    }
}
