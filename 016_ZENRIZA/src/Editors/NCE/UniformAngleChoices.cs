/*
 * COM-visible enum of two uniform angle choices: UniformIrradiance 0 and UniformInAngleSpace 1, by
 * implicit numbering.
 */
using System;
using System.Runtime.InteropServices;
using ZENRIZA.Common;
using ZENRIZA.Editors;

namespace ZENRIZA.Editors.NCE
{
#pragma warning disable 1591
	[ComVisible(true), Guid("AEFFE184-16DE-465D-A39B-9741995A329F")]
	public enum UniformAngleChoices
	{
		UniformIrradiance,
		UniformInAngleSpace
	}
#pragma warning restore 1591
}
