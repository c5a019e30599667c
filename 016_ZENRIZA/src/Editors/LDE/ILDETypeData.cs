/*
 * Per-surface display and role settings. Colors, opacity, the stop and global-reference flags, and
 * two other flags are settable. CanBeStop and CanBeGCR are read-only companions to IsStop and
 * IsGlobalCoordinateReference.
 */
using System;
using System.Runtime.InteropServices;
using ZENRIZA.Common;

namespace ZENRIZA.Editors.LDE
{
    [Guid("B671C677-B21F-49E9-BC66-0E4F1719596C")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface ILDETypeData
    {
        AlvanorColor SurfaceColor { get; set; }

        AlvanorOpacity SurfaceOpacity { get; set; }

        AlvanorColor RowColor { get; set; }

        bool IsStop { get; set; }

        bool CanBeStop { get; }

        bool IsGlobalCoordinateReference { get; set; }

        bool CanBeGCR { get; }

        bool IgnoreSurface { get; set; }

        bool SurfaceCannotBeHyperhemispheric { get; set; }
    }
}
