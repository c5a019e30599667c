/*
 * Declares a dual COM interface that extends ISurfaceNthZernike and ISurface. It adds three
 * value-and-cell pairs: a double DiffractOrder, an int Extrapolate and a double Obscuration, each
 * value settable and each IEditorCell accessor get-only.
 */
namespace ZENRIZA.Editors.LDE
{
    using ZENRIZA.Common;
    using System;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    [ComVisible(true), Guid("920C1623-DF44-4B49-A07B-FC1F08E3B0D3"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISurfaceZernikeAnnularPhase : ISurfaceNthZernike, ISurface
    {
        // Properties:
            double DiffractOrder { get; set; }
            IEditorCell DiffractOrderCell { get; }
            int Extrapolate { get; set; }
            IEditorCell ExtrapolateCell { get; }
            double Obscuration { get; set; }
            IEditorCell ObscurationCell { get; }
    }
}
