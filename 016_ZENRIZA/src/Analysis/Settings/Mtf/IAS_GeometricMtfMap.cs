/*
 * COM-visible settings for a geometric MTF map over a field area; the map extent is given as X and
 * Y widths, and the resolution as integer pixel counts per axis.
 */
namespace ZENRIZA.Analysis.Settings.Mtf
{
   using System;
   using System.Runtime.InteropServices;

   [ComVisible(true)]
   [Guid("9939D304-E27D-4091-8226-9639286750A6")]
   [InterfaceType(ComInterfaceType.InterfaceIsDual)]
   public interface IAS_GeometricMtfMap : IAS_
   {
      IAS_Field ReferenceField { get; }
      IAS_Wavelength Wavelength { get; }
      /// <summary>
      /// Takes an MtfDataTypes value: Average=0, Tangential=1, Sagittal=2.
      /// </summary>
      MtfDataTypes MTF_DataType { get; set; }
      SampleSizes SampleSize { get; set; }
      ShowAsTypes ShowAs { get; set; }
      Boolean UsePolarization { get; set; }
      Boolean ScatterRays { get; set; }
      Boolean RemoveVignetting { get; set; }
      double Frequency { get; set; }
      double X_Field_Width { get; set; }
      double Y_Field_Width { get; set; }
      Int32 X_Pixels { get; set; }
      Int32 Y_Pixels { get; set; }
   }
}
