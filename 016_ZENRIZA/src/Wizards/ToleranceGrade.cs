/*
 * Lists four tolerance grades, 0 to 3, that SelectTolerancePreset pairs with a vendor; COM callers
 * pass the integer.
 */
namespace ZENRIZA.Wizards
{
    using System.Runtime.InteropServices;

    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [System.Runtime.InteropServices.GuidAttribute("E8DD5563-4271-4934-A417-057B80BE1829")]
    public enum ToleranceGrade
    {
        Commercial = 0,
        Precision = 1,
        HighPrecision = 2,
        CellPhoneLens = 3,
    }
}
