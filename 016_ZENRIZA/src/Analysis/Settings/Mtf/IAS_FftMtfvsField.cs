/*
 * COM-visible settings contract for an FFT MTF versus field analysis, adding to IAS_ six
 * independent frequency values plus sampling, scan, vignetting and display switches.
 */
namespace ZENRIZA.Analysis.Settings.Mtf
{
   using System;
   using System.Runtime.InteropServices;

   [ComVisible(true)]
   [Guid("14ACE4DC-676F-4B4C-8585-A5F2F0E036E4")]
   [InterfaceType(ComInterfaceType.InterfaceIsDual)]
   public interface IAS_FftMtfvsField : IAS_
   {
      /// <summary>
      /// Get-only, so through this interface a client can read the wavelength object but never
      /// replace it.
      /// </summary>
      IAS_Wavelength Wavelength { get; }
      SampleSizes SampleSize { get; set; }
      ScanTypes ScanType { get; set; }
      Boolean RemoveVignetting { get; set; }
      Boolean UseDashes { get; set; }
      Boolean UsePolarization { get; set; }
      double Freq_1 { get; set; }
      double Freq_2 { get; set; }
      double Freq_3 { get; set; }
      double Freq_4 { get; set; }
      double Freq_5 { get; set; }
      double Freq_6 { get; set; }
      Int32 FieldDensity { get; set; }
   }
}
