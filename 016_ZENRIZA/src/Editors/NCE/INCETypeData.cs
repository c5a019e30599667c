/*
 * Declares the COM-visible settings of one object row: user-defined aperture, row color, ray-trace
 * consider and ignore lists, detector display options and spectral recording. Because the
 * interface is dual, scripting clients can reach it through late binding and compiled clients
 * through its vtable.
 */
using System;
using System.Runtime.InteropServices;
using ZENRIZA.Common;

namespace ZENRIZA.Editors.NCE
{
    [ComVisible(true)]
    [Guid(@"827091CF-1EFF-4FA6-8200-F3777B9A2D7A")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface INCETypeData
    {
        /// <summary>
        /// This flag is read-only, unlike the UDA properties that follow, all of which have
        /// setters.
        /// </summary>
        bool AreUDASettingsAvailable { get; }
        bool UserDefinedAperture { get; set; }
        double UDAScale { get; set; }
        string UDAFile { get; set; }
        string[] GetAvailableUDAFiles();
        string GetUDAFileFullPath();
        AlvanorColor RowColor { get; set; }
        bool UseGlobalXYZRotationOrder { get; set; }
        bool ConvertImportedFilesToZOF { get; set; }
        /// <summary>
        /// The consider and ignore lists are plain strings, and the interface fixes no format for
        /// them.
        /// </summary>
        string ConsiderObjects { get; set; }
        string IgnoreObjects { get; set; }
        RaysIgnoreObjectType RaysIgnoreObject { get; set; }
        bool UseConsiderIgnoreWhenSplitting { get; set; }
        bool FastRayTrace { get; set; }
        bool UseFastApproximateRayTrace { get; set; }
        bool ObjectIsADetector { get; set; }
        DetectorShowAsType DetectorShowAs { get; set; }
        bool UsePixelInterpolation { get; set; }
        bool NormalizeCoherentPower { get; set; }
        bool RecordSpectralData { get; set; }
        int NumberOfSpectralData { get; set; }
        double SpectralDataMinWave { get; set; }
        double SpectralDataMaxWave { get; set; }
        bool RecordPixelSpectralData { get; set; }
    }
}
