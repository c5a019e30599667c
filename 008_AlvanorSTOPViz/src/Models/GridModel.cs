/*
 * Builds the grid root segment beneath a parent segment and hides edges and lines there, so grids
 * added below inherit that.
 */
using System;
using Alvanor.STOPViz.Geometry;

namespace Alvanor.STOPViz.Models
{
	internal class GridModel : ModelTraits<IGrid>
	{
		public const String GRIDS_SEGMENT_NAME = "Grids";

		public GridModel(Int64 parentSegment)
		{
			HCS.Open_Segment_By_Key(parentSegment);
			RootSegment = HCS.Open_Segment(GRIDS_SEGMENT_NAME);
			HCS.Set_Visibility("edges = off, lines = off");
			HCS.Close_Segment();
			HCS.Close_Segment();
		}
	}
}
