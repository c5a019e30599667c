/*
 * Values 0 to 2 for INCECoatScatterFaceData.FaceIs, with ObjectDefault as the zero default.
 */
namespace ZENRIZA.Editors.NCE
{
	using System;
	using System.Runtime.InteropServices;
	using ZENRIZA;
	using ZENRIZA.Common;

	[Guid("48F6DB2E-71C3-4B80-B0D0-6FE7E8EC0D02")]
	[ComVisible(true)]
	public enum FaceIsType
	{
		ObjectDefault,
		Reflective,
		Absorbing
	}
}
