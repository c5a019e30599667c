/*
 * One object row of the NCE editor, extending IEditorRow. Scalar columns come in pairs: a typed
 * property such as XPosition and a matching Cell accessor returning its IEditorCell. GetObjectCell
 * reaches cells by ObjectColumn instead. Type changes go through settings: AvailableObjectTypes
 * lists candidates, GetObjectTypeSettings builds settings for one, and ChangeType applies them and
 * returns bool. The Data properties group the remaining option sets. As a dual COM interface,
 * member order fixes the vtable layout, so inserting or reordering members breaks early-bound
 * clients.
 */
namespace ZENRIZA.Editors.NCE
{
	using System;
	using System.Runtime.InteropServices;
	using ZENRIZA;
	using ZENRIZA.Common;

	[Guid("4E663289-DB55-4A9B-901A-903F185D1D7B")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface INCERow : ZENRIZA.Editors.IEditorRow
	{
		bool IsActive { get; }

		int ObjectNumber { get; }

		ZENRIZA.Editors.IEditorCell GetObjectCell(ObjectColumn Col);

		string TypeName { get; }

		ObjectType Type { get; }

		ObjectType[] AvailableObjectTypes();

		string[] AvailableParameters();

		IObjectTypeSettings CurrentTypeSettings { get; }

		IObjectTypeSettings GetObjectTypeSettings(ObjectType type);

		bool ChangeType(IObjectTypeSettings settings);

		IObject ObjectData { get; }

		INCETypeData TypeData { get; }

		INCEDrawData DrawData { get; }

		INCESourcesData SourcesData { get; }

		INCECoatScatterData CoatScatterData { get; }

		INCEScatterToData ScatterToData { get; }

		INCEVolumePhysicsData VolumePhysicsData { get; }

		INCEIndexData IndexData { get; }

		INCEDiffractionData DiffractionData { get; }

		INCECADData CADData { get; }

		string Comment { get; set; }

		ZENRIZA.Editors.IEditorCell CommentCell { get; }

		int RefObject { get; set; }

		ZENRIZA.Editors.IEditorCell RefObjectCell { get; }

		int InsideOf { get; set; }

		ZENRIZA.Editors.IEditorCell InsideOfCell { get; }

		double XPosition { get; set; }

		ZENRIZA.Editors.IEditorCell XPositionCell { get; }

		double YPosition { get; set; }

		ZENRIZA.Editors.IEditorCell YPositionCell { get; }

		double ZPosition { get; set; }

		ZENRIZA.Editors.IEditorCell ZPositionCell { get; }

		double TiltAboutX { get; set; }

		ZENRIZA.Editors.IEditorCell TiltAboutXCell { get; }

		double TiltAboutY { get; set; }

		ZENRIZA.Editors.IEditorCell TiltAboutYCell { get; }

		double TiltAboutZ { get; set; }

		ZENRIZA.Editors.IEditorCell TiltAboutZCell { get; }

		string Material { get; set; }

		ZENRIZA.Editors.IEditorCell MaterialCell { get; }

		IFaceData GetFacetedObjectData();

		/// <summary>
		/// ObjectId is a long, unlike the int ObjectNumber above, so the two are not
		/// interchangeable.
		/// </summary>
		long ObjectId { get; }

		IMetadata GetMetadata();
	}
}
