/*
 * Declares the COM dual interface for a lens with two numbered surfaces; each surface has radius,
 * conic, clear and edge values, and a single thickness sits between them.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
    [Guid("28E5D9FD-5AE4-42F9-9295-85C044D16018")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IObjectStandardLens : IObject
    {
        /// <summary>
        /// The nine cells come first, in the order surface 1, thickness, surface 2, and the double
        /// values below repeat that order; a dual interface's vtable follows declaration order, so
        /// reordering members breaks compiled early-bound clients.
        /// </summary>
        IEditorCell Radius1Cell { get; }
        IEditorCell Conic1Cell { get; }
        IEditorCell Clear1Cell { get; }
        IEditorCell Edge1Cell { get; }
        IEditorCell ThicknessCell { get; }
        IEditorCell Radius2Cell { get; }
        IEditorCell Conic2Cell { get; }
        IEditorCell Clear2Cell { get; }
        IEditorCell Edge2Cell { get; }
        double Radius1 { get; set; }
        double Conic1 { get; set; }
        double Clear1 { get; set; }
        double Edge1 { get; set; }
        double Thickness { get; set; }
        double Radius2 { get; set; }
        double Conic2 { get; set; }
        double Clear2 { get; set; }
        double Edge2 { get; set; }
    }
}
