/*
 * Lists knife-edge orientations, numbered from Horiz_Above at 0 through Vert_Left at 3.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Analysis.Settings.Wavefront
{
	[ComVisible(true)]
	[Guid("EAA20085-2DAE-4CC5-A15E-02B950425221")]
	public enum KnifeType
	{
		Horiz_Above,
		Horiz_Below,
		Vert_Right,
		Vert_Left
	}
}
