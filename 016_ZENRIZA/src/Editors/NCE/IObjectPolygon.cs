using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
	/// <summary>
	/// The IObjectPolygon interface represents an instance of an ObjectType_Polygon object in the NCE. Its properties allow the user to get or set the properties of an ObjectType_Polygon object. 
	/// </summary>
	[ComVisible(true), Guid("28EA36C2-799D-4A05-9F57-1A16B9BC78EA"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IObjectPolygon : IObject
	{
		/// <summary>
		/// Get the IEditorCell for the Scale property.
		/// </summary>
		IEditorCell ScaleCell { get; }
		
		/// <summary>
		/// Get the IEditorCell for the IsVolume property.
		/// </summary>
		IEditorCell IsVolumeCell { get; }
		
		/// <summary>
		/// Gets or sets the Scale property.
		/// </summary>
		double Scale { get; set; }
		
		/// <summary>
		/// Gets or sets the IsVolume property.
		/// </summary>
		bool IsVolume { get; set; }
	}
}
