using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
	/// <summary>
	/// The IObjectSourceEllipse interface represents an instance of an ObjectType_SourceEllypse object in the NCE. Its properties allow the user to get or set the properties of an ObjectType_SourceEllypse object. 
	/// </summary>
	[ComVisible(true), Guid("86D2086C-0B12-41A9-A961-1B4D249DA8DB"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IObjectSourceEllipse : IObjectSources, IObject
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
		/// Get the IEditorCell for the SourceDistance property.
		/// </summary>
		IEditorCell SourceDistanceCell { get; }
		
		/// <summary>
		/// Get the IEditorCell for the CosineExponent property.
		/// </summary>
		IEditorCell CosineExponentCell { get; }
		
		/// <summary>
		/// Get the IEditorCell for the GaussGX property.
		/// </summary>
		IEditorCell GaussGXCell { get; }
		
		/// <summary>
		/// Get the IEditorCell for the GaussGY property.
		/// </summary>
		IEditorCell GaussGYCell { get; }
		
		/// <summary>
		/// Get the IEditorCell for the SourceX property.
		/// </summary>
		IEditorCell SourceXCell { get; }
		
		/// <summary>
		/// Get the IEditorCell for the SourceY property.
		/// </summary>
		IEditorCell SourceYCell { get; }
		
		/// <summary>
		/// Get the IEditorCell for the MinXHalfWidth property.
		/// </summary>
		IEditorCell MinXHalfWidthCell { get; }
		
		/// <summary>
		/// Get the IEditorCell for the MinYHalfWidth property.
		/// </summary>
		IEditorCell MinYHalfWidthCell { get; }
		
		/// <summary>
		/// Gets or sets the XHalfWidth property.
		/// </summary>
		double XHalfWidth { get; set; }
		
		/// <summary>
		/// Gets or sets the YHalfWidth property.
		/// </summary>
		double YHalfWidth { get; set; }
		
		/// <summary>
		/// Gets or sets the SourceDistance property.
		/// </summary>
		double SourceDistance { get; set; }
		
		/// <summary>
		/// Gets or sets the CosineExponent property.
		/// </summary>
		double CosineExponent { get; set; }
		
		/// <summary>
		/// Gets or sets the GaussGX property.
		/// </summary>
		double GaussGX { get; set; }
		
		/// <summary>
		/// Gets or sets the GaussGY property.
		/// </summary>
		double GaussGY { get; set; }
		
		/// <summary>
		/// Gets or sets the SourceX property.
		/// </summary>
		double SourceX { get; set; }
		
		/// <summary>
		/// Gets or sets the SourceY property.
		/// </summary>
		double SourceY { get; set; }
		
		/// <summary>
		/// Gets or sets the MinXHalfWidth property.
		/// </summary>
		double MinXHalfWidth { get; set; }
		
		/// <summary>
		/// Gets or sets the MinYHalfWidth property.
		/// </summary>
		double MinYHalfWidth { get; set; }
	}
}
