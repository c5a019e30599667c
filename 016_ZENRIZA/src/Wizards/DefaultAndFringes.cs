using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Wizards
{
	/// <summary>
	/// No caller names a value.
	/// </summary>
	[Guid("AAC78901-F8EE-4592-A06C-C9AEB74E869C")]
	[ComVisible(true)]
	public enum DefaultAndFringes
	{
	}
}
