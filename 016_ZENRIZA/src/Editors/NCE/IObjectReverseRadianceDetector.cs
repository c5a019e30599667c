using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
	/// <summary>
	/// The IObjectReverseRadianceDetector interface represents an instance of an ObjectType_ReverseRadianceDetector object in the NCE. Its properties allow the user to get or set the properties of an ObjectType_ReverseRadianceDetector object. 
	/// </summary>
	[ComVisible(true), Guid("E1293B52-CF67-4C1B-8BE5-6126CE251DCF"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IObjectReverseRadianceDetector : IObject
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
		/// Get the IEditorCell for the SourceObject property.
		/// </summary>
		IEditorCell SourceObjectCell { get; }
		
		/// <summary>
		/// Get the IEditorCell for the TargetObject property.
		/// </summary>
		IEditorCell TargetObjectCell { get; }
		
		/// <summary>
		/// Get the IEditorCell for the BoundaryObject property.
		/// </summary>
		IEditorCell BoundaryObjectCell { get; }
		
		/// <summary>
		/// Get the IEditorCell for the ReverseRayColor property.
		/// </summary>
		IEditorCell ReverseRayColorCell { get; }
		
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
		
		/// <summary>
		/// Gets or sets the SourceObject property.
		/// </summary>
		int SourceObject { get; set; }
		
		/// <summary>
		/// Gets or sets the TargetObject property.
		/// </summary>
		int TargetObject { get; set; }
		
		/// <summary>
		/// Gets or sets the BoundaryObject property.
		/// </summary>
		int BoundaryObject { get; set; }
		
		/// <summary>
		/// Gets or sets the ReverseRayColor property.
		/// </summary>
		int ReverseRayColor { get; set; }
	}
}
