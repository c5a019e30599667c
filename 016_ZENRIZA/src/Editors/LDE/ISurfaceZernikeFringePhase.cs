/*
 * Declares a dual COM interface over ISurfaceNthZernike and ISurface. It adds two value-and-cell
 * pairs, a settable double DiffractOrder and a settable int Extrapolate, whose IEditorCell
 * accessors are get-only.
 */
namespace ZENRIZA.Editors.LDE
{
    using ZENRIZA.Common;
    using System;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    [ComVisible(true), Guid("233DBA22-A8DD-48C8-A8BC-22A5C225C14F"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISurfaceZernikeFringePhase : ISurfaceNthZernike, ISurface
    {
        // Properties:
            double DiffractOrder { get; set; }
            IEditorCell DiffractOrderCell { get; }
            int Extrapolate { get; set; }
            IEditorCell ExtrapolateCell { get; }
    }
}
