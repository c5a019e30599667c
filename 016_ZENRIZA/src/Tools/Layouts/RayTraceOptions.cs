/*
 * COM-visible ray-trace choices exposed under a fixed GUID.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Tools.Layouts
{
    #region " RayTraceOptions Enums"
    [ComVisible(true)]
    [Guid("5c085b6d-9f75-43d6-9fed-95cbd241e4ac")]
    public enum RayTraceOptions
    {
        /// <summary>
        /// Implicit values run 0 to 2 in declared order, so reordering changes them.
        /// </summary>
        UseRays,
        LightningTraceTrueColor,
        LightningTraceAvgWavelength
    }
    #endregion

}
