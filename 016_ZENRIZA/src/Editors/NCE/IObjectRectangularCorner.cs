using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
	/// <summary>
	/// The IObjectRectangularCorner interface represents an instance of an ObjectType_RectangularCorner object in the NCE. Its properties allow the user to get or set the properties of an ObjectType_RectangularCorner object. 
	/// </summary>
	[ComVisible(true), Guid("E957786B-0E7A-4241-9A8B-D917261F1606"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IObjectRectangularCorner : IObject
	{
		/// <summary>
		/// Get the IEditorCell for the Length property.
		/// </summary>
		IEditorCell LengthCell { get; }
		
		/// <summary>
		/// Gets or sets the Length property.
		/// </summary>
		double Length { get; set; }
	}
}
