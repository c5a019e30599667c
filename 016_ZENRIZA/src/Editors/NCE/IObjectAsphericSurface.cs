/*
 * Typed view of an aspheric surface object with radius, conic, min and max aperture and a term
 * count, plus power terms reached by index.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
    [ComVisible(true)]
    [Guid(@"1C763E72-6890-4AAD-ADAE-42F5347F5367")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IObjectAsphericSurface : IObject
    {
        IEditorCell RadiusCell { get; }
        IEditorCell ConicCell { get; }
        IEditorCell MaxApertureCell { get; }
        IEditorCell MinApertureCell { get; }
        IEditorCell NumberOfTermsCell { get; }
        IEditorCell RPowerICell(int i);


        double Radius { get; set; }
        double Conic { get; set; }
        double MaxAperture { get; set; }
        double MinAperture { get; set; }
        int NumberOfTerms { get; set; }

        /// <summary>
        /// C# interfaces allow no named indexed property, so the indexed term is a get and set
        /// method pair that matches RPowerICell(i) above.
        /// </summary>
        double GetRPowerI(int i);
        void SetRPowerI(int i, double v);
    }
}
