using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Analysis.Settings
{
	/// <summary>
	/// No caller names a value.
	/// </summary>
	[Guid("361A9D03-2E77-49B2-B2AD-680B8811871A")]
	[ComVisible(true)]
	public enum Beam
	{
	}
}
