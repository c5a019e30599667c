using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
	/// <summary>
	/// The IObjectSourceIESNAFile interface represents an instance of an ObjectType_SourceIESNAFile object in the NCE. Its properties allow the user to get or set the properties of an ObjectType_SourceIESNAFile object. 
	/// </summary>
	[ComVisible(true), Guid("7EFFEA2C-FDF9-46B1-B651-3743E235116B"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IObjectSourceIESNAFile : IObjectSources, IObject
	{
		/// <summary>
		/// Get the IEditorCell for the LumensInFile property.
		/// </summary>
		IEditorCell LumensInFileCell { get; }
		
		/// <summary>
		/// Gets or sets the LumensInFile property.
		/// </summary>
		double LumensInFile { get; set; }
	}
}
