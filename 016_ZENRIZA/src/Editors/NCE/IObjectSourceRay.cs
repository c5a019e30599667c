using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
	/// <summary>
	/// The IObjectSourceRay interface represents an instance of an ObjectType_SourceRay object in the NCE. Its properties allow the user to get or set the properties of an ObjectType_SourceRay object. 
	/// </summary>
	[ComVisible(true), Guid("A3E72872-934B-4247-9FB7-2084EFE387F6"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IObjectSourceRay : IObjectSources, IObject
	{
		/// <summary>
		/// Get the IEditorCell for the XCosine property.
		/// </summary>
		IEditorCell XCosineCell { get; }
		
		/// <summary>
		/// Get the IEditorCell for the YCosine property.
		/// </summary>
		IEditorCell YCosineCell { get; }
		
		/// <summary>
		/// Get the IEditorCell for the ZCosine property.
		/// </summary>
		IEditorCell ZCosineCell { get; }
		
		/// <summary>
		/// Get the IEditorCell for the RandomSeed property.
		/// </summary>
		IEditorCell RandomSeedCell { get; }
		
		/// <summary>
		/// Gets or sets the XCosine property.
		/// </summary>
		double XCosine { get; set; }
		
		/// <summary>
		/// Gets or sets the YCosine property.
		/// </summary>
		double YCosine { get; set; }
		
		/// <summary>
		/// Gets or sets the ZCosine property.
		/// </summary>
		double ZCosine { get; set; }
		
		/// <summary>
		/// Gets or sets the RandomSeed property.
		/// </summary>
		bool RandomSeed { get; set; }
	}
}
