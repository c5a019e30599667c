/*
 * Declares a dual COM interface combining ISurfaceNthZernike, ISurface and
 * ISurfaceNthEvenOrderTerms. It adds a settable int Extrapolate and settable doubles
 * ZernikeDecenter_X and ZernikeDecenter_Y, each with a get-only cell. It has the same shape as
 * ISurfaceZernikeFringeSag under a different Guid.
 */
namespace ZENRIZA.Editors.LDE
{
    using ZENRIZA.Common;
    using System;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    [ComVisible(true), Guid("E2BF4D28-6166-4035-875E-394F1F658806"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISurfaceZernikeStandardSag : ISurfaceNthZernike, ISurface, ISurfaceNthEvenOrderTerms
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
