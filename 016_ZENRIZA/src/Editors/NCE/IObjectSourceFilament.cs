using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
	/// <summary>
	/// The IObjectSourceFilament interface represents an instance of an ObjectType_SourceFilament object in the NCE. Its properties allow the user to get or set the properties of an ObjectType_SourceFilament object. 
	/// </summary>
	[ComVisible(true), Guid("AF9FEB1A-EEAF-43CF-8701-38A968C0DEB8"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IObjectSourceFilament : IObjectSources, IObject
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
		/// Get the IEditorCell for the Turns property.
		/// </summary>
		IEditorCell TurnsCell { get; }
		
		/// <summary>
		/// Gets or sets the Length property.
		/// </summary>
		double Length { get; set; }
		
		/// <summary>
		/// Gets or sets the RadiusA property.
		/// </summary>
		double RadiusA { get; set; }
		
		/// <summary>
		/// Gets or sets the Turns property.
		/// </summary>
		double Turns { get; set; }
	}
}
