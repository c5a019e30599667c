/*
 * COM-visible array layouts numbered 0 to 4, read by INCESourcesData.ArrayType, with None as the
 * zero default.
 */
namespace ZENRIZA.Editors.NCE
{
	using System;
	using System.Runtime.InteropServices;
	using ZENRIZA;
	using ZENRIZA.Common;

	[Guid("3B85A8E9-206D-4E4A-81BB-C0B02F9A82A5")]
	[ComVisible(true)]
	public enum ArrayMode
	{
		None,
		Rectangular,
		Circular,
		Hexapolar,
		Hexagonal
	}
}
