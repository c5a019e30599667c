/*
 * COM-visible enum of two order choices, Before as 0 and After as 1.
 */
using System;
using System.Runtime.InteropServices;
using ZENRIZA.Common;
using ZENRIZA.Editors;

namespace ZENRIZA.Editors.NCE
{
#pragma warning disable 1591
	[ComVisible(true), Guid("ABDC5C86-1FE3-46B4-AB0B-C6A24EA44F39")]
	public enum OrderChoices
	{
		Before,
		After
	}
#pragma warning restore 1591
}
