/*
 * COM-visible enum of two source sampling methods, Random as 0 and Sobol as 1.
 */
using System;
using System.Runtime.InteropServices;
using ZENRIZA.Common;
using ZENRIZA.Editors;

namespace ZENRIZA.Editors.NCE
{
#pragma warning disable 1591
	[ComVisible(true), Guid("DB9A3DD0-DD0E-48DA-B170-0CDDF153D27A")]
	public enum SourceSamplingMethod
	{
		Random,
		Sobol
	}
#pragma warning restore 1591
}
