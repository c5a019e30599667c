/*
 * COM-visible settings for an FFT surface MTF analysis: field and wavelength are read-only
 * references, and the type, rotation, sampling, display, polarization and scale options are
 * read/write.
 */
namespace ZENRIZA.Analysis.Settings.Mtf
{
   using System;
   using System.Runtime.InteropServices;

   /// <summary>
   /// The fixed Guid is the interface ID that COM clients bind to, so changing it breaks existing
   /// clients.
   /// </summary>
   [ComVisible(true)]
   [Guid("07CA848E-F712-4E17-8A3C-512C3C5C99CA")]
   [InterfaceType(ComInterfaceType.InterfaceIsDual)]
   public interface IAS_FftSurfaceMtf : IAS_
   {
      IAS_Field Field { get; }
      IAS_Wavelength Wavelength { get; }
      SurfaceMtfTypes Type { get; set; }
      Rotations Rotation { get; set; }
      SampleSizes SampleSize { get; set; }
      ShowAs ShowAs { get; set; }
      Boolean UsePolarization { get; set; }
      double ScaleFactor { get; set; }
   }
}
