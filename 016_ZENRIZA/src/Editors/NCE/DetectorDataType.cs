/*
 * COM-visible detector data choices numbered 0 to 3, with Real as the zero default.
 */
namespace ZENRIZA.Editors.NCE
{
	using System;
	using System.Runtime.InteropServices;
	using ZENRIZA;
	using ZENRIZA.Common;

	[Guid("744CD950-613D-4A15-97DE-E32BA00521B6")]
	[ComVisible(true)]
	public enum DetectorDataType
	{
		Real,
		Imaginary,
		Amplitude,
		Power
	}
}
