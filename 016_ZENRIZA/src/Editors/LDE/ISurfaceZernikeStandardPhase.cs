/*
 * Declares a dual COM interface over ISurfaceNthZernike and ISurface that adds a settable double
 * DiffractOrder and a settable int Extrapolate, each with a get-only cell. Its members match
 * ISurfaceZernikeFringePhase, but its own Guid makes it a distinct COM type.
 */
namespace ZENRIZA.Editors.LDE
{
    using ZENRIZA.Common;
    using System;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    [ComVisible(true), Guid("98DE5872-A983-4F6D-B0C8-2E8C2C2318B7"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISurfaceZernikeStandardPhase : ISurfaceNthZernike, ISurface
    {
        // Properties:
            double DiffractOrder { get; set; }
            IEditorCell DiffractOrderCell { get; }
            int Extrapolate { get; set; }
            IEditorCell ExtrapolateCell { get; }
    }
}
