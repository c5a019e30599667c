using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
	/// <summary>
	/// The IObjectSourceEULUMDATFile interface represents an instance of an ObjectType_SourceEULUMDATFile object in the NCE. Its properties allow the user to get or set the properties of an ObjectType_SourceEULUMDATFile object. 
	/// </summary>
	[ComVisible(true), Guid("9045CEEF-1E8A-4CC2-81C9-44402D6AC522"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IObjectSourceEULUMDATFile : IObjectSources, IObject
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
