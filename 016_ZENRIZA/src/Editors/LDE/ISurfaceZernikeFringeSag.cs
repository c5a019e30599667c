/*
 * Declares a dual COM interface that combines ISurfaceNthZernike, ISurface and
 * ISurfaceNthEvenOrderTerms. It adds a settable int Extrapolate and settable doubles
 * ZernikeDecenter_X and ZernikeDecenter_Y, each paired with a get-only IEditorCell accessor named
 * with Cell or _Cell.
 */
namespace ZENRIZA.Editors.LDE
{
    using ZENRIZA.Common;
    using System;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    [ComVisible(true), Guid("747D3C2C-82D3-4841-B4AA-B2216486A53F"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISurfaceZernikeFringeSag : ISurfaceNthZernike, ISurface, ISurfaceNthEvenOrderTerms
    {
        // Properties:
            int Extrapolate { get; set; }
            IEditorCell ExtrapolateCell { get; }
            double ZernikeDecenter_X { get; set; }
            IEditorCell ZernikeDecenter_X_Cell { get; }
            double ZernikeDecenter_Y { get; set; }
            IEditorCell ZernikeDecenter_Y_Cell { get; }
    }
}
