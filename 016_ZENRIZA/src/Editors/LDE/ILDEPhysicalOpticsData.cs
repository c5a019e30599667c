/*
 * Declares the COM-visible physical-optics settings of a surface row: propagation and resampling
 * flags plus per-axis beam sampling, width and pilot-radius output.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.LDE
{
    [Guid("8C61C999-6DA6-423B-A09E-76B5100AF9BA")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ILDEPhysicalOpticsData
    {
        bool UseRaysToPropagateToNextSurface { get; set; }
        bool DoNotRescaleBeamSizeUsingRayData { get; set; }
        bool UseAngularSpectrumPropagator { get; set; }
        bool DrawThisLensOnShadedModel { get; set; }
        bool ReComputePilotBeamParameters { get; set; }
        bool UseXaxisReference { get; set; }
        bool ResampleAfterRefraction { get; set; }
        bool AutoResample { get; set; }
        /// <summary>
        /// X and Y each have their own sampling, width and radius, so the two axes are set
        /// independently.
        /// </summary>
        XYSampling XSampling { get; set; }
        XYSampling YSampling { get; set; }
        double XWidth { get; set; }
        double YWidth { get; set; }
        PilotRadiusMode OutputPilotRadius { get; set; }
        double XRadius { get; set; }
        double YRadius { get; set; }
    }
}
