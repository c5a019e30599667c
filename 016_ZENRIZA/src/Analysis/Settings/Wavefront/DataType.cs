/*
 * Lists wavefront data choices: Computed 0, Reference 1, Difference 2, in declaration order.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Analysis.Settings.Wavefront
{
	[ComVisible(true)]
	[Guid("6AB96B5D-1376-4D52-AC12-5539F041E3ED")]
	public enum DataType
	{
		Computed,
		Reference,
		Difference
	}
}
