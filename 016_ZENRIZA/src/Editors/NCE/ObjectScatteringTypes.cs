/*
 * COM-visible enum of scattering types with explicit values 0 to 7, so integers passed by COM
 * clients keep their meaning even if members are reordered.
 */
using System;
using System.Runtime.InteropServices;
using ZENRIZA.Common;
using ZENRIZA.Editors;

namespace ZENRIZA.Editors.NCE
{
#pragma warning disable 1591
	[ComVisible(true), Guid("46F38890-20DF-48CD-8749-627262BB3415")]
	public enum ObjectScatteringTypes
	{
		None = 0,
		Lambertian = 1,
		Gaussian = 2,
		ABg = 3,
		ABgFile = 4,
		BSDF = 5,
		ISScatterCatalog = 6,
		User = 7
	}
#pragma warning restore 1591
}
