/*
 * Exposes to COM eight doubles named A through D with r and i suffixes, each with a get-only
 * IEditorCell accessor.
 */
namespace ZENRIZA.Editors.LDE
{
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [System.Runtime.InteropServices.GuidAttribute("23270C40-697B-47D9-B42A-222CD2EE4346")]
    public interface ISurfaceJonesMatrix : ZENRIZA.Editors.LDE.ISurface
    {
        IEditorCell Ar_Cell { get; }
        IEditorCell Ai_Cell { get; }
        IEditorCell Br_Cell { get; }
        IEditorCell Bi_Cell { get; }
        IEditorCell Cr_Cell { get; }
        IEditorCell Ci_Cell { get; }
        IEditorCell Dr_Cell { get; }
        IEditorCell Di_Cell { get; }

        /// <summary>
        /// Each letter has two separate properties, one with the r suffix and one with the i
        /// suffix. Setting one leaves its partner unchanged through this interface.
        /// </summary>
        double Ar { get; set; }
        double Ai { get; set; }
        double Br { get; set; }
        double Bi { get; set; }
        double Cr { get; set; }
        double Ci { get; set; }
        double Dr { get; set; }
        double Di { get; set; }
    }
}
