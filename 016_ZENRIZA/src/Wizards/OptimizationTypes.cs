/*
 * Lists two optimization types for COM callers, which pass them as integers: RMS 0, PTV 1.
 */
namespace ZENRIZA.Wizards
{
    using System.Runtime.InteropServices;

    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [System.Runtime.InteropServices.GuidAttribute("6015F006-3C25-4956-96F7-46ED289CEAEB")]
    public enum OptimizationTypes
    {
        RMS = 0,
        PTV = 1,
    }
}
