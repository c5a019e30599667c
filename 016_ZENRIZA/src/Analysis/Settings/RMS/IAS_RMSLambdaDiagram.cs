/*
 * COM-visible settings for an RMS lambda diagram; it holds a field reference but no wavelength
 * reference, and sets a WaveDensity alongside the usual RMS choices.
 */
namespace ZENRIZA.Analysis.Settings.RMS
{
   using System;
   using System.Runtime.InteropServices;

   [ComVisible(true)]
   [Guid("C10CE9DF-309E-431B-8263-5B51EA781C5E")]
   [InterfaceType(ComInterfaceType.InterfaceIsDual)]
   public interface IAS_RMSLambdaDiagram : IAS_
   {
      IAS_Field Field { get; }
      RayDensities RayDensity { get; set; }
      WaveDensities WaveDensity { get; set; }
      RMSField.DataType Data { get; set; }
      ReferTo ReferTo { get; set; }
      Method Method { get; set; }
      Boolean UseDashes { get; set; }
      Boolean ShowDiffractionLimit { get; set; }
      Boolean UsePolarization { get; set; }
      double PlotScale { get; set; }
   }
}
