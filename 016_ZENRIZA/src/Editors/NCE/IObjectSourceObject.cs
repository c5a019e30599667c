using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
	/// <summary>
	/// The IObjectSourceObject interface represents an instance of an ObjectType_SourceObject object in the NCE. Its properties allow the user to get or set the properties of an ObjectType_SourceObject object. 
	/// </summary>
	[ComVisible(true), Guid("D410DE95-A9E9-4205-8FDF-DCD8D713E4E8"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IObjectSourceObject : IObjectSources, IObject
	{
		/// <summary>
		/// Get the IEditorCell for the ParentObjectNumber property.
		/// </summary>
		IEditorCell ParentObjectNumberCell { get; }
		
		/// <summary>
		/// Get the IEditorCell for the ChordTol property.
		/// </summary>
		IEditorCell ChordTolCell { get; }
		
		/// <summary>
		/// Get the IEditorCell for the CosFactor property.
		/// </summary>
		IEditorCell CosFactorCell { get; }
		
		/// <summary>
		/// Gets or sets the ParentObjectNumber property.
		/// </summary>
		int ParentObjectNumber { get; set; }
		
		/// <summary>
		/// Gets or sets the ChordTol property.
		/// </summary>
		double ChordTol { get; set; }
		
		/// <summary>
		/// Gets or sets the CosFactor property.
		/// </summary>
		double CosFactor { get; set; }
	}
}
