/*
 * Exposes separate X and Y power values as doubles, each with a get-only IEditorCell accessor for
 * COM callers.
 */
namespace ZENRIZA.Editors.LDE
{
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [System.Runtime.InteropServices.GuidAttribute("EE363065-BC12-4AB2-B9D1-ECF9D3043649")]
    public interface ISurfaceParaxialXY : ZENRIZA.Editors.LDE.ISurface
    {
        IEditorCell X_PowerCell { get; }
        IEditorCell Y_PowerCell { get; }
        /// <summary>
        /// The two powers are set independently, so changing one does not change the other through
        /// this interface.
        /// </summary>
        double X_Power { get; set; }
        double Y_Power { get; set; }
    }
}
