/*
 * COM-visible settings for a geometric MTF analysis, reading field and wavelength as references
 * and setting sampling, several switches and MaximumFrequency.
 */
namespace ZENRIZA.Analysis.Settings.Mtf
{
   using System;
   using System.Runtime.InteropServices;

   [ComVisible(true)]
   [Guid("A5109F82-50CC-4934-AFB1-E70162997A6A")]
   [InterfaceType(ComInterfaceType.InterfaceIsDual)]
   public interface IAS_GeometricMtf : IAS_
   {
      /// <summary>
      /// No setter, so the field reference can be read but not swapped through this interface.
      /// </summary>
      IAS_Field Field { get; }
      IAS_Wavelength Wavelength { get; }
      SampleSizes SampleSize { get; set; }
      Boolean MultiplyByDiffractionLimit { get; set; }
      Boolean ScatterRays { get; set; }
      Boolean UseDashes { get; set; }
      Boolean UsePolarization { get; set; }
      double MaximumFrequency { get; set; }
   }
}
