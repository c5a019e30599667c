/*
 * End cap choices numbered 0 to 3, with None as the zero default.
 */
namespace ZENRIZA.Editors.NCE
{
	using System;
	using System.Runtime.InteropServices;
	using ZENRIZA;
	using ZENRIZA.Common;

	[Guid("C3754674-59A2-4282-96C0-45DBED78984A")]
	[ComVisible(true)]
	public enum EndCapOptions
	{
		None,
		First,
		Second,
		Both
	}
}
