/*
 * COM-visible settings for a Huygens through-focus MTF analysis. It has the IAS_HuygensMtf
 * members, with DeltaFocus, Frequency and NumberOfSteps in place of MaximumFrequency.
 */
namespace ZENRIZA.Analysis.Settings.Mtf
{
   using System;
   using System.Runtime.InteropServices;

   /// <summary>
   /// Dual interface, so member order fixes the vtable slots that early-bound clients call; add new
   /// members at the end.
   /// </summary>
   [ComVisible(true)]
   [Guid("A97FDB1F-3D9D-473B-B452-C9C7E3E699E8")]
   [InterfaceType(ComInterfaceType.InterfaceIsDual)]
   public interface IAS_HuygensThroughFocusMtf : IAS_
   {
      IAS_Field Field { get; }
      IAS_Wavelength Wavelength { get; }
      SampleSizes ImageSampleSize { get; set; }
      SampleSizes PupilSampleSize { get; set; }
      HuygensMtfTypes Type { get; set; }
      Boolean UseDashes { get; set; }
      Boolean UsePolarization { get; set; }
      double DeltaFocus { get; set; }
      double ImageDelta { get; set; }
      double Frequency { get; set; }
      Int32 Configuration { get; set; }
      Int32 NumberOfSteps { get; set; }
   }
}
