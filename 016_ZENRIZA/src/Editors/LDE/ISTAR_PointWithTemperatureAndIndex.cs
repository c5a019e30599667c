/*
 * Settable X, Y, Z point carrying a temperature T and an Index, returned by the temperatures FEA
 * data getters.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.LDE
{
    [Guid("5B9E6E5A-07F6-4132-AF17-E4D8507D04AE")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface ISTAR_PointWithTemperatureAndIndex
    {
        double X { get; set; }

        double Y { get; set; }

        double Z { get; set; }

        double T { get; set; }

        double Index { get; set; }
    }
}
