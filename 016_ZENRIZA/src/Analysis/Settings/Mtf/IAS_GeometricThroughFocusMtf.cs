/*
 * COM-visible settings for a geometric through-focus MTF analysis. It has the same members as
 * IAS_GeometricMtf, except that DeltaFocus, Frequency and NumberOfSteps replace MaximumFrequency.
 */
namespace ZENRIZA.Analysis.Settings.Mtf
{
   using System;
   using System.Runtime.InteropServices;

   [ComVisible(true)]
   [Guid("53E14E49-2013-4565-A500-7057BDF5FB2A")]
   [InterfaceType(ComInterfaceType.InterfaceIsDual)]
   public interface IAS_GeometricThroughFocusMtf : IAS_
   {
      /// <summary>
      /// Read-only reference, since no setter exists on this interface.
      /// </summary>
      IAS_Field Field { get; }
      IAS_Wavelength Wavelength { get; }
      SampleSizes SampleSize { get; set; }
      Boolean MultiplyByDiffractionLimit { get; set; }
      Boolean ScatterRays { get; set; }
      Boolean UseDashes { get; set; }
      Boolean UsePolarization { get; set; }
      double DeltaFocus { get; set; }
      double Frequency { get; set; }
      Int32 NumberOfSteps { get; set; }
   }
}
