/*
 * COM-visible enums for PSF sampling, FFT PSF plot type and clockwise rotation steps.
 */
namespace ZENRIZA.Analysis.Settings.Psf
{
   using System;
   using System.Runtime.InteropServices;

   [ComVisible(true)]
   [Guid("9BC4A9A7-C4B0-469D-88F5-3FEDBF3820F3")]
   public enum PsfSampling
   {
      /// <summary>
      /// Values start at 1 and the side doubles at each step, so side = 16 × 2^value; e.g.
      /// PsfS_512x512 = 5 gives 16 × 32 = 512. Value 0 matches no member.
      /// </summary>
      PsfS_32x32 = 1, PsfS_64x64, PsfS_128x128, PsfS_256x256, PsfS_512x512, 
      PsfS_1024x1024, PsfS_2048x2048, PsfS_4096x4096, PsfS_8192x8192, PsfS_16384x16384
   }

   [ComVisible(true)]
   [Guid("B9CC3DDF-5C60-4F7B-8F3F-4608E4BB4543")]
   public enum FftPsfType
   {
      Linear, Log, Phase, Real, Imaginary
   }

   [ComVisible(true)]
   [Guid("6066CB5B-3562-4D8C-9B7A-D73C54B03381")]
   public enum PsfRotation
   {
      /// <summary>
      /// Each value times 90 gives the angle in the name, e.g. CW180 = 2.
      /// </summary>
      CW0, CW90, CW180, CW270
   }
}
