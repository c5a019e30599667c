/*
 * Adds to ISurfaceScatteringType a string file name and a method listing the names on offer.
 */
namespace ZENRIZA.Editors.LDE
{
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [System.Runtime.InteropServices.GuidAttribute("FC24CE3A-8B8D-4570-88AC-DDA6887C7ACA")]
    public interface ISurfaceScatteringABgFile : ZENRIZA.Editors.LDE.ISurfaceScatteringType
    {
        string FileName { get; set; }
        /// <summary>
        /// Returns the names as a string array, not a collection type, so COM clients receive an
        /// array.
        /// </summary>
        string[] GetAvailableFileNames();
    }
}
