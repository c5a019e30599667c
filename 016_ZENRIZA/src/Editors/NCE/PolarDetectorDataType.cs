/*
 * COM-visible enum of eleven polar detector data kinds numbered 1 to 11; zero is not a member, yet
 * it is what default(PolarDetectorDataType) holds.
 */
using System;
using System.Runtime.InteropServices;
using ZENRIZA.Common;
using ZENRIZA.Editors;

namespace ZENRIZA.Editors.NCE
{
#pragma warning disable 1591
	[ComVisible(true), Guid("266AC581-31FB-4D4D-A392-73771E317F42")]
	public enum PolarDetectorDataType
	{
		Power = 1,
		PowerSolidAngle = 2,
		Lumens = 3,
		LumensSolidAngle = 4,
		Cx = 5,
		Cy = 6,
		u_T = 7,
		u_V = 8,
		TriX = 9,
		TriY = 10,
		TriZ = 11
	}
#pragma warning restore 1591
}
