using System;
using System.Runtime.InteropServices;

namespace ZENRIZA
{
	/// <summary>
	/// The kind of optical system.
	/// </summary>
	[Guid("C40E9CEB-BB27-4077-9CEF-CBF73D904B46")]
	[ComVisible(true)]
	public enum SystemType
	{
		Sequential
	}
}
