using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Analysis.Settings.Psf
{
	/// <summary>
	/// No caller names a value.
	/// </summary>
	[Guid("B328396C-C611-4056-AA72-D2A23F528449")]
	[ComVisible(true)]
	public enum HuygensShowAsTypes
	{
	}
}
