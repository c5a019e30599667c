/*
 * CAD meshing, surface, part and trace options of an object, reached through INCERow.CADData.
 * Members come in groups, each led by a read-only Has flag declared just before them: chord
 * tolerance, surface tolerance, face parameters, merging, surface face data, part data, edge
 * length and trace mode. IsCADAvailable is a read-only flag declared ahead of every group.
 */
namespace ZENRIZA.Editors.NCE
{
	using System;
	using System.Runtime.InteropServices;
	using ZENRIZA;
	using ZENRIZA.Common;

	[Guid("2BC92086-BECC-409D-8D49-C059EA849246")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface INCECADData
	{
		bool IsCADAvailable { get; }

		bool HasChordTolerance { get; }

		double ChordTolerance { get; set; }

		bool HasSurfaceTolerance { get; }

		int SurfaceTolerance { get; set; }

		bool HasFaceParameters { get; }

		double FaceAngle { get; set; }

		int FaceMode { get; set; }

		bool HasMergeSurfaces { get; }

		bool MergeSurfaces { get; set; }

		bool HasFaceData { get; }

		int NumberOfSurfaces { get; }

		/// <summary>
		/// Surfaces are addressed by surfaceIdx, with NumberOfSurfaces as the count. Both setters
		/// below return a bool result.
		/// </summary>
		int GetSurfaceFace(int surfaceIdx);

		bool SetSurfaceFace(int surfaceIdx, int face);

		string GetSurfaceName(int surfaceIdx);

		bool SetSurfaceName(int surfaceIdx, string name);

		bool HasPartData { get; }

		int NumberOfConfigurations { get; }

		/// <summary>
		/// CurrentConfiguration is a settable int. GetConfigurationName maps an index to its name,
		/// with NumberOfConfigurations as the count.
		/// </summary>
		int CurrentConfiguration { get; set; }

		string GetConfigurationName(int configIdx);

		int NumberOfParts { get; }

		string GetPartName(int partIdx);

		bool GetPartExposed(int partIdx);

		bool SetPartExposed(int partIdx, bool exposed);

		/// <summary>
		/// Takes one flag for all parts, where SetPartExposed works on a single partIdx. Both
		/// return a bool.
		/// </summary>
		bool SetAllPartsExposed(bool exposed);

		bool HasEdgeLength { get; }

		double MaxEdgeLength { get; set; }

		bool HasTraceMode { get; }

		RayTraceModes TraceMode { get; set; }
	}
}
