using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
	/// <summary>
	/// The IObjectQTypeAsphereSurface interface represents an instance of an ObjectType_QTypeAsphereSurface object in the NCE. Its properties allow the user to get or set the properties of an ObjectType_QTypeAsphereSurface object. 
	/// </summary>
	[ComVisible(true), Guid("A00D2D49-F65C-4B02-B3D4-8A0B5724D600"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IObjectQTypeAsphereSurface : IObject
	{
		/// <summary>
		/// Get the IEditorCell for the Radius property.
		/// </summary>
		IEditorCell RadiusCell { get; }
		
		/// <summary>
		/// Get the IEditorCell for the Conic property.
		/// </summary>
		IEditorCell ConicCell { get; }
		
		/// <summary>
		/// Get the IEditorCell for the MaxAperture property.
		/// </summary>
		IEditorCell MaxApertureCell { get; }
		
		/// <summary>
		/// Get the IEditorCell for the MinAperture property.
		/// </summary>
		IEditorCell MinApertureCell { get; }
		
		/// <summary>
		/// Get the IEditorCell for the ModelType property.
		/// </summary>
		IEditorCell ModelTypeCell { get; }
		
		/// <summary>
		/// Get the IEditorCell for the NormRadius property.
		/// </summary>
		IEditorCell NormRadiusCell { get; }
		
		/// <summary>
		/// Get the IEditorCell for the NumberOfTerms property.
		/// </summary>
		IEditorCell NumberOfTermsCell { get; }
		
		/// <summary>
		/// Get the IEditorCell for the specified row in the Coefficients column.
		/// </summary>
		IEditorCell CoefficientICell(int i);
		
		/// <summary>
		/// Gets or sets the Radius property.
		/// </summary>
		double Radius { get; set; }
		
		/// <summary>
		/// Gets or sets the Conic property.
		/// </summary>
		double Conic { get; set; }
		
		/// <summary>
		/// Gets or sets the MaxAperture property.
		/// </summary>
		double MaxAperture { get; set; }
		
		/// <summary>
		/// Gets or sets the MinAperture property.
		/// </summary>
		double MinAperture { get; set; }
		
		/// <summary>
		/// Gets or sets the ModelType property.
		/// </summary>
		int ModelType { get; set; }
		
		/// <summary>
		/// Gets or sets the NormRadius property.
		/// </summary>
		double NormRadius { get; set; }
		
		/// <summary>
		/// Gets or sets the NumberOfTerms property.
		/// </summary>
		int NumberOfTerms { get; set; }
		
		/// <summary>
		/// Gets the Coefficients property. The function takes one integer as a parameter, which is the index of the row in the column and returns the double precision value stored in that row.
		/// </summary>
		double GetCoefficientI(int i);
		
		/// <summary>
		/// Sets the Coefficients property. The function takes one integer as a parameter, which is the index of the row in the column where the double precision value needs to be stored.
		/// </summary>
		void SetCoefficientI(int i, double v);
	}
}
