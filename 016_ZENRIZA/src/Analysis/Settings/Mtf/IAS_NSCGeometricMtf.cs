/*
 * COM-visible settings for the NSC geometric MTF analysis, naming a ray database file and filter
 * string and setting frequency and plot-scale limits.
 */
namespace ZENRIZA.Analysis.Settings.Mtf
{
   using System;
   using System.Runtime.InteropServices;

   /// <summary>
   /// There is no InterfaceType attribute here, so the interop default, a dual interface, applies.
   /// </summary>
   [ComVisible(true)]
   [Guid("A81C6597-89DB-407C-9C09-B5843F6F7647")]
   public interface IAS_NSCGeometricMtf : IAS_
   {
      IAS_Detector Detector { get; }
      String RayDatabaseFilename { get; set; }
      String Filter { get; set; }
      double MaximumFrequency { get; set; }
      double MinimumPlotScale { get; set; }
      double MaximumPlotScale { get; set; }
   }
}
