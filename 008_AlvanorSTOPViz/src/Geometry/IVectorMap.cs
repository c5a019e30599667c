/*
 * Presents a vector map as a list of arrows with shared scale, weight and arrow-size factors.
 */
using System;
using System.Collections.Generic;

namespace Alvanor.STOPViz.Geometry
{
	public interface IVectorMap : IGeometryTraits, IDisposable
	{
		IList<IArrow> Arrows { get; }
		double ScaleFactor { get; set; }
		double WeightFactor { get; set; }
		double ArrowSize { get; set; }
	}
}
