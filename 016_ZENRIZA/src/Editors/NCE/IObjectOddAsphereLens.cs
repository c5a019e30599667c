/*
 * Exposes over COM the parameters of a lens with two coefficient groups. Radius1, Conic1 and the
 * twelve Coeff1RPower1–Coeff12RPower1 values form the first group, and Radius2, Conic2 and
 * Coeff1RPower2–Coeff12RPower2 form the second. A single thickness plus Clear and Edge values
 * numbered 1 and 2 complete the set. Each value has a same-stem read-only IEditorCell getter, and
 * both blocks use one order, with Edge1, Clear2 and Edge2 placed after the second coefficient
 * group rather than next to Clear1.
 */
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
    /// <summary>
    /// A dual COM interface, where declaration order fixes the vtable slots that clients bound to
    /// this Guid rely on.
    /// </summary>
    [ComVisible(true), Guid("FE577194-FB8A-4F4B-B087-042464B9C0FD"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IObjectOddAsphereLens:IObject
    {
        IEditorCell Clear1Cell { get; }
        IEditorCell ThicknessCell { get; }
        IEditorCell Radius1Cell { get; }
        IEditorCell Conic1Cell { get; }
        /// <summary>
        /// The leading number counts from 1 to 12 within a group. The digit after RPower matches
        /// the radius/conic group the block follows: 1 here and 2 below.
        /// </summary>
        IEditorCell Coeff1RPower1Cell { get; }
        IEditorCell Coeff2RPower1Cell { get; }
        IEditorCell Coeff3RPower1Cell { get; }
        IEditorCell Coeff4RPower1Cell { get; }
        IEditorCell Coeff5RPower1Cell { get; }
        IEditorCell Coeff6RPower1Cell { get; }
        IEditorCell Coeff7RPower1Cell { get; }
        IEditorCell Coeff8RPower1Cell { get; }
        IEditorCell Coeff9RPower1Cell { get; }
        IEditorCell Coeff10RPower1Cell { get; }
        IEditorCell Coeff11RPower1Cell { get; }
        IEditorCell Coeff12RPower1Cell { get; }
        /// <summary>
        /// The second group starts here and repeats the first group's layout: a radius, a conic,
        /// then twelve coefficients.
        /// </summary>
        IEditorCell Radius2Cell { get; }
        IEditorCell Conic2Cell { get; }
        IEditorCell Coeff1RPower2Cell { get; }
        IEditorCell Coeff2RPower2Cell { get; }
        IEditorCell Coeff3RPower2Cell { get; }
        IEditorCell Coeff4RPower2Cell { get; }
        IEditorCell Coeff5RPower2Cell { get; }
        IEditorCell Coeff6RPower2Cell { get; }
        IEditorCell Coeff7RPower2Cell { get; }
        IEditorCell Coeff8RPower2Cell { get; }
        IEditorCell Coeff9RPower2Cell { get; }
        IEditorCell Coeff10RPower2Cell { get; }
        IEditorCell Coeff11RPower2Cell { get; }
        IEditorCell Coeff12RPower2Cell { get; }
        /// <summary>
        /// Edge1, Clear2 and Edge2 sit after every coefficient cell, so moving them next to
        /// Clear1Cell would shift the slots of all the coefficient members.
        /// </summary>
        IEditorCell Edge1Cell { get; }
        IEditorCell Clear2Cell { get; }
        IEditorCell Edge2Cell { get; }
        double Clear1 { get; set; }
        double Thickness { get; set; }
        double Radius1 { get; set; }
        double Conic1 { get; set; }
        double Coeff1RPower1 { get; set; }
        double Coeff2RPower1 { get; set; }
        double Coeff3RPower1 { get; set; }
        double Coeff4RPower1 { get; set; }
        double Coeff5RPower1 { get; set; }
        double Coeff6RPower1 { get; set; }
        double Coeff7RPower1 { get; set; }
        double Coeff8RPower1 { get; set; }
        double Coeff9RPower1 { get; set; }
        double Coeff10RPower1 { get; set; }
        double Coeff11RPower1 { get; set; }
        double Coeff12RPower1 { get; set; }
        double Radius2 { get; set; }
        double Conic2 { get; set; }
        double Coeff1RPower2 { get; set; }
        double Coeff2RPower2 { get; set; }
        double Coeff3RPower2 { get; set; }
        double Coeff4RPower2 { get; set; }
        double Coeff5RPower2 { get; set; }
        double Coeff6RPower2 { get; set; }
        double Coeff7RPower2 { get; set; }
        double Coeff8RPower2 { get; set; }
        double Coeff9RPower2 { get; set; }
        double Coeff10RPower2 { get; set; }
        double Coeff11RPower2 { get; set; }
        double Coeff12RPower2 { get; set; }
        /// <summary>
        /// The value block keeps the same tail order as the cells (Edge1, Clear2, Edge2), so the
        /// Nth cell still pairs with the Nth value.
        /// </summary>
        double Edge1 { get; set; }
        double Clear2 { get; set; }
        double Edge2 { get; set; }
    }
}
