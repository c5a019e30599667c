/*
 * COM-visible settings for an RMS versus focus analysis, with MinimumFocus and MaximumFocus limits
 * and a FocusDensity sampling choice.
 */
namespace ZENRIZA.Analysis.Settings.RMS
{
   using System;
   using System.Runtime.InteropServices;

   [ComVisible(true)]
   [Guid("CA8EA978-53F2-4FD5-953C-F9D00AE1F613")]
   [InterfaceType(ComInterfaceType.InterfaceIsDual)]
   public interface IAS_RMSFocus : IAS_
   {
      IAS_Wavelength Wavelength { get; }
      RayDensities RayDensity { get; set; }
      FocusDensities FocusDensity { get; set; }
      /// <summary>
      /// Shares RMSField.DataType with the field analysis, so PTWavefront is not available here.
      /// </summary>
      RMSField.DataType Data { get; set; }
      ReferTo ReferTo { get; set; }
      Method Method { get; set; }
      Boolean UseDashes { get; set; }
      Boolean ShowDiffractionLimit { get; set; }
      Boolean UsePolarization { get; set; }
      double PlotScale { get; set; }
      double MinimumFocus { get; set; }
      double MaximumFocus { get; set; }
   }
}
