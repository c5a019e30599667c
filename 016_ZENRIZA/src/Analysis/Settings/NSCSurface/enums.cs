/*
 * COM-visible enums for the NSC surface sag display mode and removal option, both numbered from 0
 * in declared order.
 */
namespace ZENRIZA.Analysis.Settings.NSCSurface
{
   using System;
   using System.Runtime.InteropServices;

   [ComVisible(true)]
   [Guid("C5E0DC78-FD50-4EFB-B65B-743062EA98A9")]
   public enum NSCSagShowAs
   {
      Surface, Contour, GreyScale, InverseGreyScale, FalseColor, InverseFalseColor, X_CrossSection, Y_CrossSection
   }

   [ComVisible(true)]
   [Guid("674FC61E-1E22-47F4-ACF5-89A4ED919313")]
   public enum NSCSagRemoveOptions
   {
      /// <summary>
      /// None is 0, so a zero-initialized value equals None.
      /// </summary>
      None, BaseROC, BestFitSphere, AverageSag, MinimumSag
   }
}
