/*
 * Members start at 1, so a zero-initialized DiffractiveFaceChoices holds no named member.
 */
namespace ZENRIZA.Editors.NCE
{
	using System;
	using System.Runtime.InteropServices;
	using ZENRIZA;
	using ZENRIZA.Common;

	[Guid("3EEC8B6B-2381-4933-B42C-2FC8CC85BE49")]
	[ComVisible(true)]
	public enum DiffractiveFaceChoices
	{
		FrontFace = 1,
		BackFace = 2
	}
}
