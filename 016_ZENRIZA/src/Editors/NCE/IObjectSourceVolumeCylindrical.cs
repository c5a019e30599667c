using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
	/// <summary>
	/// The IObjectSourceVolumeCylindrical interface represents an instance of an ObjectType_SourceVolumeCylindrical object in the NCE. Its properties allow the user to get or set the properties of an ObjectType_SourceVolumeCylindrical object. 
	/// </summary>
	[ComVisible(true), Guid("5401B936-C6AC-4F58-9B4B-346632C47EF1"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IObjectSourceVolumeCylindrical : IObjectSources, IObject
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
		/// Get the IEditorCell for the ZHalfWidth property.
		/// </summary>
		IEditorCell ZHalfWidthCell { get; }
		
		/// <summary>
		/// Gets or sets the XHalfWidth property.
		/// </summary>
		double XHalfWidth { get; set; }
		
		/// <summary>
		/// Gets or sets the YHalfWidth property.
		/// </summary>
		double YHalfWidth { get; set; }
		
		/// <summary>
		/// Gets or sets the ZHalfWidth property.
		/// </summary>
		double ZHalfWidth { get; set; }
	}
}
