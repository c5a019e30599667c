/*
 * Groups cutting planes under one model with handle and plane toggles, a reset, and set or remove
 * common-handle calls.
 */
using Alvanor.STOPViz.Geometry;

namespace Alvanor.STOPViz.Models.Interfaces
{
	public interface ICuttingPlaneModel : IModelTraits<ICuttingPlane>
	{
		#region Properties

		bool UseHandles { get; set; }
		bool UsePlanes { get; set; }

		#endregion Properties

		#region Methods

		void Reset();

		void SetCommonHandle();
		void RemoveCommonHandle();

		#endregion Methods
	}
}
