/*
 * Declares the COM dual interface for a tabulated radial object named Frensel, with only a double
 * scale and a bool volume flag, each also exposed as an editor cell.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
    [Guid("B863A269-F995-45F2-9E86-27EDAF0C2E19")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IObjectTabulatedFrenselRadial : IObject
    {
        IEditorCell ScaleCell { get; }
        IEditorCell IsVolumeCell { get; }
        double Scale { get; set; }
        bool IsVolume { get; set; }
    }
}
