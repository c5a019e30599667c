/*
 * Declares a COM dual interface for a surface whose parameters are DeltaT, n0 and six Ny
 * coefficients. Each parameter is offered both as an editor cell and as a read-write double, and
 * the cells and values are listed in the same order.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.LDE
{
    [ComVisible(true)]
    [Guid("1773E32A-67C3-4B2F-ADD4-CA5034DC49FC")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISurfaceGradient10 : ISurface
    {
        IEditorCell DeltaTCell { get; }

        IEditorCell n0Cell { get; }

        /// <summary>
        /// The Ny terms are six fixed named members rather than indexed ones, so adding another
        /// means declaring a new member at the end to keep the dual interface's existing slot
        /// order.
        /// </summary>
        IEditorCell Ny1Cell { get; }

        IEditorCell Ny2Cell { get; }

        IEditorCell Ny3Cell { get; }

        IEditorCell Ny4Cell { get; }

        IEditorCell Ny5Cell { get; }

        IEditorCell Ny6Cell { get; }

        double DeltaT { get; set; }

        double n0 { get; set; }

        double Ny1 { get; set; }

        double Ny2 { get; set; }

        double Ny3 { get; set; }

        double Ny4 { get; set; }

        double Ny5 { get; set; }

        double Ny6 { get; set; }
    }
}
