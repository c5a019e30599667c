using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
	/// <summary>
	/// The IObjectSourceFile interface represents an instance of an ObjectType_SourceFile object in the NCE. Its properties allow the user to get or set the properties of an ObjectType_SourceFile object. 
	/// </summary>
	[ComVisible(true), Guid("34E6BFD3-E92D-4ABF-8EA2-295C1E2082C2"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IObjectSourceFile : IObjectSources, IObject
	{
		/// <summary>
		/// Get the IEditorCell for the Randomize property.
		/// </summary>
		IEditorCell RandomizeCell { get; }
		
		/// <summary>
		/// Gets or sets the Randomize property.
		/// </summary>
		bool Randomize { get; set; }
		
		/// <summary>
		/// Gets the SourceUnits property.
		/// </summary>
		double SourceUnits { get; }
		
		/// <summary>
		/// Gets the MinWave property.
		/// </summary>
		double MinWave { get; }
		
		/// <summary>
		/// Gets the MaxWave property.
		/// </summary>
		double MaxWave { get; }
	}
}
