using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
	/// <summary>
	/// The IObjectParaxialLens interface represents an instance of an ObjectType_ParaxialLens object in the NCE. Its properties allow the user to get or set the properties of an ObjectType_ParaxialLens object. 
	/// </summary>
	[ComVisible(true), Guid("883D0904-48C1-4E87-B34F-7983A3240693"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IObjectParaxialLens : IObject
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
		/// Get the IEditorCell for the XFocalLength property.
		/// </summary>
		IEditorCell XFocalLengthCell { get; }
		
		/// <summary>
		/// Get the IEditorCell for the YFocalLength property.
		/// </summary>
		IEditorCell YFocalLengthCell { get; }
		
		/// <summary>
		/// Gets or sets the XHalfWidth property.
		/// </summary>
		double XHalfWidth { get; set; }
		
		/// <summary>
		/// Gets or sets the YHalfWidth property.
		/// </summary>
		double YHalfWidth { get; set; }
		
		/// <summary>
		/// Gets or sets the XFocalLength property.
		/// </summary>
		double XFocalLength { get; set; }
		
		/// <summary>
		/// Gets or sets the YFocalLength property.
		/// </summary>
		double YFocalLength { get; set; }
	}
}
