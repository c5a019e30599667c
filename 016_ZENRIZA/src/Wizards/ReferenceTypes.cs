/*
 * Lists three reference choices that COM callers pass as integers 0 to 2: centroid, chief ray,
 * unreferenced.
 */
namespace ZENRIZA.Wizards
{
    using System.Runtime.InteropServices;

    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [System.Runtime.InteropServices.GuidAttribute("E93565A6-3CFA-4247-9711-6E3B6FBF262C")]
    public enum ReferenceTypes
    {
        Centroid = 0,
        ChiefRay = 1,
        Unreferenced = 2,
    }
}
