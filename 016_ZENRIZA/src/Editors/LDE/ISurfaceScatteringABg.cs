/*
 * Adds to ISurfaceScatteringType a named ABg selection as a string, plus a method listing the
 * names on offer.
 */
namespace ZENRIZA.Editors.LDE
{
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [System.Runtime.InteropServices.GuidAttribute("84385EA1-84D8-4FA0-AEAE-11F5BACC0ADA")]
    public interface ISurfaceScatteringABg : ZENRIZA.Editors.LDE.ISurfaceScatteringType
    {
        string ABgName { get; set; }
        /// <summary>
        /// The method returns a string array for COM callers.
        /// </summary>
        string[] GetAvailableABgNames();
    }
}
