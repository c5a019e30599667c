using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
	/// <summary>
	/// The IObjectRayRotator interface represents an instance of an ObjectType_RayRotator object in the NCE. Its properties allow the user to get or set the properties of an ObjectType_RayRotator object. 
	/// </summary>
	[ComVisible(true), Guid("35CBDAAF-3E6F-401C-841D-4607FD22C774"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IObjectRayRotator : IObject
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
		/// Get the IEditorCell for the RotateZ property.
		/// </summary>
		IEditorCell RotateZCell { get; }
		
		/// <summary>
		/// Get the IEditorCell for the RotateY property.
		/// </summary>
		IEditorCell RotateYCell { get; }
		
		/// <summary>
		/// Gets or sets the XHalfWidth property.
		/// </summary>
		double XHalfWidth { get; set; }
		
		/// <summary>
		/// Gets or sets the YHalfWidth property.
		/// </summary>
		double YHalfWidth { get; set; }
		
		/// <summary>
		/// Gets or sets the RotateZ property.
		/// </summary>
		double RotateZ { get; set; }
		
		/// <summary>
		/// Gets or sets the RotateY property.
		/// </summary>
		double RotateY { get; set; }
	}
}
