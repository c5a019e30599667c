using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Tools.RayTrace
{
	/// <summary>
	/// One point of a ray path. Sequential and blittable: RayPathDataHolder copies it as bytes.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct RayPathDataEntry
	{
		public int Segment;
		public double X;
		public double Y;
		public double Z;
	}

	/// <summary>
	/// One ray of a batch ray trace. Sequential and blittable: BatchRayTraceDataHolder copies it
	/// as bytes.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct BatchRayTraceDataEntry
	{
		public int ErrorCode;
		public double X;
		public double Y;
		public double Z;
	}
}
