/*
 * Same layout as ISTAR_Deformations, but for index data: FEA data, coordinate transform, fits, and
 * the global or local switch. It adds a settable GRINStep, which ISTAR_DirectIndexFits and
 * ISTAR_Temperatures also expose.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.LDE
{
    [Guid("6E1C9FB1-B65E-499D-812C-76974C9E26CC")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface ISTAR_DirectIndex
    {
        int SurfaceNumber { get; }

        ISTAR_DirectIndexFEAData FEAData { get; }

        ISTAR_CoordinateTransform CoordinateTransform { get; }

        ISTAR_DirectIndexFits Fits { get; }

        Double GRINStep { get; set; }

        void SetDataIsGlobal();

        void SetDataIsLocal();

        Boolean IsDataLocalCS();
    }
}
