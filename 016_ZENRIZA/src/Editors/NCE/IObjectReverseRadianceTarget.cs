using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
	/// <summary>
	/// The IObjectReverseRadianceTarget interface represents an instance of an ObjectType_ReverseRadianceTarget object in the NCE. Its properties allow the user to get or set the properties of an ObjectType_ReverseRadianceTarget object. 
	/// </summary>
	[ComVisible(true), Guid("987425FF-127C-4307-8BC9-C4C70B7A349E"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IObjectReverseRadianceTarget : IObject
	{
		/// <summary>
		/// Get the IEditorCell for the Shape property.
		/// </summary>
		IEditorCell ShapeCell { get; }
		
		/// <summary>
		/// Get the IEditorCell for the XHalfWidth property.
		/// </summary>
		IEditorCell XHalfWidthCell { get; }
		
		/// <summary>
		/// Get the IEditorCell for the YHalfWidth property.
		/// </summary>
		IEditorCell YHalfWidthCell { get; }
		
		/// <summary>
		/// Get the IEditorCell for the NumberOfXPixels property.
		/// </summary>
		IEditorCell NumberOfXPixelsCell { get; }
		
		/// <summary>
		/// Get the IEditorCell for the NumberOfYPixels property.
		/// </summary>
		IEditorCell NumberOfYPixelsCell { get; }
		
		/// <summary>
		/// Get the IEditorCell for the NumberOfPPixels property.
		/// </summary>
		IEditorCell NumberOfPPixelsCell { get; }
		
		/// <summary>
		/// Get the IEditorCell for the NumberOfAPixels property.
		/// </summary>
		IEditorCell NumberOfAPixelsCell { get; }
		
		/// <summary>
		/// Gets or sets the Shape property.
		/// </summary>
		ShapeChoices Shape { get; set; }
		
		/// <summary>
		/// Gets or sets the XHalfWidth property.
		/// </summary>
		double XHalfWidth { get; set; }
		
		/// <summary>
		/// Gets or sets the YHalfWidth property.
		/// </summary>
		double YHalfWidth { get; set; }
		
		/// <summary>
		/// Gets or sets the NumberOfXPixels property.
		/// </summary>
		int NumberOfXPixels { get; set; }
		
		/// <summary>
		/// Gets or sets the NumberOfYPixels property.
		/// </summary>
		int NumberOfYPixels { get; set; }
		
		/// <summary>
		/// Gets or sets the NumberOfPPixels property.
		/// </summary>
		int NumberOfPPixels { get; set; }
		
		/// <summary>
		/// Gets or sets the NumberOfAPixels property.
		/// </summary>
		int NumberOfAPixels { get; set; }
	}
}
