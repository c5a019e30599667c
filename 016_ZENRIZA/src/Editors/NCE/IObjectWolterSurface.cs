/*
 * Declares the COM dual interface for a Wolter surface, which has a Z length, an R0 value, an
 * angle and coefficients on Z powers 2 through 5, all doubles, each with its editor cell.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
    [Guid("889AAEC4-940F-4DC8-BD64-916FC95BAD36")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IObjectWolterSurface : IObject
    {
        IEditorCell ZLengthCell { get; }
        IEditorCell R0Cell { get; }
        IEditorCell AngleCell { get; }
        /// <summary>
        /// The coefficients start at power 2 and run through power 5 consecutively, four in all;
        /// the value list below keeps the same order as the cells.
        /// </summary>
        IEditorCell CoeffZPower2Cell { get; }
        IEditorCell CoeffZPower3Cell { get; }
        IEditorCell CoeffZPower4Cell { get; }
        IEditorCell CoeffZPower5Cell { get; }
        double ZLength { get; set; }
        double R0 { get; set; }
        double Angle { get; set; }
        double CoeffZPower2 { get; set; }
        double CoeffZPower3 { get; set; }
        double CoeffZPower4 { get; set; }
        double CoeffZPower5 { get; set; }
    }
}
