using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
	/// <summary>
	/// The IObjectRectangle interface represents an instance of an ObjectType_Rectangle object in the NCE. Its properties allow the user to get or set the properties of an ObjectType_Rectangle object. 
	/// </summary>
	[ComVisible(true), Guid("C456C957-2A2D-4104-B9F9-99F2E8A10A22"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IObjectRectangle : IObject
	{
		/// <summary>
		/// Get the IEditorCell for the XHalfWidth property.
		/// </summary>
		IEditorCell XHalfWidthCell { get; }
		
		/// <summary>
		/// Get the IEditorCell for the YHalfWidth property.
		/// </summary>
		IEditorCell YHalfWidthCell { get; }
		
		/// <summary>
		/// Gets or sets the XHalfWidth property.
		/// </summary>
		double XHalfWidth { get; set; }
		
		/// <summary>
		/// Gets or sets the YHalfWidth property.
		/// </summary>
		double YHalfWidth { get; set; }
	}
}
