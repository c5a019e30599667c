/*
 * Lists editor cell types: Integer 0, Double 1, String 2.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors
{
	[ComVisible(true)]
	[Guid("48D219F7-9386-46D4-8E8F-4F80AD153CD3")]
	public enum CellDataType
	{
		Integer,
		Double,
		String
	}
}
