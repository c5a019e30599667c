/*
 * Extends the voxel item model with a model-wide internals visibility flag.
 */
using Alvanor.STOPViz.Geometry;

namespace Alvanor.STOPViz.Models.Interfaces
{
	public interface IVoxelModel : IModelTraits<IVoxel>
	{
		#region Properties
		bool AreInternalsVisible { get; set; }
		#endregion Properties
	}
}
