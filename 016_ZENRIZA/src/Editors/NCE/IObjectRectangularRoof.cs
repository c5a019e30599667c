using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
	/// <summary>
	/// The IObjectRectangularRoof interface represents an instance of an ObjectType_RectangularRoof object in the NCE. Its properties allow the user to get or set the properties of an ObjectType_RectangularRoof object. 
	/// </summary>
	[ComVisible(true), Guid("8E621FFA-9C58-4AE6-9D20-139A6AFA844E"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IObjectRectangularRoof : IObject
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
		/// Get the IEditorCell for the Angle property.
		/// </summary>
		IEditorCell AngleCell { get; }
		
		/// <summary>
		/// Gets or sets the XHalfWidth property.
		/// </summary>
		double XHalfWidth { get; set; }
		
		/// <summary>
		/// Gets or sets the YHalfWidth property.
		/// </summary>
		double YHalfWidth { get; set; }
		
		/// <summary>
		/// Gets or sets the Angle property.
		/// </summary>
		double Angle { get; set; }
	}
}
