/*
 * Adds a focal length and an integer OPD mode, each with a cell accessor, to ISurface for COM
 * clients.
 */
namespace ZENRIZA.Editors.LDE
{
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [System.Runtime.InteropServices.GuidAttribute("DA1D83D8-292E-4668-AB0C-4C8B5540C0A5")]
    public interface ISurfaceParaxial : ZENRIZA.Editors.LDE.ISurface
    {
        IEditorCell FocalLengthCell { get; }
        IEditorCell OPDModeCell { get; }
        double FocalLength { get; set; }
        /// <summary>
        /// OPDMode is an int, like the OPDMode of ISurfaceOpticallyFabricatedHologram.
        /// </summary>
        int OPDMode { get; set; }
    }
}
