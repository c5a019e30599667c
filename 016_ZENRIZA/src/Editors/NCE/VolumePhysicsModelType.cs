/*
 * COM-visible enum of four volume physics model types; None is fixed at 0 and the rest follow as
 * 1, 2 and 3.
 */
using System;
using System.Runtime.InteropServices;
using ZENRIZA.Common;
using ZENRIZA.Editors;

namespace ZENRIZA.Editors.NCE
{
#pragma warning disable 1591
	[ComVisible(true), Guid("540CD517-4736-42A0-BA60-6B6271916F1E")]
	public enum VolumePhysicsModelType
	{
		None = 0,
		AngleScattering,
		DLLDefinedScattering,
		PhotoluminescenceModel
	}
#pragma warning restore 1591
}
