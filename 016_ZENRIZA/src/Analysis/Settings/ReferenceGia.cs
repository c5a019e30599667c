namespace ZENRIZA.Analysis.Settings;
using System.Runtime.InteropServices;

/// <summary>
/// ReferenceGia
/// Specify the reference point.
/// </summary>
[ComVisible(true)]
[Guid("37d503a0-913a-456a-9c82-378c5b718e7f")]
public enum ReferenceGia
{
	/// <summary>
	/// ChiefRay is 0, the value an unset ReferenceGia field holds.
	/// </summary>
	ChiefRay = 0,
	Vertex = 1,
	PrimaryChief = 2,
	Centroid = 3
};
