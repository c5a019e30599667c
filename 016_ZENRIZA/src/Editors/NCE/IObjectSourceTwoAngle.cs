using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
	/// <summary>
	/// The IObjectSourceTwoAngle interface represents an instance of an ObjectType_SourceTwoAngle object in the NCE. Its properties allow the user to get or set the properties of an ObjectType_SourceTwoAngle object. 
	/// </summary>
	[ComVisible(true), Guid("D63A5D2D-4C53-4C79-B18E-91538E3B306D"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IObjectSourceTwoAngle : IObjectSources, IObject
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
		/// Get the IEditorCell for the XHalfAngleDegree property.
		/// </summary>
		IEditorCell XHalfAngleDegreeCell { get; }
		
		/// <summary>
		/// Get the IEditorCell for the YHalfAngleDegree property.
		/// </summary>
		IEditorCell YHalfAngleDegreeCell { get; }
		
		/// <summary>
		/// Get the IEditorCell for the SpatialShape property.
		/// </summary>
		IEditorCell SpatialShapeCell { get; }
		
		/// <summary>
		/// Get the IEditorCell for the AngularShape property.
		/// </summary>
		IEditorCell AngularShapeCell { get; }
		
		/// <summary>
		/// Get the IEditorCell for the UniformAngle property.
		/// </summary>
		IEditorCell UniformAngleCell { get; }
		
		/// <summary>
		/// Gets or sets the XHalfWidth property.
		/// </summary>
		double XHalfWidth { get; set; }
		
		/// <summary>
		/// Gets or sets the YHalfWidth property.
		/// </summary>
		double YHalfWidth { get; set; }
		
		/// <summary>
		/// Gets or sets the XHalfAngleDegree property.
		/// </summary>
		double XHalfAngleDegree { get; set; }
		
		/// <summary>
		/// Gets or sets the YHalfAngleDegree property.
		/// </summary>
		double YHalfAngleDegree { get; set; }
		
		/// <summary>
		/// Gets or sets the SpatialShape property.
		/// </summary>
		ShapeChoices SpatialShape { get; set; }
		
		/// <summary>
		/// Gets or sets the AngularShape property.
		/// </summary>
		ShapeChoices AngularShape { get; set; }
		
		/// <summary>
		/// Gets or sets the UniformAngle property.
		/// </summary>
		UniformAngleChoices UniformAngle { get; set; }
	}
}
