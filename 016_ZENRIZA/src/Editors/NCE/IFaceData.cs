/*
 * COM dual interface returned by INCERow.GetFacetedObjectData for reading an object's faceted
 * geometry and per-face flux. CurrentFace is the only member that takes or sets a face selection.
 * NumberOfVertices, Flux, Irradiance, the absorbed values and the vertex getters take no face
 * index of their own. ConvertToGlobal is a settable flag next to the coordinate getters.
 */
namespace ZENRIZA.Editors.NCE
{
	using System;
	using System.Runtime.InteropServices;
	using ZENRIZA;
	using ZENRIZA.Common;

	[Guid("86DD3CAD-4777-4E5B-B391-F906BD2D3E29")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IFaceData
	{
		int NumberOfFaces { get; }

		int CurrentFace { get; set; }

		bool ConvertToGlobal { get; set; }

		int NumberOfVertices { get; }

		double Flux { get; }

		double Irradiance { get; }

		/// <summary>
		/// The bool result signals whether the vertex was read, and the coordinates come back
		/// through the three out parameters.
		/// </summary>
		bool GetVertex(int vertexNumber, out double X, out double Y, out double Z);

		bool GetVertexNormal(int vertexNumber, out double X, out double Y, out double Z);

		/// <summary>
		/// SizeParamIndex 0 makes COM marshalling use size as the element count of each of the six
		/// arrays. The bool result reports whether the fill succeeded.
		/// </summary>
		bool FillData(int size, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)] double[] X, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)] double[] Y, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)] double[] Z, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)] double[] XNorm, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)] double[] YNorm, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)] double[] ZNorm);

		double AbsorbedFlux { get; }

		double AbsorbedIrradiance { get; }
	}
}
