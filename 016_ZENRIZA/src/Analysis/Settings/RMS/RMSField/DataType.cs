/*
 * COM-visible data choices for the RMS versus field, focus and lambda interfaces, numbered 0 to 4.
 */
namespace ZENRIZA.Analysis.Settings.RMS.RMSField
{
   using System;
   using System.Runtime.InteropServices;

   [ComVisible(true)]
   [Guid("FEF8B33D-25C7-47F5-BDBA-471DBCB60937")]
   public enum DataType
   {
      Wavefront, SpotRadius, Spot_X, Spot_Y, StrehlRation
   }
}
