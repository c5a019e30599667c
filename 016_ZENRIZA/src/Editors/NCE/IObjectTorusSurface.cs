/*
 * Declares the COM dual interface for a torus surface, with a rotation radius, a radius, and start
 * and stop angles as doubles, each with its editor cell.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
    [Guid("2AF24471-07C3-43B5-AD4F-F83EFF96E05F")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IObjectTorusSurface : IObject
    {
        IEditorCell RotationRCell { get; }
        IEditorCell RadiusRCell { get; }
        IEditorCell StartAngleCell { get; }
        IEditorCell StopAngleCell { get; }
        double RotationR { get; set; }
        double RadiusR { get; set; }
        double StartAngle { get; set; }
        double StopAngle { get; set; }
    }
}
