/*
 * COM-visible settings for an RMS versus field analysis, taking its Data choice from
 * RMSField.DataType and its densities, method, reference and orientation from this namespace's
 * enums.
 */
namespace ZENRIZA.Analysis.Settings.RMS
{
   using System;
   using System.Runtime.InteropServices;

   [ComVisible(true)]
   [Guid("C56BC141-E5F2-4771-BEF2-652EB0D5B88F")]
   [InterfaceType(ComInterfaceType.InterfaceIsDual)]
   public interface IAS_RMSField : IAS_
   {
      IAS_Wavelength Wavelength { get; }
      /// <summary>
      /// DataType lives in the RMSField sub-namespace; RMSFieldMap has a separate DataType with one
      /// more member.
      /// </summary>
      RMSField.DataType Data { get; set; }
      FieldDensities FieldDensity { get; set; }
      RayDensities RayDensity { get; set; }
      ReferTo ReferTo { get; set; }
      Method Method { get; set; }
      Orientations Orientation { get; set; }
      Boolean ShowDiffractionLimit { get; set; }
      Boolean UseDashes { get; set; }
      Boolean UsePolarization { get; set; }
      Boolean RemoveVignettingFactors { get; set; }
      double PlotScale { get; set; }
   }
}
