/*
 * COM-visible enums that the MTF settings interfaces use for type, data and display choices; every
 * member takes its default value, counting from 0.
 */
namespace ZENRIZA.Analysis.Settings.Mtf
{
   using System;
   using System.Runtime.InteropServices;

   [ComVisible(true)]
   [Guid("DDCBC8CD-FB59-4E9B-9BCF-D0C33E20D8BF")]
   public enum MtfTypes
   {
      Modulation, Real, Imaginary, Phase, SquareWave
   }

   [ComVisible(true)]
   [Guid("21A21DEB-C225-43FA-BF8B-5339AC417118")]
   public enum MtfDataTypes
   {
      Average, Tangential, Sagittal
   }

   [ComVisible(true)]
   [Guid("59ED7B0C-64FE-4ADE-B7B8-08F747466CDD")]
   public enum SurfaceMtfTypes
   {
      /// <summary>
      /// Values 0 to 2 are incoherent and 3 to 5 coherent in the same order, so subtracting 3 maps
      /// a coherent member to its incoherent match, e.g. Real_Coherent 4 to Real_Incoherent 1.
      /// </summary>
      MTF_Incoherent, Real_Incoherent, Imaginary_Incoherent,
      MTF_Coherent, Real_Coherent, Imaginary_Coherent
   }

   [ComVisible(true)]
   [Guid("7616882D-96B7-481A-97FB-9F1DCCF822C0")]
   public enum ShowAsTypes
   {
      GreyScale, GreyScaleInverted, FalseColor, FalseColorInverted
   }
}
