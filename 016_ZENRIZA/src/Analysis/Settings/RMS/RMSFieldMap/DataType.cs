/*
 * The first five values match the RMSField DataType, plus PTWavefront=5; IAS_RMSFieldMap uses this
 * enum.
 */
namespace ZENRIZA.Analysis.Settings.RMS.RMSFieldMap
{
   using System;
   using System.Runtime.InteropServices;

   [ComVisible(true)]
   [Guid("F06C36BC-1A3A-42E6-8F29-9043295CF887")]
   public enum DataType
   {
      Wavefront, SpotRadius, Spot_X, Spot_Y, StrehlRation, PTWavefront
   }
}
