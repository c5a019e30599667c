/*
 * Describes the top-level model, which holds one sub-model per geometry kind, a light toggle and a
 * CleanUp call, on top of the shared model settings.
 */
using Alvanor.STOPViz.Geometry;

namespace Alvanor.STOPViz.Models.Interfaces
{
	public interface IModel : IGeometryModelTraits
	{
		#region Properties

		bool IsLightOn { get; set; }
		IModelTraits<IMesh> MeshModel { get; }
		IModelTraits<IVectorMap> VectorMapModel { get; }
		IModelTraits<IGrid> GridModel { get; }
		IModelTraits<IPlane> PlaneModel { get; }
		/// <summary>
		/// VoxelModel and TrimedVoxelModel share the IVoxelModel type, so each one carries its own
		/// internals visibility flag.
		/// </summary>
		IVoxelModel VoxelModel { get; }
		IVoxelModel TrimedVoxelModel { get; }
		IModelTraits<IPointCloud> PointCloudModel { get; }
		ICuttingPlaneModel CuttingPlaneModel { get; }
		IModelTraits<ILine> ReferenceLineModel { get; }

		#endregion Properties

		#region Methods

		void CleanUp();

		#endregion Methods
	}
}
