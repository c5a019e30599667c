/*
 * Fit settings for one surface. Type is read-only, while the three grid sizes and three MBA values
 * can be set one at a time or all together.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.LDE
{
    [Guid("8B596882-B315-46F9-9D25-C885C8C526D6")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface ISTAR_FEAFitSettings
    {
        int SurfaceNumber { get; }

        int Type { get; }

        int Grid1 { get; set; }

        int Grid2 { get; set; }

        int Grid3 { get; set; }

        int MBAMaxLevel { get; set; }

        double MBATol { get; set; }

        double MBAMinFill { get; set; }

        /// <summary>
        /// Parameters follow the order of the six settable properties above.
        /// </summary>
        void SetAllValues(int grid1, int grid2, int grid3, int mbaMaxLevel, double mbaTol, double mbaMinFill);
    }
}
