/*
 * Declares the COM dual interface for a torus volume; its members match the torus surface's, and
 * only the Guid tells the two apart to COM clients.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
    [Guid("3554FF4C-BD49-4C99-B2D9-5EE4AD3EEEAE")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IObjectTorusVolume : IObject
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
