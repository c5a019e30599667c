/*
 * Provides index-based access to order terms for COM callers, through a cell method plus a Get/Set
 * pair.
 */
namespace ZENRIZA.Editors.LDE
{
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [System.Runtime.InteropServices.GuidAttribute("751C6D6A-BD6C-4BB1-997F-2A48973A84DE")]
    public interface ISurfaceNthOrderTerms : ZENRIZA.Editors.LDE.ISurface
    {
        /// <summary>
        /// The interface declares no valid range for n. What happens for an out-of-range index
        /// depends on the implementing class.
        /// </summary>
        IEditorCell NthOrderTermCell(int n);
        double GetNthOrderTerm(int n);
        void SetNthOrderTerm(int n, double Value);
    }
}
