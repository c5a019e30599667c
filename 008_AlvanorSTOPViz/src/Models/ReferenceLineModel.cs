/*
 * Creates or opens a "ReferenceLines" segment under the given parent, keeps it as RootSegment, and
 * turns on edges and lines there for the reference lines placed below it.
 */
using Alvanor.STOPViz.Geometry;

namespace Alvanor.STOPViz.Models
{
    internal class ReferenceLineModel : ModelTraits<ILine>
    {
        public const string REFERENCE_LINES_SEGMENT_NAME = "ReferenceLines";

        internal ReferenceLineModel(long parentSegment)
        {
            HCS.Open_Segment_By_Key(parentSegment);
            RootSegment = HCS.Open_Segment(REFERENCE_LINES_SEGMENT_NAME);
            HCS.Set_Visibility("edges = on, lines = on");
            HCS.Close_Segment();
            HCS.Close_Segment();
        }
    }
}
