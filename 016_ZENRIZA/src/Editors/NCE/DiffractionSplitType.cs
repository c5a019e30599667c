/*
 * Values 0 to 2 for INCEDiffractionData.Split, with DontSplitByOrder as the zero default.
 */
namespace ZENRIZA.Editors.NCE
{
	using System;
	using System.Runtime.InteropServices;
	using ZENRIZA;
	using ZENRIZA.Common;

	[Guid("4130FFE3-0C38-4FB7-A356-C851354FAB7A")]
	[ComVisible(true)]
	public enum DiffractionSplitType
	{
		DontSplitByOrder,
		SplitByTable,
		SplitByDLL
	}
}
