/*
 * Typed view of a biconic lens object: radial height, X half width and thickness, then RX, RY, KX
 * and KY in a set numbered 1 and a set numbered 2.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
    [ComVisible(true)]
    [Guid(@"187FAC6C-B789-4FEC-B779-7129D15DA9B3")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IObjectBiconicLens : IObject
    {
        /// <summary>
        /// Each of the 11 read-only cells matches a settable double with the same base name below,
        /// in the same order.
        /// </summary>
        IEditorCell RadialHeightCell { get; }
        IEditorCell XHalfWidthCell { get; }
        IEditorCell ThicknessCell { get; }
        IEditorCell RX1Cell { get; }
        IEditorCell RY1Cell { get; }
        IEditorCell KX1Cell { get; }
        IEditorCell KY1Cell { get; }
        IEditorCell RX2Cell { get; }
        IEditorCell RY2Cell { get; }
        IEditorCell KX2Cell { get; }
        IEditorCell KY2Cell { get; }

        double RadialHeight { get; set; }
        double XHalfWidth { get; set; }
        double Thickness { get; set; }
        double RX1 { get; set; }
        double RY1 { get; set; }
        double KX1 { get; set; }
        double KY1 { get; set; }
        double RX2 { get; set; }
        double RY2 { get; set; }
        double KX2 { get; set; }
        double KY2 { get; set; }
    }
}
