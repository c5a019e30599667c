/*
 * COM-visible settings for an RMS field map over a field area, with per-axis field sampling counts
 * and sizes, a plot scale and a contour format string.
 */
namespace ZENRIZA.Analysis.Settings.RMS
{
   using System;
   using System.Runtime.InteropServices;

   [ComVisible(true)]
   [Guid("ED7A7536-63A9-4463-BE65-2A062EE0D1DF")]
   [InterfaceType(ComInterfaceType.InterfaceIsDual)]
   public interface IAS_RMSFieldMap : IAS_
   {
      IAS_Field Field { get; }
      IAS_Surface Surface { get; }
      IAS_Wavelength Wavelength { get; }
      /// <summary>
      /// Uses the RMSFieldMap DataType, which alone has PTWavefront=5.
      /// </summary>
      RMSFieldMap.DataType Data { get; set; }
      /// <summary>
      /// This property is named MethodType here, while the other RMS interfaces name the same
      /// Method-typed property Method.
      /// </summary>
      Method MethodType { get; set; }
      RayDensities RayDensity { get; set; }
      ReferTo ReferTo { get; set; }
      ShowAs ShowAs { get; set; }
      Boolean UsePolarization { get; set; }
      Boolean RemoveVignettingFactors { get; set; }
      Int32 X_FieldSampling { get; set; }
      Int32 Y_FieldSampling { get; set; }
      double X_FieldSize { get; set; }
      double Y_FieldSize { get; set; }
      double PlotScale { get; set; }
      String ContourFormat { get; set; }
   }
}
