/*
 * COM-visible settings for an FFT PSF cross-section; unlike IAS_FftPsf, its SampleSize uses
 * SampleSizes rather than PsfSampling, and RowCol is a plain Int32.
 */
namespace ZENRIZA.Analysis.Settings.Psf
{
   using System;
   using System.Runtime.InteropServices;

   /// <summary>
   /// This is the interface ID for COM binding, so keep it unchanged.
   /// </summary>
   [ComVisible(true)]
   [Guid("F09485E3-3B98-4005-8D76-2059478DE923")] 
   [InterfaceType(ComInterfaceType.InterfaceIsDual)]
   public interface IAS_FftPsfCrossSection : IAS_
   {
      IAS_Field Field { get; }
      IAS_Wavelength Wavelength { get; }
      SampleSizes SampleSize { get; set; }
      PsfTypes Type { get; set; }
      Boolean UsePolarization { get; set; }
      Boolean Normalize { get; set; }
      double PlotScale { get; set; }
      Int32 RowCol { get; set; }
   }
}
