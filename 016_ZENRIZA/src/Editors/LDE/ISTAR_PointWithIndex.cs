/*
 * Settable X, Y, Z point with an Index value, used by the direct index FEA data and the index fit
 * results.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.LDE
{
    [Guid("A8A85403-AB7C-4499-8867-AB1156DA1272")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface ISTAR_PointWithIndex
    {
        double X { get; set; }

        double Y { get; set; }

        double Z { get; set; }

        double Index { get; set; }
    }
}
