/*
 * Values 0 to 2 for IIMS_Birefringent.Reflections. Inserting or reordering members would change
 * the numbers COM clients receive.
 */
namespace ZENRIZA.Editors.NCE
{
	using System;
	using System.Runtime.InteropServices;
	using ZENRIZA;
	using ZENRIZA.Common;

	[Guid("B8B3E61A-EF39-4D5B-998E-A85E19C18061")]
	[ComVisible(true)]
	public enum BirefringentReflections
	{
		TraceReflectedAndRefracted,
		TraceRefractedOnly,
		TraceReflectedOnly
	}
}
