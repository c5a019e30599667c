/*
 * Lists opacity steps from P100 at 0 to P00 at 10; note that P70 is 3, not 70.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Common
{
	[ComVisible(true)]
	[Guid("003A348F-98FB-4F10-B204-C7B6569DC4FD")]
	public enum AlvanorOpacity
	{
		P100,
		P90,
		P80,
		P70,
		P60,
		P50,
		P40,
		P30,
		P20,
		P10,
		P00
	}
}
