using Alvanor.STOPViz.Geometry;

namespace Alvanor.STOPViz.Models
{
    internal class PlaneModel : ModelTraits<IPlane>
    {
        public const string GRIDS_SEGMENT_NAME = "Planes";
        /// <summary>
        /// Initializes a new instance of the PlaneModel class.
        /// </summary>
        /// <param name="parentSegment">The parent segment where PlaneModel object shoud be located.</param>
        public PlaneModel(long parentSegment)
        {

            HCS.Open_Segment_By_Key(parentSegment);
            // Open_Segment creates the segment if needed, and edges and lines are hidden for every
            // plane below it.
            RootSegment = HCS.Open_Segment(GRIDS_SEGMENT_NAME);
            HCS.Set_Visibility("edges = off, lines = off");
            HCS.Close_Segment();
            HCS.Close_Segment();
        }

    }
}
