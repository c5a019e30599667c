namespace ZENRIZA.Analysis.Settings;
using System.Runtime.InteropServices;

/// <summary>
/// SourceGia
/// Specify the source distribution.
/// </summary>
[ComVisible(true)]
[Guid("2b8a1af7-fc34-4b3b-90ba-72f6787a771d")]
public enum SourceGia
{
	/// <summary>
	/// Uniform is 0, the value an unset SourceGia field holds.
	/// </summary>
	Uniform = 0,
	Lambertian = 1
};
