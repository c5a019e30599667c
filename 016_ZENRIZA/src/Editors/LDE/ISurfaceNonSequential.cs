/*
 * Declares for COM a surface with exit-location and exit-tilt doubles and three integer settings.
 * Every setting has a same-named IEditorCell accessor.
 */
namespace ZENRIZA.Editors.LDE
{
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [System.Runtime.InteropServices.GuidAttribute("B26D7745-8E6F-4889-943B-07C58E12C473")]
    public interface ISurfaceNonSequential : ZENRIZA.Editors.LDE.ISurface
    {
        /// <summary>
        /// These accessors name ZENRIZA.Editors.IEditorCell in full, where the other files write
        /// IEditorCell.
        /// </summary>
        ZENRIZA.Editors.IEditorCell DrawPortsCell { get; }
        ZENRIZA.Editors.IEditorCell ExitLocation_X_Cell { get; }
        ZENRIZA.Editors.IEditorCell ExitLocation_Y_Cell { get; }
        ZENRIZA.Editors.IEditorCell ExitLocation_Z_Cell { get; }
        ZENRIZA.Editors.IEditorCell ExitTilt_X_Cell { get; }
        ZENRIZA.Editors.IEditorCell ExitTilt_Y_Cell { get; }
        ZENRIZA.Editors.IEditorCell ExitTilt_Z_Cell { get; }
        ZENRIZA.Editors.IEditorCell OrderCell { get; }
        ZENRIZA.Editors.IEditorCell ReverseRaysCell { get; }
        /// <summary>
        /// DrawPorts, Order and ReverseRays are ints. ExitLocation and ExitTilt each split into
        /// three separate X, Y and Z doubles.
        /// </summary>
        int DrawPorts { get; set; }
        double ExitLocation_X { get; set; }
        double ExitLocation_Y { get; set; }
        double ExitLocation_Z { get; set; }
        double ExitTilt_X { get; set; }
        double ExitTilt_Y { get; set; }
        double ExitTilt_Z { get; set; }
        int Order { get; set; }
        int ReverseRays { get; set; }
    }
}
