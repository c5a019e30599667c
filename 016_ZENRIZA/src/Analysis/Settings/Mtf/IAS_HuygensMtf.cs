/*
 * COM-visible settings for a Huygens MTF analysis, with separate image and pupil sample sizes, an
 * ImageDelta and an integer Configuration.
 */
namespace ZENRIZA.Analysis.Settings.Mtf
{
   using System;
   using System.Runtime.InteropServices;

   [ComVisible(true)]
   [Guid("8B37D664-3CD9-41F3-9ABF-A8EAD68E56E7")]
   [InterfaceType(ComInterfaceType.InterfaceIsDual)]
   public interface IAS_HuygensMtf : IAS_
   {
      IAS_Field Field { get; }
      IAS_Wavelength Wavelength { get; }
      /// <summary>
      /// Both sample sizes share the SampleSizes type, so the compiler will not catch the image and
      /// pupil values being swapped.
      /// </summary>
      SampleSizes ImageSampleSize { get; set; }
      SampleSizes PupilSampleSize { get; set; }
      HuygensMtfTypes Type { get; set; }
      Boolean UseDashes { get; set; }
      Boolean UsePolarization { get; set; }
      double ImageDelta { get; set; }
      double MaximumFrequency { get; set; }
      Int32 Configuration { get; set; }
   }
}
