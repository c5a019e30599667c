using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Analysis.Settings.Mtf
{
	/// <summary>
	/// No caller names a value.
	/// </summary>
	[Guid("C13305CD-8658-4A80-858A-8D10A17943FA")]
	[ComVisible(true)]
	public enum SampleSizes_ContrastLoss
	{
	}
}
