/*
 * Lists spot reference choices: ChiefRay 0, Centroid 1, Middle 2, Vertex 3.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Analysis.Settings.Spot
{
	[Guid("3DDEE9F7-AC96-43E6-97DF-696E46472531")]
	[ComVisible(true)]
	public enum Reference
	{
		ChiefRay,
		Centroid,
		Middle,
		Vertex
	}
}
