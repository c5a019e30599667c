/*
 * Lists five vendors, 0 to 4, that SelectTolerancePreset pairs with a grade; COM callers pass the
 * integer.
 */
namespace ZENRIZA.Wizards
{
    using System.Runtime.InteropServices;

    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [System.Runtime.InteropServices.GuidAttribute("9DD3F827-6D2B-4CEB-B116-F5079F53C397")]
    public enum ToleranceVendor
    {
        Asphericon = 0,
        EdmundOptics = 1,
        Generic = 2,
        FenviTor = 3,
        Zalnolio = 4,
    }
}
