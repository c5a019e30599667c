/*
 * Read-only entry point for one surface's data. It hands out the deformation, temperature, direct
 * index and component objects, plus an IndexDataType value.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.LDE
{
    [Guid("D9957762-58D1-4524-958A-C0A0A420E4B0")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface ISTAR_Data
    {
        int SurfaceNumber { get; }

        ISTAR_Deformations Deformations { get; }

        ISTAR_Temperatures Temperatures { get; }

        ISTAR_DirectIndex DirectIndex { get; }

        IndexDataType IndexDataType { get; }

        ISTAR_ComponentRBMs ComponentRBMs { get; }
    }
}
