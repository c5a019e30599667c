using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Wizards
{
	/// <summary>
	/// No caller names a value.
	/// </summary>
	[Guid("D9BF735F-302F-4DBC-9239-F56FCECE6498")]
	[ComVisible(true)]
	public enum DefaultAndDegrees
	{
	}
}
