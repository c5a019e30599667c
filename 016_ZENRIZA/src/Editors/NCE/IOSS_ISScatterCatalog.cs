/*
 * IS scatter catalog settings with separate reflect and transmit branches. Each branch has a file,
 * a sample side, its list of sides and a sampling.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
    [ComVisible(true)]
    [Guid(@"3CB86C69-FA04-4DE3-B398-0F8C8FE9439C")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IOSS_ISScatterCatalog : IObjectScatteringSettings
    {
        string[] GetAvailableISFiles();
        string GetReflectFile();
        /// <summary>
        /// Files are set through methods rather than property setters, so each set can return a
        /// ReflectTransmitCode.
        /// </summary>
        ReflectTransmitCode SetReflectFile(string File);
        string GetTransmitFile();
        ReflectTransmitCode SetTransmitFile(string File);
        SampleSides SampleSideR { get; set; }
        SampleSides[] GetSampleSidesR();
        Samplings SamplingR { get; set; }
        SampleSides SampleSideT { get; set; }
        SampleSides[] GetSampleSidesT();
        Samplings SamplingT { get; set; }
        double Angle { get; set; }
    }
}
