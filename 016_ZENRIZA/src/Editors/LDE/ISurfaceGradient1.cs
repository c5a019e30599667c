/*
 * Declares a COM dual interface for a surface with four scalar parameters, DeltaT, n0, Nr2 and
 * Nr1. Each one is exposed both as an editor cell and as a read-write double, with the cells
 * listed first in the same order as the values.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.LDE
{
    [ComVisible(true)]
    [Guid("4D79895B-2F63-4707-B232-ABD023EE5112")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISurfaceGradient1 : ISurface
    {
        IEditorCell DeltaTCell { get; }

        IEditorCell n0Cell { get; }

        IEditorCell Nr2Cell { get; }

        IEditorCell Nr1Cell { get; }

        double DeltaT { get; set; }

        double n0 { get; set; }

        double Nr2 { get; set; }

        double Nr1 { get; set; }
    }
}
