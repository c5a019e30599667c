using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Analysis
{
	/// <summary>
	/// The outcome that an API call reports back.
	/// </summary>
	[ComVisible(true)]
	[Guid("A929850E-ED04-4DD9-A83F-C46C6A39941E")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IMessage
	{
	}

	/// <summary>
	/// The messages that a verification reports.
	/// </summary>
	[ComVisible(true)]
	[Guid("2ACFAFD7-2841-40CA-A2E3-F2DDB38C7171")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IMessages
	{
	}
}
