/*
 * Pairs the shared model settings with an item list whose type is constrained to geometry traits.
 */
using System.Collections.Generic;
using Alvanor.STOPViz.Geometry;

namespace Alvanor.STOPViz.Models.Interfaces
{
	public interface IModelTraits<T> : IGeometryModelTraits where T : IGeometryTraits
	{
		#region Properties

		IList<T> Items { get; }

		#endregion Properties
	}
}
