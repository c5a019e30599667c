/*
 * Read-only nine-entry matrix, R11 through R33 by row and then column. These are the same names
 * that SetRotationMatrix and GetGlobalMatrix use.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.LDE
{
    [Guid("498DE320-1D9B-4815-8A50-E8430DF8F8B0")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface ISTAR_RotationValues
    {
        double R11 { get; }

        double R12 { get; }

        double R13 { get; }

        double R21 { get; }

        double R22 { get; }

        double R23 { get; }

        double R31 { get; }

        double R32 { get; }

        double R33 { get; }
    }
}
