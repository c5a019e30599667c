using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
	/// <summary>
	/// The IObjectRectangularTorusSurface interface represents an instance of an ObjectType_RectangularTorusSurface object in the NCE. Its properties allow the user to get or set the properties of an ObjectType_RectangularTorusSurface object. 
	/// </summary>
	[ComVisible(true), Guid("30383E41-43A8-4FE7-917F-693B634FD552"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IObjectRectangularTorusSurface : IObject
	{
		/// <summary>
		/// Get the IEditorCell for the OuterR property.
		/// </summary>
		IEditorCell OuterRCell { get; }
		
		/// <summary>
		/// Get the IEditorCell for the InnerR property.
		/// </summary>
		IEditorCell InnerRCell { get; }
		
		/// <summary>
		/// Get the IEditorCell for the StartAngle property.
		/// </summary>
		IEditorCell StartAngleCell { get; }
		
		/// <summary>
		/// Get the IEditorCell for the StopAngle property.
		/// </summary>
		IEditorCell StopAngleCell { get; }
		
		/// <summary>
		/// Get the IEditorCell for the Thickness property.
		/// </summary>
		IEditorCell ThicknessCell { get; }
		
		/// <summary>
		/// Gets or sets the OuterR property.
		/// </summary>
		double OuterR { get; set; }
		
		/// <summary>
		/// Gets or sets the InnerR property.
		/// </summary>
		double InnerR { get; set; }
		
		/// <summary>
		/// Gets or sets the StartAngle property.
		/// </summary>
		double StartAngle { get; set; }
		
		/// <summary>
		/// Gets or sets the StopAngle property.
		/// </summary>
		double StopAngle { get; set; }
		
		/// <summary>
		/// Gets or sets the Thickness property.
		/// </summary>
		double Thickness { get; set; }
	}
}
