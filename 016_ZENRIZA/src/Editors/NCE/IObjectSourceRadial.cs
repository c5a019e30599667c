using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
	/// <summary>
	/// The IObjectSourceRadial interface represents an instance of an ObjectType_SourceRadial object in the NCE. Its properties allow the user to get or set the properties of an ObjectType_SourceRadial object. 
	/// </summary>
	[ComVisible(true), Guid("A1D9F217-BC39-450B-BABC-49C7283F74B3"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IObjectSourceRadial : IObjectSources, IObject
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
		/// Get the IEditorCell for the MinAngle property.
		/// </summary>
		IEditorCell MinAngleCell { get; }
		
		/// <summary>
		/// Get the IEditorCell for the MaxAngle property.
		/// </summary>
		IEditorCell MaxAngleCell { get; }
		
		/// <summary>
		/// Get the IEditorCell for the NumberOfPoints property.
		/// </summary>
		IEditorCell NumberOfPointsCell { get; }
		
		/// <summary>
		/// Get the IEditorCell for the specified row in the Sub Angles column.
		/// </summary>
		IEditorCell SubAngleICell(int i);
		
		/// <summary>
		/// Gets or sets the XHalfWidth property.
		/// </summary>
		double XHalfWidth { get; set; }
		
		/// <summary>
		/// Gets or sets the YHalfWidth property.
		/// </summary>
		double YHalfWidth { get; set; }
		
		/// <summary>
		/// Gets or sets the MinAngle property.
		/// </summary>
		double MinAngle { get; set; }
		
		/// <summary>
		/// Gets or sets the MaxAngle property.
		/// </summary>
		double MaxAngle { get; set; }
		
		/// <summary>
		/// Gets or sets the NumberOfPoints property.
		/// </summary>
		int NumberOfPoints { get; set; }
		
		/// <summary>
		/// Gets the Sub Angles property. The function takes one integer as a parameter, which is the index of the row in the column and returns the double precision value stored in that row.
		/// </summary>
		double GetSubAngleI(int i);
		
		/// <summary>
		/// Sets the Sub Angles property. The function takes one integer as a parameter, which is the index of the row in the column where the double precision value needs to be stored.
		/// </summary>
		void SetSubAngleI(int i, double v);
	}
}
