/*
 * COM-visible enum of when rays ignore an object: Never 0, Always 1, OnLaunch 2, by implicit
 * numbering.
 */
using System;
using System.Runtime.InteropServices;
using ZENRIZA.Common;
using ZENRIZA.Editors;

namespace ZENRIZA.Editors.NCE
{
#pragma warning disable 1591
	[ComVisible(true), Guid("0B0F9CC6-807A-4E8F-88A3-A92AFAD3C15C")]
	public enum RaysIgnoreObjectType
	{
		Never,
		Always,
		OnLaunch
	}
#pragma warning restore 1591
}
