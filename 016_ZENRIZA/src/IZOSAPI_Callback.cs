using System;
using System.Runtime.InteropServices;

namespace ZENRIZA
{
	/// <summary>
	/// A NET callback loaded into the application.
	/// </summary>
	[ComVisible(true)]
	[Guid("2A3C30A8-A73B-4FFC-86E4-22A4D3E8DBC0")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IZOSAPI_Callback
	{
		String Name { get; set; }
	}
}
