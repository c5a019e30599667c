/*
 * Groups one surface's deformation objects: the imported FEA data, RBMs, coordinate transform and
 * fits. SetDataIsGlobal and SetDataIsLocal switch how the data is treated, and IsDataLocalCS reads
 * back the choice.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.LDE
{
    [Guid("506DAE79-E659-4E53-86C0-15AB643DB5DF")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface ISTAR_Deformations
    {
        int SurfaceNumber { get; }

        ISTAR_DeformationsFEAData FEAData { get; }

        ISTAR_RBMs RBMs { get; }

        ISTAR_CoordinateTransform CoordinateTransform { get; }

        ISTAR_DeformationFits Fits { get; }


        void SetDataIsGlobal();

        void SetDataIsLocal();

        Boolean IsDataLocalCS();
    }
}
