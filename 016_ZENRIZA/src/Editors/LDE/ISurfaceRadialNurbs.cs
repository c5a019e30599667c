/*
 * Declares a term count and three indexed value families, Yn, Zn and Wn, each reachable as a cell
 * or through its Get/Set pair.
 */
namespace ZENRIZA.Editors.LDE
{
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [System.Runtime.InteropServices.GuidAttribute("A06C9BD1-D5C5-4545-A308-23CAF5C4F3F6")]
    public interface ISurfaceRadialNurbs : ZENRIZA.Editors.LDE.ISurface
    {
        IEditorCell NumberOfTermsCell { get; }

        /// <summary>
        /// Each family takes one index n. Nothing here links the three families to each other or to
        /// NumberOfTerms.
        /// </summary>
        IEditorCell YnCell(int n);
        IEditorCell ZnCell(int n);
        IEditorCell WnCell(int n);
        int NumberOfTerms { get; set; }
        double GetYn(int n);
        void SetYn(int n, double Value);
        double GetZn(int n);
        void SetZn(int n, double Value);
        double GetWn(int n);
        void SetWn(int n, double Value);
    }
}
