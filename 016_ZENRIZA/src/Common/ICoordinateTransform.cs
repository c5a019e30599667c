/*
 * Describes a coordinate transform with these parts: a settable offset, nine settable rotation
 * entries, three angles with a flag for whether they were specified, and a centroid. Methods
 * return the transform as 4x4 and 3x3 arrays, an offset vector and an angle set. HasOffset and
 * HasRotation are get-only, so they report state the implementation derives rather than values set
 * directly.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Common
{
	[ComVisible(true)]
	[Guid("DC444D93-1BF8-4526-8AC8-61A49109D503")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ICoordinateTransform
	{
		bool HasOffset
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			get;
		}

		double XOffset
		{
			[return: MarshalAs(UnmanagedType.R8)]
			get;
			[param: In, MarshalAs(UnmanagedType.R8)]
			set;
		}

		double YOffset
		{
			[return: MarshalAs(UnmanagedType.R8)]
			get;
			[param: In, MarshalAs(UnmanagedType.R8)]
			set;
		}

		double ZOffset
		{
			[return: MarshalAs(UnmanagedType.R8)]
			get;
			[param: In, MarshalAs(UnmanagedType.R8)]
			set;
		}

		bool HasRotation
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			get;
		}

		/// <summary>
		/// R11 through R33 are named by row then column, so R12 is row 1, column 2. Each entry is
		/// set separately, and nothing here keeps the nine values orthonormal.
		/// </summary>
		double R11
		{
			[return: MarshalAs(UnmanagedType.R8)]
			get;
			[param: In, MarshalAs(UnmanagedType.R8)]
			set;
		}

		double R12
		{
			[return: MarshalAs(UnmanagedType.R8)]
			get;
			[param: In, MarshalAs(UnmanagedType.R8)]
			set;
		}

		double R13
		{
			[return: MarshalAs(UnmanagedType.R8)]
			get;
			[param: In, MarshalAs(UnmanagedType.R8)]
			set;
		}

		double R21
		{
			[return: MarshalAs(UnmanagedType.R8)]
			get;
			[param: In, MarshalAs(UnmanagedType.R8)]
			set;
		}

		double R22
		{
			[return: MarshalAs(UnmanagedType.R8)]
			get;
			[param: In, MarshalAs(UnmanagedType.R8)]
			set;
		}

		double R23
		{
			[return: MarshalAs(UnmanagedType.R8)]
			get;
			[param: In, MarshalAs(UnmanagedType.R8)]
			set;
		}

		double R31
		{
			[return: MarshalAs(UnmanagedType.R8)]
			get;
			[param: In, MarshalAs(UnmanagedType.R8)]
			set;
		}

		double R32
		{
			[return: MarshalAs(UnmanagedType.R8)]
			get;
			[param: In, MarshalAs(UnmanagedType.R8)]
			set;
		}

		double R33
		{
			[return: MarshalAs(UnmanagedType.R8)]
			get;
			[param: In, MarshalAs(UnmanagedType.R8)]
			set;
		}

		/// <summary>
		/// Unlike HasOffset and HasRotation, RotationAnglesSpecified is settable. How it interacts
		/// with the R entries and the Theta angles is left to the implementation.
		/// </summary>
		bool RotationAnglesSpecified
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			get;
			[param: In, MarshalAs(UnmanagedType.VariantBool)]
			set;
		}

		double ThetaX
		{
			[return: MarshalAs(UnmanagedType.R8)]
			get;
			[param: In, MarshalAs(UnmanagedType.R8)]
			set;
		}

		double ThetaY
		{
			[return: MarshalAs(UnmanagedType.R8)]
			get;
			[param: In, MarshalAs(UnmanagedType.R8)]
			set;
		}

		double ThetaZ
		{
			[return: MarshalAs(UnmanagedType.R8)]
			get;
			[param: In, MarshalAs(UnmanagedType.R8)]
			set;
		}

		double CentroidX
		{
			[return: MarshalAs(UnmanagedType.R8)]
			get;
			[param: In, MarshalAs(UnmanagedType.R8)]
			set;
		}

		double CentroidY
		{
			[return: MarshalAs(UnmanagedType.R8)]
			get;
			[param: In, MarshalAs(UnmanagedType.R8)]
			set;
		}

		double CentroidZ
		{
			[return: MarshalAs(UnmanagedType.R8)]
			get;
			[param: In, MarshalAs(UnmanagedType.R8)]
			set;
		}

		/// <summary>
		/// The array results have no MarshalAs, so default interop hands COM callers a two- or
		/// one-dimensional SAFEARRAY of doubles.
		/// </summary>
		double[,] GetMatrix_4x4();

		double[,] GetMatrix_3x3();

		double[] GetDecenterVector();

		double[] GetAngleSet();
	}
}
