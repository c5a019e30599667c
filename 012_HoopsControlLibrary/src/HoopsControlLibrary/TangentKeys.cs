
/*
 * Pairs the marker keys of a spline segment's start and end tangent handles with the index of that
 * segment in the sketch.
 */
namespace HoopsControlLibrary
{
    public class TangentKeys
   {
        // The Start/End Tangent keys
        public HCS_KEY StartTanKey;
        public HCS_KEY EndTanKey;

        // The segment index
        public int SegmentIndex;

        public TangentKeys(HCS_KEY startTan, HCS_KEY endTan, int segmentIndex)
        {
            StartTanKey = startTan;
            EndTanKey = endTan;
            SegmentIndex = segmentIndex;
        }
    }

}
