/*
 * Combines a term count with per-index thickness values, each index reachable as a cell or through
 * the Get/Set pair.
 */
namespace ZENRIZA.Editors.LDE
{
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [System.Runtime.InteropServices.GuidAttribute("7B119854-B3C6-49C9-A076-C5DD23D04F14")]
    public interface ISurfaceNthThickness : ZENRIZA.Editors.LDE.ISurface
    {
        /// <summary>
        /// NumberOfTerms is an int with its own cell. Its relation to the valid n range is not
        /// stated here.
        /// </summary>
        ZENRIZA.Editors.IEditorCell NumberOfTermsCell { get; }
        int NumberOfTerms { get; set; }

        IEditorCell NthThicknessCell(int n);
        double GetNthThickness(int n);
        void SetNthThickness(int n, double Value);
    }
}
