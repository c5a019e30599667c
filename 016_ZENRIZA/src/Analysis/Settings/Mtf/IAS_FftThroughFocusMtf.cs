/*
 * COM-visible settings for an FFT through-focus MTF analysis; Type takes an MtfTypes value from
 * this namespace's enums.
 */
namespace ZENRIZA.Analysis.Settings.Mtf
{
   using System;
   using System.Runtime.InteropServices;

   /// <summary>
   /// Dual interface: early-bound clients call members by vtable slot in declared order, so
   /// reordering them breaks compiled callers.
   /// </summary>
   [ComVisible(true)]
   [Guid("F2937106-C97D-4144-B99A-BFD738AB089B")]
   [InterfaceType(ComInterfaceType.InterfaceIsDual)]
   public interface IAS_FftThroughFocusMtf : IAS_
   {
      IAS_Field Field { get; }
      IAS_Wavelength Wavelength { get; }
      MtfTypes Type { get; set; }
      SampleSizes SampleSize { get; set; }
      Boolean UseDashes { get; set; }
      Boolean UsePolarization { get; set; }
      double DeltaFocus { get; set; }
      double Frequency { get; set; }
      Int32 NumberOfSteps { get; set; }
   }
}
