/*
 * Adds a file name, a listing method, and ScatterFraction and Angle doubles to
 * ISurfaceScatteringType.
 */
namespace ZENRIZA.Editors.LDE
{
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [System.Runtime.InteropServices.GuidAttribute("3873506B-48DA-4AC5-8544-D63A88659FB5")]
    public interface ISurfaceScatteringBSDF : ZENRIZA.Editors.LDE.ISurfaceScatteringType
    {
        string FileName { get; set; }
        string[] GetAvailableFileNames();
        /// <summary>
        /// Unlike the surface interfaces, these two values have no IEditorCell accessors.
        /// </summary>
        double ScatterFraction { get; set; }
        double Angle { get; set; }
    }
}
