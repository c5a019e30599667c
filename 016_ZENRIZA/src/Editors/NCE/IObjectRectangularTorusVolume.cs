using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
	/// <summary>
	/// The IObjectRectangularTorusVolume interface represents an instance of an ObjectType_RectangularTorusVolume object in the NCE. Its properties allow the user to get or set the properties of an ObjectType_RectangularTorusVolume object. 
	/// </summary>
	[ComVisible(true), Guid("973D5ACF-4113-4C4E-836A-7895FFED9FAF"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IObjectRectangularTorusVolume : IObject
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
