using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Tools
{
	/// <summary>
	/// Common base of the system tools.
	/// </summary>
	[ComVisible(true)]
	[Guid("DDB148F8-686C-4AF9-AA48-018B2BE6D7C6")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ISystemTool
	{
	}
}
