/*
 * COM-visible settings for an FFT PSF analysis; sample and output sizes both use PsfSampling, and
 * rotation uses PsfRotation, both from this namespace.
 */
namespace ZENRIZA.Analysis.Settings.Psf
{
   using System;
   using System.Runtime.InteropServices;

   [ComVisible(true)]
   [Guid("D32F67CC-60DF-4C7D-B47C-9BC1CF384533")] 
   [InterfaceType(ComInterfaceType.InterfaceIsDual)]
   public interface IAS_FftPsf : IAS_
   {
      /// <summary>
      /// Field, surface and wavelength are read-only references through this interface.
      /// </summary>
      IAS_Field Field { get; }
      IAS_Surface Surface { get; }
      IAS_Wavelength Wavelength { get; }
      PsfSampling SampleSize { get; set; }
      PsfSampling OutputSize { get; set; }
      PsfRotation Rotation { get; set; }
      double ImageDelta { get; set; }
      Boolean UsePolarization { get; set; }
      FftPsfType Type { get; set; }
      Boolean Normalize { get; set; }
   }
}
