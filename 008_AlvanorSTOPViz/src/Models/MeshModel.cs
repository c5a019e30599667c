/*
 * Creates the mesh root segment beneath a parent; only the parent is opened, so one close balances
 * it.
 */
using System;
using Alvanor.STOPViz.Geometry;

namespace Alvanor.STOPViz.Models
{
	internal sealed class MeshModel : ModelTraits<IMesh>
	{
		public const String MESHES_SEGMENT_NAME = "meshes";

		public MeshModel(Int64 parentSegment)
		{
			HCS.Open_Segment_By_Key(parentSegment);
			RootSegment = HCS.Create_Segment(MESHES_SEGMENT_NAME);
			HCS.Close_Segment();
		}
	}
}
