/*
 * COM-visible settings for a Huygens PSF analysis, sampling pupil and image separately and
 * offering normalize, centroid and polarization switches.
 */
namespace ZENRIZA.Analysis.Settings.Psf
{
   using System;
   using System.Runtime.InteropServices;

   [ComVisible(true)]
   [Guid("F9ECD9A5-E212-4510-A438-DF29C2717EE3")] 
   [InterfaceType(ComInterfaceType.InterfaceIsDual)]
   public interface IAS_HuygensPsf : IAS_
   {
      IAS_Field Field { get; }
      IAS_Wavelength Wavelength { get; }
      /// <summary>
      /// Pupil comes before image here, the reverse of the Huygens MTF interfaces; in a dual
      /// interface that order is the vtable layout.
      /// </summary>
      SampleSizes PupilSampleSize { get; set; }
      SampleSizes ImageSampleSize { get; set; }
      HuygensPsfTypes Type { get; set; }
      HuygensShowAsTypes ShowAsType { get; set; }
      Rotations Rotation { get; set; }
      Boolean Normalize { get; set; }
      Boolean UseCentroid { get; set; }
      Boolean UsePolarization { get; set; }
      double ImageDelta { get; set; }
      Int32 Configuration { get; set; }
   }
}
