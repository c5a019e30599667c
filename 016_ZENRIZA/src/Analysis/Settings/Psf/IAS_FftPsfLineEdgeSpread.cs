/*
 * COM-visible settings for an FFT PSF line/edge spread analysis, choosing a PsfSpread kind and
 * PsfTypes type, with coherent-PSF and polarization switches and a plot scale.
 */
namespace ZENRIZA.Analysis.Settings.Psf
{
   using System;
   using System.Runtime.InteropServices;

   [ComVisible(true)]
   [Guid("90108689-029D-44F2-97F8-9AC7DA84C64E")]
   [InterfaceType(ComInterfaceType.InterfaceIsDual)]
   public interface IAS_FftPsfLineEdgeSpread : IAS_
   {
      IAS_Field Field { get; }
      IAS_Wavelength Wavelength { get; }
      SampleSizes SampleSize { get; set; }
      PsfSpread Spread { get; set; }
      PsfTypes Type { get; set; }
      Boolean UseCoherentPSF { get; set; }
      Boolean UsePolarization { get; set; }
      double PlotScale { get; set; }
   }
}
