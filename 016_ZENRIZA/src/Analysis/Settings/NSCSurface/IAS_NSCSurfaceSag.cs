/*
 * COM-visible settings for an NSC surface sag analysis. They pick an object and face by number and
 * set sampling, display, offset, width, rotation, decenter and removal options. They also hold
 * probe-ray, tilt and ZRD options, with a filename for the ZRD.
 */
namespace ZENRIZA.Analysis.Settings.NSCSurface
{
   using System;
   using System.Runtime.InteropServices;

   [ComVisible(true)]
   [Guid("D13F2E9F-1080-4E51-8C0F-F29027B8E50C")] 
   [InterfaceType(ComInterfaceType.InterfaceIsDual)]
   public interface IAS_NSCSurfaceSag : IAS_
   {
      IAS_Surface Surface { get; }
      Int32 ObjectNumber { get; set; }
      Int32 FaceNumber { get; set; }
      SampleSizes_Pow2Plus1_X Sampling  { get; set; }
      SurfaceSagData Data  { get; set; }
      NSCSagShowAs ShowAs { get; set; }
      double Offset { get; set; }
      double Width { get; set; }
      double Rotation { get; set; }
      double Decenter_X { get; set; }
      double Decenter_Y { get; set; }
      String ContourFormat { get; set; }
      /// <summary>
      /// NSCSagRemoveOptions runs from None=0 to MinimumSag=4; BestFitSphereOption and
      /// BFSReverseDirection are separate properties declared next to it.
      /// </summary>
      NSCSagRemoveOptions RemoveOption  { get; set; }
      BestFitSphereOptions BestFitSphereOption  { get; set; }
      Boolean BFSReverseDirection { get; set; }
      Boolean KeepObjectTilts { get; set; }
      double ProbeRayOffset { get; set; }
      Boolean KeepZRD { get; set; }
      String ZRDFilename { get; set; }
   }
}
