/*
 * Declares the source settings that both volume source interfaces inherit on top of IObject:
 * layout and analysis ray counts, power, wave number and color number. Each setting comes as an
 * editor cell plus a typed value, with counts and numbers as int and power as double.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
    [Guid("D4AF8C1F-8096-4485-8A28-8F6B98840073")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IObjectSources : IObject
    {
        IEditorCell NumberOfLayoutRaysCell { get; }
        IEditorCell NumberOfAnalysisRaysCell { get; }
        IEditorCell PowerCell { get; }
        IEditorCell WaveNumberCell { get; }
        IEditorCell ColorNumberCell { get; }
        int NumberOfLayoutRays { get; set; }
        int NumberOfAnalysisRays { get; set; }
        double Power { get; set; }
        int WaveNumber { get; set; }
        int ColorNumber { get; set; }
    }
}
