/*
 * COM-visible settings for a Huygens surface MTF analysis, combining the image and pupil sampling
 * pair with a SurfaceMtfTypes choice and its own show-as type.
 */
namespace ZENRIZA.Analysis.Settings.Mtf
{
   using System;
   using System.Runtime.InteropServices;

   [ComVisible(true)]
   [Guid("3C87EE44-C997-46C1-8788-529613E0F616")]
   [InterfaceType(ComInterfaceType.InterfaceIsDual)]
   public interface IAS_HuygensSurfaceMtf : IAS_
   {
      IAS_Field Field { get; }
      IAS_Wavelength Wavelength { get; }
      SampleSizes ImageSampleSize { get; set; }
      SampleSizes PupilSampleSize { get; set; }
      HuygensSurfaceMftShowAsTypes ShowAs { get; set; }
      /// <summary>
      /// In SurfaceMtfTypes, values 0 to 2 are incoherent and 3 to 5 are their coherent
      /// counterparts in the same order.
      /// </summary>
      SurfaceMtfTypes Type { get; set; }
      Boolean UsePolarization { get; set; }
      double ImageDelta { get; set; }
      Int32 Configuration { get; set; }
   }
}
