namespace ZENRIZA.Analysis.Data;
using System.Runtime.InteropServices;


/// <summary>
/// One traced ray segment as seen by COM clients. Every member is read-only, and member order must
/// stay fixed because the dual interface exposes it as vtable slots.
/// </summary>
[ComVisible(true)]
[Guid("13EB31A2-68F3-40A7-990F-1DC09BE61A28")]
[InterfaceType(ComInterfaceType.InterfaceIsDual)]
public interface IAR_RayInfo
{
    // RayIndex
    /// <summary>
	///  The ray number.
	/// <para/>
	/// This property is read only. 
    /// </summary>
	int RayIndex
	{
		get;
	}

    // Segment
    /// <summary>
	///  The segment.
	/// <para/>
	/// This property is read only. 
    /// </summary>
	int Segment
	{
		get;
	}

    // Parent
    /// <summary>
	///  The parent.
	/// <para/>
	/// This property is read only. 
    /// </summary>
	int Parent
	{
		get;
	}

    // Level
    /// <summary>
	///  The level/generation.
	/// <para/>
	/// This property is read only. 
    /// </summary>
	int Level
	{
		get;
	}

    // In_object
    /// <summary>
	///  The source object (1 less than first surface).
	/// <para/>
	/// This property is read only. 
    /// </summary>
	int In_object
	{
		get;
	}

    // Hit_object
    /// <summary>
	///  The object the ray hit.
	/// <para/>
	/// This property is read only. 
    /// </summary>
	int Hit_object
	{
		get;
	}

    // Hit_face
    /// <summary>
	///  Face of object that ray hit.
	/// <para/>
	/// This property is read only. 
    /// </summary>
	int Hit_face
	{
		get;
	}

    // X
    /// <summary>
	///  The X coordinate on the object surface that the ray hit.
	/// <para/>
	/// This property is read only. 
    /// </summary>
	double X
	{
		// The hit point X, Y, Z lies on the object given by Hit_object and the face given by
		// Hit_face.
		get;
	}

    // Y
    /// <summary>
	///  The Y coordinate on the object surface that the ray hit.
	/// <para/>
	/// This property is read only. 
    /// </summary>
	double Y
	{
		get;
	}

    // Z
    /// <summary>
	///  The Z coordinate on the object surface that the ray hit.
	/// <para/>
	/// This property is read only. 
    /// </summary>
	double Z
	{
		get;
	}

    // L
    /// <summary>
	///  Direction cosine of ray.
	/// <para/>
	/// This property is read only. 
    /// </summary>
	double L
	{
		// L, M and N are direction cosines of one direction, so their squares sum to 1; for
		// example 0, 0.6 and 0.8.
		get;
	}

    // M
    /// <summary>
	///  Direction cosine of ray.
	/// <para/>
	/// This property is read only. 
    /// </summary>
	double M
	{
		get;
	}

    // N
    /// <summary>
	///  Direction cosine of ray.
	/// <para/>
	/// This property is read only. 
    /// </summary>
	double N
	{
		get;
	}

    // Nx
    /// <summary>
	///  Surface normal vector.
	/// <para/>
	/// This property is read only. 
    /// </summary>
	double Nx
	{
		get;
	}

    // Ny
    /// <summary>
	///  Surface normal vector.
	/// <para/>
	/// This property is read only. 
    /// </summary>
	double Ny
	{
		get;
	}

    // Nz
    /// <summary>
	///  Surface normal vector.
	/// <para/>
	/// This property is read only. 
    /// </summary>
	double Nz
	{
		get;
	}

    // Ex
    /// <summary>
	///  The electric field vector in X of the ray.
	/// <para/>
	/// This property is read only. 
    /// </summary>
	double Ex
	{
		// Ex, Ey and Ez are components of one field vector and only describe it when read
		// together.
		get;
	}

    // Ey
    /// <summary>
	///  The electric field vector in Y of the ray.
	/// <para/>
	/// This property is read only. 
    /// </summary>
	double Ey
	{
		get;
	}

    // Ez
    /// <summary>
	///  The electric field vector in Z of the ray.
	/// <para/>
	/// This property is read only. 
    /// </summary>
	double Ez
	{
		get;
	}

    // PathLength
    /// <summary>
	///  Geometric path length of the ray, (not optical path length if media has index).
	/// <para/>
	/// This property is read only. 
    /// </summary>
	double PathLength
	{
		get;
	}

    // OpticalPathLength
    /// <summary>
	///  Optical path length of the ray, (including index of media in path length computation).
	/// <para/>
	/// This property is read only. 
    /// </summary>
	double OpticalPathLength
	{
		// Unlike PathLength, this includes the index: 10 units travelled in a medium of index 1.5
		// give PathLength 10 and OpticalPathLength 15.
		get;
	}

    // Wavelength
    /// <summary>
	///  Wavelength of the ray.
	/// <para/>
	/// This property is read only. 
    /// </summary>
	double Wavelength
	{
		get;
	}

    // Vignetted
    /// <summary>
	///  Code for reason ray was vignetted (stopped by clear aperture).
	/// <para/>
	/// This property is read only. 
    /// </summary>
	int Vignetted
	{
		// Vignetted and Error are separate integer codes, so each can be checked on its own for
		// the same ray.
		get;
	}

    // Error
    /// <summary>
	///  Code for reason ray is in error (failed to trace).
	/// <para/>
	/// This property is read only. 
    /// </summary>
	int Error
	{
		get;
	}
}
