/*
 * COM-visible settings for a geometric MTF versus field analysis; its members match the FFT versus
 * field contract, with MultiplyByDiffractionLimit and ScatterRays added.
 */
namespace ZENRIZA.Analysis.Settings.Mtf
{
   using System;
   using System.Runtime.InteropServices;

   /// <summary>
   /// This Guid is the interface ID; it must stay unique and unchanged for existing COM clients to
   /// keep binding.
   /// </summary>
   [ComVisible(true)]
   [Guid("B662CB93-8103-4359-85EE-E8042B64BABD")]
   [InterfaceType(ComInterfaceType.InterfaceIsDual)]
   public interface IAS_GeometricMtfvsField : IAS_
   {
      IAS_Wavelength Wavelength { get; }
      SampleSizes SampleSize { get; set; }
      ScanTypes ScanType { get; set; }
      Boolean MultiplyByDiffractionLimit { get; set; }
      Boolean ScatterRays { get; set; }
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
