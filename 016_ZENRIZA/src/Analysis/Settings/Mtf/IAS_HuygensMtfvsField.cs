/*
 * COM-visible settings for a Huygens MTF versus field analysis; its members are identical to
 * IAS_FftMtfvsField, but it is a distinct interface.
 */
namespace ZENRIZA.Analysis.Settings.Mtf
{
   using System;
   using System.Runtime.InteropServices;

   /// <summary>
   /// This ID differs from the FFT interface's, so COM treats the two as unrelated interfaces.
   /// </summary>
   [ComVisible(true)]
   [Guid("5176EACF-508C-447E-9D5A-490104EAEC64")]
   [InterfaceType(ComInterfaceType.InterfaceIsDual)]
   public interface IAS_HuygensMtfvsField : IAS_
   {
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
