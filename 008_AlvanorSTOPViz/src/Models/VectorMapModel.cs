/*
 * Builds the vector-map root segment beneath a parent, showing lines without edges and setting the
 * cylinder tessellation option for geometry added below.
 */
using System;
using Alvanor.STOPViz.Geometry;

namespace Alvanor.STOPViz.Models
{
	internal sealed class VectorMapModel : ModelTraits<IVectorMap>
	{
		public const String VECTOR_MAPS_SEGMENT_NAME = "vector maps";

		public VectorMapModel(Int64 parentSegment)
		{
			HCS.Open_Segment_By_Key(parentSegment);
			RootSegment = HCS.Open_Segment(VECTOR_MAPS_SEGMENT_NAME);
			HCS.Set_Visibility("lines = on, edges = off");
			HCS.Set_Rendering_Options("tessellation = (cylinder = 3)");
			HCS.Close_Segment();
			HCS.Close_Segment();
		}
	}
}
