using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Analysis.Settings
{
	/// <summary>
	/// No caller names a value.
	/// </summary>
	[Guid("5F50D94F-A662-4178-8676-AF3910894ECC")]
	[ComVisible(true)]
	public enum SampleSizes_Pow2Plus1
	{
	}
}
