/*
 * Describes a cutting plane with original and current parameters, handle and plane toggles, and
 * show, hide and reset calls.
 */
using System;

namespace Alvanor.STOPViz.Geometry
{
	public interface ICuttingPlane : IGeometryTraits, IDisposable
	{
		CuttingPlaneParams OriginalParameters { get; }
		CuttingPlaneParams Parameters { get; }
		bool UseHandle { get; set; }
		bool UsePlane { get; set; }

		bool Show();
		bool Hide();
		void Reset();
	}
}
