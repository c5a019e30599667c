/*
 * Values 0 to 4 for INCEDrawData.DrawingResolution, with Standard as the zero default.
 */
namespace ZENRIZA.Editors.NCE
{
	using System;
	using System.Runtime.InteropServices;
	using ZENRIZA;
	using ZENRIZA.Common;

	[Guid("3AF3B70E-70C1-429D-BE46-DF5F82AEB9DF")]
	[ComVisible(true)]
	public enum DrawingResolutionType
	{
		Standard,
		Medium,
		High,
		Presentation,
		Custom
	}
}
