using System;
using System.Runtime.InteropServices;

namespace ZENRIZA
{
	/// <summary>
	/// How the application was started for the API client.
	/// </summary>
	[Guid("DFC91488-7CA2-47C6-A423-ACC4B0BDAA03")]
	[ComVisible(true)]
	public enum ZENRIZA_Mode
	{
		Server,
		Plugin
	}
}
