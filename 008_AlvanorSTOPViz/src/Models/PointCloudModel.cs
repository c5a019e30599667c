/*
 * Builds the point-cloud root segment beneath a parent segment, turning markers on and lighting
 * them, then closes child and parent in turn.
 */
using System;
using Alvanor.STOPViz.Geometry;

namespace Alvanor.STOPViz.Models
{
	internal class PointCloudModel : ModelTraits<IPointCloud>
	{
		public const String POINT_CLOUDS_SEGMENT_NAME = "point clouds";

		public PointCloudModel(Int64 parentSegment)
		{
			HCS.Open_Segment_By_Key(parentSegment);
			RootSegment = HCS.Open_Segment(POINT_CLOUDS_SEGMENT_NAME);
			HCS.Set_Visibility("lights = (markers), markers = on");
			HCS.Close_Segment();
			HCS.Close_Segment();
		}
	}
}
