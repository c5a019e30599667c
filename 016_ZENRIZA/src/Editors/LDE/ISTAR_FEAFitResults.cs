/*
 * Read-only fit statistics, all typed double, including Points and FitLevels. They are returned
 * for each deformation component and for the index fit.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.LDE
{
    [Guid("13D54468-97F7-43E4-8344-A8F1A9131712")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface ISTAR_FEAFitResults
    {
        double Points { get; }

        double FitLevels { get; }

        double FitAccuracy { get; }

        double FitFill { get; }

        double FitNorm { get; }

        double FitAverage { get; }

        double FitRMS { get; }

        double FitPV { get; }
    }
}
