using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
	/// <summary>
	/// The IObjectRectangularVolume interface represents an instance of an ObjectType_RectangularVolume object in the NCE. Its properties allow the user to get or set the properties of an ObjectType_RectangularVolume object. 
	/// </summary>
	[ComVisible(true), Guid("46BA1C70-4A75-472A-9466-86B4D84766EF"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IObjectRectangularVolume : IObject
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
