/*
 * COM-visible settings for a Huygens PSF cross-section: the Huygens PSF switches with a PsfTypes
 * Type and an Int32 RowCol, but no rotation or show-as choice.
 */
namespace ZENRIZA.Analysis.Settings.Psf
{
   using System;
   using System.Runtime.InteropServices;

   /// <summary>
   /// This is the interface ID seen by COM, and changing it breaks existing clients.
   /// </summary>
   [ComVisible(true)]
   [Guid("56FAF916-4711-48EB-8193-3127AAD0E084")] 
   [InterfaceType(ComInterfaceType.InterfaceIsDual)]
   public interface IAS_HuygensPsfCrossSection : IAS_
   {
      IAS_Field Field { get; }
      IAS_Wavelength Wavelength { get; }
      SampleSizes PupilSampleSize { get; set; }
      SampleSizes ImageSampleSize { get; set; }
      PsfTypes Type { get; set; }
      Boolean Normalize { get; set; }
      Boolean UseCentroid { get; set; }
      Boolean UsePolarization { get; set; }
      double ImageDelta { get; set; }
      Int32 Configuration { get; set; }
      Int32 RowCol { get; set; }
   }
}
