using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
	/// <summary>
	/// The IObjectRectangularPipe interface represents an instance of an ObjectType_RectangularPipe object in the NCE. Its properties allow the user to get or set the properties of an ObjectType_RectangularPipe object. 
	/// </summary>
	[ComVisible(true), Guid("934C37C2-F5F4-4C2C-87D0-755549B8BBA9"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IObjectRectangularPipe : IObject
	{
		/// <summary>
		/// Get the IEditorCell for the X1HalfWidth property.
		/// </summary>
		IEditorCell X1HalfWidthCell { get; }
		
		/// <summary>
		/// Get the IEditorCell for the Y1HalfWidth property.
		/// </summary>
		IEditorCell Y1HalfWidthCell { get; }
		
		/// <summary>
		/// Get the IEditorCell for the ZLength property.
		/// </summary>
		IEditorCell ZLengthCell { get; }
		
		/// <summary>
		/// Get the IEditorCell for the X2HalfWidth property.
		/// </summary>
		IEditorCell X2HalfWidthCell { get; }
		
		/// <summary>
		/// Get the IEditorCell for the Y2HalfWidth property.
		/// </summary>
		IEditorCell Y2HalfWidthCell { get; }
		
		/// <summary>
		/// Get the IEditorCell for the FrontXAngle property.
		/// </summary>
		IEditorCell FrontXAngleCell { get; }
		
		/// <summary>
		/// Get the IEditorCell for the FrontYAngle property.
		/// </summary>
		IEditorCell FrontYAngleCell { get; }
		
		/// <summary>
		/// Get the IEditorCell for the RearXAngle property.
		/// </summary>
		IEditorCell RearXAngleCell { get; }
		
		/// <summary>
		/// Get the IEditorCell for the RearYAngle property.
		/// </summary>
		IEditorCell RearYAngleCell { get; }
		
		/// <summary>
		/// Gets or sets the X1HalfWidth property.
		/// </summary>
		double X1HalfWidth { get; set; }
		
		/// <summary>
		/// Gets or sets the Y1HalfWidth property.
		/// </summary>
		double Y1HalfWidth { get; set; }
		
		/// <summary>
		/// Gets or sets the ZLength property.
		/// </summary>
		double ZLength { get; set; }
		
		/// <summary>
		/// Gets or sets the X2HalfWidth property.
		/// </summary>
		double X2HalfWidth { get; set; }
		
		/// <summary>
		/// Gets or sets the Y2HalfWidth property.
		/// </summary>
		double Y2HalfWidth { get; set; }
		
		/// <summary>
		/// Gets or sets the FrontXAngle property.
		/// </summary>
		double FrontXAngle { get; set; }
		
		/// <summary>
		/// Gets or sets the FrontYAngle property.
		/// </summary>
		double FrontYAngle { get; set; }
		
		/// <summary>
		/// Gets or sets the RearXAngle property.
		/// </summary>
		double RearXAngle { get; set; }
		
		/// <summary>
		/// Gets or sets the RearYAngle property.
		/// </summary>
		double RearYAngle { get; set; }
	}
}
