/*
 * Settings object for the tilt-decenter tool. ILensDataEditor.GetTool_TiltDecenterElements returns
 * one, and the caller fills in the surface range, decenters, order, tilts and pivot.
 * RunTool_TiltDecenterElements then takes it back and returns an IMessage. The object also carries
 * colors and comments for the pivot and coordinate-break rows, plus two flags.
 */
using System;
using System.Runtime.InteropServices;
using ZENRIZA.Common;

namespace ZENRIZA.Editors.LDE
{
    [Guid("5D66407D-D018-4A08-B6E6-1235C23B2D80")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface ILDETool_TiltDecenterElements
    {
        int FirstSurface { get; set; }

        int LastSurface { get; set; }

        double DecenterX { get; set; }

        double DecenterY { get; set; }

        TiltDecenterOrderType Order { get; set; }

        double TiltX { get; set; }

        double TiltY { get; set; }

        double TiltZ { get; set; }

        double PivotX { get; set; }

        double PivotY { get; set; }

        double PivotZ { get; set; }

        bool GlobalCoordinates { get; set; }

        AlvanorColor PivotColor { get; set; }

        String PivotComment { get; set; }

        AlvanorColor CoordinateBreakColor { get; set; }

        String CoordinateBreakComment { get; set; }

        bool HideTrailingDummySurface { get; set; }
    }
}
