/*
 * Per-face coating and scatter access for an object. GetFaceData returns an
 * INCECoatScatterFaceData for a face number, with NumberOfFaces as the count.
 * CopySettingsToAllFaces takes one such face as its source.
 */
namespace ZENRIZA.Editors.NCE
{
	using System;
	using System.Runtime.InteropServices;
	using ZENRIZA;
	using ZENRIZA.Common;

	[Guid("3169F0F3-A49D-4F95-8DA6-D2C36F239125")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface INCECoatScatterData
	{
		bool IsCoatScatterAvailable { get; }

		int NumberOfFaces { get; }

		INCECoatScatterFaceData GetFaceData(int faceNumber);

		void CopySettingsToAllFaces(INCECoatScatterFaceData fromFace);
	}
}
