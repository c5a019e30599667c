using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
	/// <summary>
	/// The IObjectSourceTube interface represents an instance of an ObjectType_SourceTube object in the NCE. Its properties allow the user to get or set the properties of an ObjectType_SourceTube object. 
	/// </summary>
	[ComVisible(true), Guid("20DBCD39-A76F-4952-BCA3-DF98D05A747A"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IObjectSourceTube : IObjectSources, IObject
	{
		/// <summary>
		/// Get the IEditorCell for the Length property.
		/// </summary>
		IEditorCell LengthCell { get; }
		
		/// <summary>
		/// Get the IEditorCell for the RadiusA property.
		/// </summary>
		IEditorCell RadiusACell { get; }
		
		/// <summary>
		/// Gets or sets the Length property.
		/// </summary>
		double Length { get; set; }
		
		/// <summary>
		/// Gets or sets the RadiusA property.
		/// </summary>
		double RadiusA { get; set; }
	}
}
