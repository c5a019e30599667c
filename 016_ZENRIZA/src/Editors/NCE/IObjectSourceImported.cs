using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
	/// <summary>
	/// The IObjectSourceImported interface represents an instance of an ObjectType_SourceImported object in the NCE. Its properties allow the user to get or set the properties of an ObjectType_SourceImported object. 
	/// </summary>
	[ComVisible(true), Guid("CF07CF78-4348-4D06-8517-388BF36C18AD"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IObjectSourceImported : IObjectSources, IObject
	{
		/// <summary>
		/// Get the IEditorCell for the Scale property.
		/// </summary>
		IEditorCell ScaleCell { get; }
		
		/// <summary>
		/// Get the IEditorCell for the CosFactor property.
		/// </summary>
		IEditorCell CosFactorCell { get; }
		
		/// <summary>
		/// Gets or sets the Scale property.
		/// </summary>
		double Scale { get; set; }
		
		/// <summary>
		/// Gets or sets the CosFactor property.
		/// </summary>
		double CosFactor { get; set; }
	}
}
