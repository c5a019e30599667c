/*
 * Gaussian scattering settings, made up of only a scatter fraction and a sigma value.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
    [ComVisible(true)]
    [Guid(@"CD1FF047-249E-4D1A-A023-96F5D95A0E0C")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IOSS_Gaussian : IObjectScatteringSettings
    {
        double ScatterFraction { get; set; }
        double Sigma { get; set; }
    }
}
